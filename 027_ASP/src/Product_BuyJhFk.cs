/*
 * Records supplier payments against a purchase order whose number, client and total arrive in the
 * query string. Page_Load checks login and permission, fills the header on first load and calls
 * GetInfo. GetInfo binds the staff and bank lists, lists the order's payment rows, computes paid
 * and outstanding amounts and writes the paid total back to the purchase order. Button1_Click
 * validates a new payment, debits the chosen bank and inserts a payment row. ibDel_Click credits
 * the bank back and deletes the row; both handlers then call GetInfo again.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_BuyJhFk : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The headers ask the browser not to reuse a cached copy, so the totals are refetched on
        // each visit.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        // The login and permission checks run on every request, postbacks included, before any
        // data is touched.
        ChkBraveroLogin();
        UserAuthorized("付款");
        if (!IsPostBack)
        {
            lbOrderNo.Text = Request["OrderNo"];
            lbClient.Text = Request["Client"];
            tbDate.Text = FunClass.GetDate();
            // The total parses with a fallback of 0 and shows two decimals, so "1500" becomes
            // "1500.00".
            lbZje.Text = FunClass.StrToFloat(Request["Money"].ToString(), 0.00F).ToString("F2").Replace("¥", "");
            tbType.Text = "采购付款";
            GetInfo();
        }
    }
    /// <summary>
    /// Doubling single quotes lets the value sit inside a quoted SQL literal; null is returned
    /// unchanged.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }
    protected void GetInfo()
    {
        // The AllRecord flag decides whether every staff member is listed or only the user's own
        // department.
        if (Convert.ToBoolean(Session["AllRecord"])== true)
        {
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");  
        }
        else
        {
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Where 部门='"+Session["UserBm"]+"' Order By ID"); 
        }
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        ddlUser.SelectedValue = Session["UserName"].ToString();
        // Only a department admin may pick another handler; others keep their own preselected
        // name.
        ddlUser.Enabled = Convert.ToBoolean(Session["BmAdmin"]);

        //打款银行
        ddlBank.DataSource = RunDataTable("Select 银行 From A_银行 Order By 银行");
        ddlBank.DataTextField = "银行";
        ddlBank.DataValueField = "银行";
        ddlBank.DataBind();
        // The empty placeholder is index 0, which Button1_Click rejects.
        ddlBank.Items.Insert(0, new ListItem("-- 选择银行 --", ""));

        GvData.DataSource = RunDataTable("Select * From M_收付款 Where 订单号='" + SqlText(Request["OrderNo"]) + "' Order By 日期 Desc ");
        GvData.DataBind();
        // IIF with IsNULL turns the sum of zero rows into 0, so dr[0] is a number even before any
        // payment.
        DataRow dr = RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
        lbEsk.Text = FunClass.StrToFloat(dr[0].ToString(), 0.00F).ToString("F2").Replace("¥", "");
        // Outstanding is the order total minus the paid sum, so 1500 − 600 shows 900.00.
        lbWsk.Text = (FunClass.StrToFloat(Request["Money"].ToString(),0.00F) - FunClass.StrToFloat(dr[0].ToString(), 0.00F)).ToString("F2").Replace("¥", "");
        // CssClass keeps the unformatted outstanding value across postbacks for Button1_Click to
        // compare against.
        lbWsk.CssClass = (FunClass.StrToFloat(Request["Money"].ToString(), 0.00F) - FunClass.StrToFloat(dr[0].ToString(), 0.00F)).ToString();

        // The amount box is prefilled with the full outstanding sum.
        tbMoney.Text = lbWsk.CssClass;

        if (FunClass.StrToFloat(lbWsk.CssClass, 0.00F) <= 0.00F) //无应收款，与应付款到ZERO，防止重复点击现象。
        {
            Button1.Enabled = false;
        }
        else
            Button1.Enabled = true;

        //实时更新进货单的 已付款 金额,
        RunSql("Update S_进货单 Set 已付款=" + dr[0].ToString() + " Where 进货单号='" + SqlText(Request["OrderNo"]) + "'");
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        //验证银行
        if (ddlBank.SelectedIndex == 0)
        {
            MsgBox("未选择付款资金帐户");
            ddlBank.Focus();
            return;
        }

        //验证金额-是否错误
        if (FunClass.StrToFloat(tbMoney.Text, 0.00F) <= 0.00F)
        {
            MsgBox("付款金额不能为0");
            return;
        }
        // The payment may not exceed the outstanding amount, so entering 1000 against 900 is
        // refused.
        if (FunClass.StrToFloat(tbMoney.Text, 0.00F) > FunClass.StrToFloat(lbWsk.CssClass, 0.00F))
        {
            MsgBox("付款金额错误，大于未付款金额！");
            return;
        }

        // ID=0 is queried only for the table's columns; the same query later drives the insert.
        string strSql = "Select * From M_收付款 Where ID=0";
        DataRow myNewRow;
        myNewRow = RunDataTable(strSql).NewRow();
        myNewRow["流水账号"] = FunClass.GetOrderCode("MO");
        myNewRow["订单号"] = Request["OrderNo"];
        myNewRow["客户名称"] = lbClient.Text;
        myNewRow["类别"] = "支出";
        myNewRow["收付方式"] = "采购付款";
        myNewRow["日期"] = tbDate.Text;
        myNewRow["经手人"] = ddlUser.SelectedValue;
        myNewRow["金额"] = tbMoney.Text;
        myNewRow["银行"] = ddlBank.SelectedValue;
        myNewRow["状态"] = "已确认";
        myNewRow["发票号"] = tbFph.Text;
        if (cbFp.Checked)
            myNewRow["发票类型"] = "是";
        else
            myNewRow["发票类型"] = "否";

        if (tbMemo.Text.Trim() == "")
            myNewRow["备注"] = "采购单号(" + lbOrderNo.Text + ")";
        else
            myNewRow["备注"] = tbMemo.Text + ",采购单号(" + lbOrderNo.Text + ")";

        //银行帐务
        if (ddlBank.SelectedValue != "")
        { 
            decimal amount;
            // Parsing with the current culture and writing invariant text below keeps a dot as the
            // decimal separator in the SQL.
            if (!decimal.TryParse(tbMoney.Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out amount))
            {
                MsgBox("付款金额错误！");
                return;
            }
            DataRow d = RunDataRow("Select 金额 From A_银行 Where 银行='" + SqlText(ddlBank.SelectedValue) + "'"); 
            // With a balance of 500 and a payment of 900 the difference is −400, so nothing is
            // written.
            if (FunClass.StrToFloat(d[0].ToString(),0.00F) - FunClass.StrToFloat(tbMoney.Text, 0.00F) < 0.00F)
            {
                MsgBox("付款银行账号余额不足！"+"\\r\\r"+ddlBank.SelectedValue+"余额："+FunClass.StrToFloat(d[0].ToString(), 0.00F).ToString("F2").Replace("¥", ""));
                return;
            }
            RunSql("Update A_银行 Set 金额=金额-" + amount.ToString(CultureInfo.InvariantCulture) + " Where 银行='" + SqlText(ddlBank.SelectedValue) + "'"); 
        } 

        //记录 付款流水进帐 
        RunDataAdapterInsert(strSql, myNewRow);

        //更新进货单的 未付款 金额
        GetInfo();

        // The inputs are cleared after GetInfo, which blanks the amount it had just prefilled.
        tbMoney.Text = "";
        cbFp.Checked = false;
        tbFph.Text = "";
    }
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        if (!UserAuthorizedBool("财务删除"))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('没有使用权限！');", true);
            return;
        }
        // The row's button carries the row ID in CommandName, the bank in CommandArgument and the
        // amount in CssClass.
        string id = (sender as ImageButton).CommandName;
        string user = (sender as ImageButton).CommandArgument;
        string sm = (sender as ImageButton).CssClass;
        // A row with no bank gets no balance credit.
        if (user != "")
            RunSql("Update A_银行 Set 金额=金额+" + sm + " Where 银行='" + SqlText(user) + "'");

        RunSql("Delete From M_收付款 Where ID=" + id);
        // Refreshing recomputes the totals and rewrites the purchase order's paid amount.
        GetInfo();
    }

}
