/*
 * Records refund receipts against one purchase-return order named by the OrderNo, Client and Money
 * query values. Page_Load checks login and the 收款 permission, then on first load calls GetInfo.
 * GetInfo lists the order's M_收付款 rows, sums them and shows the outstanding amount, and writes the
 * sum back to S_进货退货. Button1_Click adds a row and credits the chosen bank; ibDel_Click debits the
 * bank and deletes a row. Both handlers call GetInfo afterwards so totals and the button state
 * stay current.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb; 

public partial class Product_BuyJhThFk : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Turns off caching so the totals shown are reloaded on each request.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkBraveroLogin();
        UserAuthorized("收款");      //权限检查
        if (!IsPostBack)
        {
            lbOrderNo.Text = Request["OrderNo"];
            lbClient.Text = Request["Client"];
            tbDate.Text = FunClass.GetDate();
            //收付款信息
            lbZje.Text = FunClass.StrToFloat(Request["Money"].ToString(), 0).ToString("c").Replace("¥", "");
            tbType.Text = "采购退货";
            GetInfo();
        }
    }

    /// <summary>
    /// Doubles single quotes so the value can sit inside a quoted SQL literal; null is passed
    /// through as null.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    protected void GetInfo()
    {
        //填经手人,银行信息
        ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        // Preselects the logged-in operator; only users with BmAdmin set can pick someone else.
        ddlUser.SelectedValue = Session["UserName"].ToString();  //默认当前操作员
        ddlUser.Enabled = Convert.ToBoolean(Session["BmAdmin"]);

        ddlBank.DataSource = RunDataTable("Select 银行 From A_银行 Order By ID");
        ddlBank.DataTextField = "银行";
        ddlBank.DataValueField = "银行";
        ddlBank.DataBind();

        ddlBank.Items.Insert(0, new ListItem("-- 选择银行 --", ""));
        //显示所有收款信息
        GvData.DataSource = RunDataTable("Select * From M_收付款 Where 订单号='" + SqlText(Request["OrderNo"]) + "' Order By 日期 Desc ");
        GvData.DataBind();

        //计算出已收款金额
        DataRow dr = RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");

        // The ¥ sign is stripped from the currency text, which keeps two decimals.
        lbEsk.Text = FunClass.StrToFloat(dr[0].ToString(), 0).ToString("c").Replace("¥", "");
        //计算出未收款金额
        lbWsk.Text = (FunClass.StrToFloat(Request["Money"].ToString(), 0) - FunClass.StrToFloat(dr[0].ToString(), 0)).ToString("c").Replace("¥", "");
        // CssClass and ToolTip keep the plain unformatted number, because Button1_Click reads the
        // limit back from CssClass. Example: Money 1000 and received 300 give 700, so Button1 is
        // enabled; received 1000 gives 0, so it is disabled.
        lbWsk.CssClass = (FunClass.StrToFloat(Request["Money"].ToString(), 0) - FunClass.StrToFloat(dr[0].ToString(), 0)).ToString();
        lbWsk.ToolTip = (FunClass.StrToFloat(Request["Money"].ToString(), 0) - FunClass.StrToFloat(dr[0].ToString(), 0)).ToString();
        tbMoney.Text = lbWsk.ToolTip;
        if (FunClass.StrToFloat(lbWsk.CssClass, 0) <= 0)            //大于0可以添加，小于0不能添加
        {
            Button1.Enabled = false;
        }
        else
        {
            Button1.Enabled = true;
        }
        //已退款金额
        dr = RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
        // Stores the current receipt total as the refunded amount of the return order.
        RunSql("Update S_进货退货 Set 已退款=" + dr[0].ToString() + " Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        if (ddlBank.SelectedIndex == 0)
        {
            MsgBox("未选择收款资金帐户");
            ddlBank.Focus();
            return;
        }
        if (FunClass.StrToFloat(tbMoney.Text, 0) <= 0)
        {
            MsgBox("收款金额不能为0");
            tbMoney.Focus();
            return;
        }
        // Rejects an amount above the outstanding value that GetInfo stored in CssClass.
        if (FunClass.StrToFloat(tbMoney.Text, 0) > FunClass.StrToFloat(lbWsk.CssClass, 0))
        {
            MsgBox("收款金额错误，大于未收款金额！");
            tbMoney.Focus();
            return;
        }

        //增加往来账
        DataRow dr;
        // ID=0 is used to get the table's columns, so NewRow gets the M_收付款 schema.
        string sqlstring = "Select * From M_收付款 Where ID=0";
        dr = RunDataTable(sqlstring).NewRow();
        dr["流水账号"] = GetOrderCode("MO");
        dr["订单号"] = Request["OrderNo"];
        dr["客户名称"] = lbClient.Text;
        dr["类别"] = "收入";
        dr["收付方式"] = "采购退货";
        dr["日期"] = tbDate.Text;
        dr["经手人"] = ddlUser.SelectedValue;
        dr["金额"] = tbMoney.Text;
        dr["银行"] = ddlBank.SelectedValue;
        dr["发票号"] = tbFph.Text;
        if (cbFp.Checked)
        {
            dr["发票类型"] = "是";
        }
        else
        {
            dr["发票类型"] = "否";
        }
        if (tbMemo.Text.Trim() == "")
        {
            dr["备注"] = "采退单号(" + lbOrderNo.Text + ")";
        }
        else
        {
            dr["备注"] = tbMemo.Text + ",采退单号(" + lbOrderNo.Text + ")";
        }
        if (RunDataAdapterInsert(sqlstring, dr))  //增加收付款
        {
            if (ddlBank.SelectedValue != "")          //增加资金账户的金额
            {
                // InvariantCulture makes the decimal separator a dot in the SQL text.
                RunSql("Update A_银行 Set 金额=金额+" + FunClass.StrToFloat(tbMoney.Text, 0).ToString(System.Globalization.CultureInfo.InvariantCulture) + " Where 银行='" + SqlText(ddlBank.SelectedValue) + "'");
            }
        }
        // Refreshes totals; this also rebinds the dropdowns, which resets the chosen bank.
        GetInfo();
        tbMoney.Text = "";
        cbFp.Checked = false;
        tbFph.Text = "";
    }

    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        if (!UserAuthorizedBool("财务删除"))
        {
            ScriptManager.RegisterStartupScript(Page, this.GetType(), "ok", "alert('没有使用权限！');", true);
            return;
        }
        // The clicked button carries the row ID, bank and amount in CommandName, CommandArgument
        // and CssClass.
        string id = ((ImageButton)(sender)).CommandName;
        string bank = ((ImageButton)(sender)).CommandArgument;
        string jine = ((ImageButton)(sender)).CssClass;
        if (bank != "")                 //减去资金账户的金额
        {
            // The bank debit runs before the row is deleted.
            RunSql("Update A_银行 Set 金额=金额-" + jine + " Where 银行='" + SqlText(bank) + "'");
        }
        RunSql("Delete From M_收付款 Where ID=" + id + "");
        GetInfo();
    }
}
