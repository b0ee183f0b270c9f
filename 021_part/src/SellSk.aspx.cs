/*
 * Records customer payments against one order and keeps the order's received total in step with
 * them. On first load the page shows the order number, client and amount from the query string,
 * plus the client's 预存款 balance. GetInfo then fills the staff and bank lists, lists the order's
 * M_收付款 rows, works out the received and outstanding amounts, and writes the confirmed sum to
 * S_订购单 and S_销售单. Button1_Click inserts a payment and then lowers the client's 预存款 or raises the
 * bank's 金额; ibDel_Click reverses that change and deletes the row. Each handler ends by calling
 * GetInfo, so the totals are recomputed after every change.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class Product_SellXsSk : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Turns off response caching so balances are reread on every request; the second Expires
        // assignment overrides the first.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";


        ChkBraveroLogin();
        UserAuthorized("收款");
        if (!IsPostBack)
        {
            // The label holds HTML-encoded text, so later code HtmlDecodes lbClient and lbOrderNo
            // before using them in SQL or stored rows.
            lbOrderNo.Text = Server.HtmlEncode(Request["OrderNo"]);
            lbClient.Text = Server.HtmlEncode(Request["Client"]);
            tbDate.Text = GetDate();
            // Money must be present in the request, because ToString is called on it directly.
            // Currency format with ¥ removed: under a yuan culture, 1234.5 shows as 1,234.50.
            lbZje.Text = StrToFloat(Request["Money"].ToString(),0).ToString("c").Replace("¥","");
            tbType.Text = "销售收款";
            DataRow dr = RunDataRow("Select 预存款 From Client Where 公司='" + SqlText(Server.HtmlDecode(lbClient.Text).Trim()) + "'");
            // A client with no Client row shows a balance of 0.00.
            if (dr == null)
            { lbYck.Text = "0.00"; }
            else
            { lbYck.Text = StrToFloat(dr["预存款"].ToString(), 0).ToString("c").Replace("¥", ""); }
            GetInfo();
        }
    }

    /// <summary>
    /// Doubles each single quote so the value fits inside a quoted SQL literal: O'Neil becomes
    /// O''Neil. Convert.ToString turns a null object into an empty string.
    /// </summary>
    private static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    protected void GetInfo()
    {
        // Staff with AllRecord see every person; everyone else sees only people in their own
        // UserBm department.
        if (Convert.ToBoolean(Session["AllRecord"]))//如果有查看权限
        { ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID"); }
        else//没有查看权限，只能查看自己部门的单据
        { ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Where 部门='" + SqlText(Session["UserBm"]) + "' Order By ID"); }
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        // The placeholder has an empty value, and the current user is preselected. The list can be
        // changed only when BmAdmin is set.
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        ddlUser.SelectedValue = Session["UserName"].ToString();
        ddlUser.Enabled = Convert.ToBoolean(Session["BmAdmin"]);

        ddlBank.DataSource = RunDataTable("Select 银行 From A_银行 Order By 银行");
        ddlBank.DataTextField = "银行";
        ddlBank.DataValueField = "银行";
        ddlBank.DataBind();
        // Button1_Click treats index 0, this placeholder, as no bank chosen.
        ddlBank.Items.Insert(0, new ListItem("-- 选择银行 --", ""));
        
        GvData.DataSource = RunDataTable("Select * From M_收付款 Where 订单号='" + SqlText(Request["OrderNo"]) + "' Order By 日期 Desc ");
        GvData.DataBind();

        
        // Sums every payment row for the order, whatever its 状态; IIF/IsNULL returns 0 when there
        // are none.
        DataRow dr = RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
        lbEsk.Text = StrToFloat(dr[0].ToString(), 0).ToString("c").Replace("¥", "");//已收款金额
        // Outstanding = Money − received, so 1000 − 300 displays 700.00.
        lbWsk.Text = ( StrToFloat(Request["Money"].ToString(),0)- StrToFloat(dr[0].ToString(), 0)).ToString("c").Replace("¥", "");//未收款金额
        lbWsk.CssClass = (StrToFloat(Request["Money"].ToString(), 0) - StrToFloat(dr[0].ToString(), 0)).ToString();//未收款金额
        lbWsk.ToolTip= (StrToFloat(Request["Money"].ToString(), 0) - StrToFloat(dr[0].ToString(), 0)).ToString();//未收款金额
        // Prefills the payment box with the full outstanding amount.
        tbMoney.Text = lbWsk.ToolTip;
        if (StrToFloat(lbWsk.CssClass, 0) > 0)
        { Button1.Enabled = true; }
        else
        { Button1.Enabled = false; }

        // Only rows whose 状态 is 已确认 count here. The sum is written unquoted, as a number, into
        // both tables keyed by the same number, on every GetInfo call.
        dr = RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 状态='已确认' And 订单号='" + SqlText(Request["OrderNo"]) + "'");
        RunSql("Update S_订购单 Set 已收款=" + dr[0].ToString() + " Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
        RunSql("Update S_销售单 Set 已收款=" + dr[0].ToString() + " Where 销售单号='" + SqlText(Request["OrderNo"]) + "'");
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // A bank is required unless the payment is drawn from 预存款.
        if (!cbYck.Checked && ddlBank.SelectedIndex == 0)
        { MsgBox("未选择收款资金帐户"); ddlBank.Focus(); return; }
        if (StrToFloat(tbMoney.Text, 0) <= 0)
        { MsgBox("收款金额不能为0"); tbMoney.Focus(); return; }
        // The amount may not exceed the outstanding value kept in CssClass.
        if (StrToFloat(tbMoney.Text, 0) > StrToFloat(lbWsk.CssClass, 0))
        { MsgBox("收款金额错误，大于未收款金额！"); tbMoney.Focus();  return; }

        if (cbYck.Checked)
        {
            DataRow DR = RunDataRow("Select 预存款 From Client Where 公司='" + SqlText(Server.HtmlDecode(lbClient.Text).Trim()) + "'");
            if (DR == null)
            { MsgBox("该客户不存在！"); return; }
            // Balance 200 with an amount of 500 gives −300; the save is refused and the shortfall
            // is shown.
            float ckje = StrToFloat(DR["预存款"].ToString(),0) - StrToFloat(tbMoney.Text, 0);
            if (ckje < 0)
            { MsgBox("保存失败，客户预存款不足：" + ckje); return; }
        }
        // ID=0 supplies an empty table whose schema gives a blank M_收付款 row; RunDataAdapterInsert
        // later uses the same select.
        string strSql = "Select * From M_收付款 Where ID=0";
        DataRow l = RunDataTable(strSql).NewRow();
        l["流水账号"]=GetOrderCode("MO");
        l["订单号"]=Request["OrderNo"];
        l["客户名称"] = Server.HtmlDecode(lbClient.Text);
        l["类别"]="收入"; 
        l["收付方式"]=  "销售收款";
        l["日期"]=tbDate.Text;
        l["经手人"]=ddlUser.SelectedValue;
        l["金额"]=tbMoney.Text;
        // ibDel_Click treats 预存款 here as a deposit payment and any other non-empty value as a bank
        // name when reversing.
        l["银行"]=cbYck.Checked?"预存款":ddlBank.SelectedValue;
        l["状态"] = "已确认";
        l["发票号"] = tbFph.Text;
        if (cbFp.Checked)
        { l["发票类型"] = "是"; }
        else
        { l["发票类型"] = "否"; }
        if (tbMemo.Text.Trim() == "")
        { l["备注"] = "销售单号(" + Server.HtmlDecode(lbOrderNo.Text) + ")"; }
        else
        { l["备注"] = tbMemo.Text + ",销售单号(" + Server.HtmlDecode(lbOrderNo.Text) + ")"; }
        // Balances change only when the insert succeeds.
        if (RunDataAdapterInsert(strSql, l))
        {
            RunSql("Insert Into S_订购单_状态 (订单号,日期,描述,经手人) values ('" + SqlText(Request["OrderNo"]) + "','" + GetDateTime() + "','你的订单确认【已付款】金额：" + SqlText(tbMoney.Text) + "元','" + SqlText(Session["UserName"]) + "')");
            if (cbYck.Checked)
            { RunSql("Update Client Set 预存款=预存款-" + StrToFloat(tbMoney.Text, 0) + " Where 公司='" + SqlText(Server.HtmlDecode(lbClient.Text).Trim()) + "'"); }
            else
            {
                if (ddlBank.SelectedValue != "")
                { RunSql("Update A_银行 Set 金额=金额+" + StrToFloat(tbMoney.Text, 0) + " Where 银行='" + SqlText(ddlBank.SelectedValue) + "'"); }
            }        
        }
        // GetInfo refills tbMoney with the new outstanding amount, and the next line then clears
        // it.
        GetInfo();

        tbMoney.Text = "";  
        cbFp.Checked = false;
        tbFph.Text = "";
    }
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        // Deleting requires the 财务删除 right.
        if (!UserAuthorizedBool("财务删除"))
        { ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('没有使用权限！');", true); return; }
        // The row ID, account and amount come from the clicked button's CommandName,
        // CommandArgument and CssClass.
        string ID = (sender as ImageButton).CommandName;
        string YfYsk = (sender as ImageButton).CommandArgument;
        string Je = (sender as ImageButton).CssClass;
        // An empty account skips the reversal. Otherwise the reversal mirrors Button1_Click: 预存款
        // is added back, or the bank's 金额 is reduced.
        if (YfYsk != "")
        {
            if (YfYsk == "预存款")
            { RunSql("Update Client Set 预存款=预存款+" + Je + " Where 公司='" + SqlText(Server.HtmlDecode(lbClient.Text).Trim()) + "'"); }
            else
            { RunSql("Update A_银行 Set 金额=金额-" + Je + " Where 银行='" + SqlText(YfYsk) + "'"); }
        }
        RunSql("Delete From M_收付款 Where ID=" + ID);
        // Recomputes totals and resyncs 已收款 after the delete.
        GetInfo();
    }
    protected void cbYck_CheckedChanged(object sender, EventArgs e)
    {
        // Both branches reset the bank list to its placeholder; only Enabled differs.
        if (cbYck.Checked)
        {
            ddlBank.SelectedIndex = 0;
            ddlBank.Enabled = false;
        }
        else
        {
            ddlBank.SelectedIndex = 0;
            ddlBank.Enabled = true;
        }
        
    }
}
