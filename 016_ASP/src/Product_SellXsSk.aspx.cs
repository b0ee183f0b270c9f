/*
 * Records a sales receipt against one order. Page_Load takes the order number, client and order
 * amount from the request, shows the client's prepaid balance and calls GetInfo. GetInfo fills the
 * staff and bank lists, lists the order's payment records, works out the received and outstanding
 * amounts and writes the confirmed total back to the order tables. Button1_Click reads the
 * outstanding amount that the last GetInfo call left in lbWsk.CssClass, saves a payment and
 * adjusts the bank or prepaid balances. ibDel_Click undoes a record's balance effect before
 * deleting it, and each handler ends by calling GetInfo again.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Web.Profile;

public class Product_SellXsSk : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected Label lbZje;
    protected Label lbEsk;
    protected Label lbWsk;
    protected Label lbOrderNo;
    protected Label lbClient;
    protected Label lbYck;
    protected TextBox tbType;
    protected DropDownList ddlBank;
    protected CheckBox cbYck;
    protected TextBox tbMoney;
    protected TextBox tbDate;
    protected CheckBox cbFp;
    protected TextBox tbFph;
    protected DropDownList ddlUser;
    protected TextBox tbMemo;
    protected Button Button1;
    protected GridView GvData;
    protected HtmlForm form1;

    /// <summary>
    /// Doubles single quotes so the text can sit inside a single-quoted SQL literal; null becomes
    /// an empty string.
    /// </summary>
    private static string SqlQuote(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        // The page expires at once and is sent no-cache, so every visit queries the balances
        // afresh.
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        ChkBraveroLogin();
        UserAuthorized("收款");
        if (!IsPostBack)
        {
            lbOrderNo.Text = HttpUtility.HtmlEncode(Request["OrderNo"]);
            lbClient.Text = HttpUtility.HtmlEncode(Request["Client"]);
            tbDate.Text = GetDate();
            lbZje.Text = StrToFloat(Request["Money"].ToString(), 0).ToString("F2").Replace("¥", "");
            tbType.Text = "销售收款"; 
            GetInfo();

            // Looks up the prepaid balance by the HTML-decoded, trimmed client name; an unknown
            // client shows 0.00.
            DataRow dtrHy = RunDataRow("Select 预存款 From Client Where 公司='" + SqlQuote(HttpUtility.HtmlDecode(lbClient.Text).Trim()) + "'");
            if (dtrHy != null)
            {
                lbYck.Text = StrToFloat(dtrHy["预存款"].ToString(), 0).ToString("F2").Replace("¥", "");
            }
            else
            {
                lbYck.Text = "0.00";
            }
        }
    }

    protected void GetInfo()
    {
        // The AllRecord session flag lists all staff; otherwise only staff in the user's own
        // department are listed.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        }
        else
        {
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Where 部门='" + SqlQuote(Session["UserBm"]) + "' Order By ID");
        }
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        // The placeholder with an empty value goes in at index 0, then the current user is
        // preselected; only department admins may change the handler.
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        ddlUser.SelectedValue = Session["UserName"].ToString();
        ddlUser.Enabled = Convert.ToBoolean(Session["BmAdmin"]);

        ddlBank.DataSource = RunDataTable("Select 银行 From A_银行 Order By 银行");
        ddlBank.DataTextField = "银行";
        ddlBank.DataValueField = "银行";
        ddlBank.DataBind();
        // Index 0 is the no-bank placeholder, which Button1_Click checks by index.
        ddlBank.Items.Insert(0, new ListItem("-- 选择银行 --", ""));

        GvData.DataSource = RunDataTable("Select * From M_收付款 Where 订单号='" + SqlQuote(Request["OrderNo"]) + "' Order By 日期 Desc ");
        GvData.DataBind();

        // Sums every record for the order, whatever its status; IIF turns the null sum of an order
        // with no records into 0.
        DataRow dtrA = RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 订单号='" + SqlQuote(Request["OrderNo"]) + "'");
        lbEsk.Text = StrToFloat(dtrA[0].ToString(), 0).ToString("F2").Replace("¥", "");
        // Outstanding equals order amount minus received: 500 and 300 give "200.00" here, and
        // CssClass and ToolTip hold the unformatted "200" that tbMoney is prefilled with and
        // Button1_Click reads back.
        lbWsk.Text = (StrToFloat(Request["Money"].ToString(), 0) - StrToFloat(dtrA[0].ToString(), 0)).ToString("F2").Replace("¥", "");
        lbWsk.CssClass = (StrToFloat(Request["Money"].ToString(), 0) - StrToFloat(dtrA[0].ToString(), 0)).ToString();
        lbWsk.ToolTip = (StrToFloat(Request["Money"].ToString(), 0) - StrToFloat(dtrA[0].ToString(), 0)).ToString();
        tbMoney.Text = lbWsk.ToolTip;

        // Saving is disabled once nothing is outstanding, including when the order is overpaid.
        if (StrToFloat(lbWsk.CssClass, 0) <= 0)
        {
            Button1.Enabled = false;
        }
        else
        {
            Button1.Enabled = true;
        }

        // Only 已确认 records count toward 已收款, which is written to both the order table and the
        // sales table under the same number.
        DataRow dtrO = RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 状态='已确认' And 订单号='" + SqlQuote(Request["OrderNo"]) + "'");
        RunSql("Update S_订购单 Set 已收款=" + dtrO[0].ToString() + " Where 订单号='" + SqlQuote(Request["OrderNo"]) + "'");
        RunSql("Update S_销售单 Set 已收款=" + dtrO[0].ToString() + " Where 销售单号='" + SqlQuote(Request["OrderNo"]) + "'");
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // A bank is required only when the payment does not come from the prepaid balance.
        if (!cbYck.Checked)
        {
            if (ddlBank.SelectedIndex == 0)
            {
                MsgBox("未选择收款资金帐户");
                ddlBank.Focus();
                return;
            }
        }
        if (StrToFloat(tbMoney.Text, 0) <= 0)
        {
            MsgBox("收款金额不能为0");
            tbMoney.Focus();
            return;
        }

        // With a balance of 100 and an entry of 150 the message reports -50 and nothing is saved.
        if (cbYck.Checked)
        {
            DataRow dtr = RunDataRow("Select 预存款 From Client Where 公司='" + SqlQuote(HttpUtility.HtmlDecode(lbClient.Text).Trim()) + "'");
            if (dtr == null)
            {
                MsgBox("该客户不存在！");
                return;
            }
            if (StrToFloat(dtr["预存款"].ToString(), 0) - StrToFloat(tbMoney.Text, 0) < 0)
            {
                MsgBox("保存失败，客户预存款不足：" + (StrToFloat(dtr["预存款"].ToString(), 0) - StrToFloat(tbMoney.Text, 0)));
                return;
            }
        }

        // ID=0 is used only to get the column layout from which the new row is built.
        string SqlCmd = "Select * From M_收付款 Where ID=0";
        DataRow dtrNew = RunDataTable(SqlCmd).NewRow();
        dtrNew["流水账号"] = GetOrderCode("MO");
        dtrNew["订单号"] = Request["OrderNo"];
        dtrNew["客户名称"] = HttpUtility.HtmlDecode(lbClient.Text);
        dtrNew["类别"] = "收入";
        dtrNew["收付方式"] = "销售收款";
        dtrNew["日期"] = tbDate.Text;
        dtrNew["经手人"] = ddlUser.SelectedValue;
        // The stored amount is capped at the outstanding amount: an entry of 250 against 200
        // outstanding stores 200.
        dtrNew["金额"] = StrToFloat(tbMoney.Text, 0) > StrToFloat(lbWsk.CssClass, 0) ? lbWsk.CssClass : tbMoney.Text;
        dtrNew["银行"] = cbYck.Checked ? "预存款" : ddlBank.SelectedValue;
        dtrNew["状态"] = "已确认";
        dtrNew["发票号"] = tbFph.Text;
        if (cbFp.Checked)
        {
            dtrNew["发票类型"] = "是";
        }
        else
        {
            dtrNew["发票类型"] = "否";
        }
        if (tbMemo.Text.Trim() == "")
        {
            dtrNew["备注"] = "销售单号(" + HttpUtility.HtmlDecode(lbOrderNo.Text) + ")";
        }
        else
        {
            dtrNew["备注"] = tbMemo.Text + ",销售单号(" + HttpUtility.HtmlDecode(lbOrderNo.Text) + ")";
        }
        if (RunDataAdapterInsert(SqlCmd, dtrNew))
        {
            // For a bank payment above the outstanding amount, the excess (50 in the example) is
            // added to the client's prepaid balance and logged as a separate 会员充值 record with no
            // order number.
            if (!cbYck.Checked && StrToFloat(tbMoney.Text, 0) > StrToFloat(lbWsk.CssClass, 0))
            {
                float jyfy = StrToFloat(tbMoney.Text, 0) - StrToFloat(lbWsk.CssClass, 0);
                RunSql("Update Client Set 预存款=预存款+" + jyfy + " Where 公司='" + SqlQuote(HttpUtility.HtmlDecode(lbClient.Text)) + "'");

                string JyfyCmd = "Select * From M_收付款 Where ID=0";
                DataRow JyfyDtr = RunDataTable(JyfyCmd).NewRow();
                JyfyDtr["流水账号"] = GetOrderCode("MO");
                JyfyDtr["订单号"] = "";
                JyfyDtr["客户名称"] = HttpUtility.HtmlDecode(lbClient.Text).Trim();
                JyfyDtr["类别"] = "收入";
                JyfyDtr["收付方式"] = "会员充值";
                JyfyDtr["发票类型"] = "否";
                JyfyDtr["日期"] = tbDate.Text;
                JyfyDtr["金额"] = jyfy;
                JyfyDtr["银行"] = ddlBank.SelectedValue;
                JyfyDtr["经手人"] = ddlUser.SelectedValue;
                JyfyDtr["备注"] = "订单多付款充值," + Request["OrderNo"];
                JyfyDtr["状态"] = "已确认";
                RunDataAdapterInsert(JyfyCmd, JyfyDtr);
            }
            // A prepaid payment deducts the capped stored amount; a bank payment credits the bank
            // with the full entered amount, 250 in the example, covering both records.
            if (cbYck.Checked)
            {
                RunSql("Update Client Set 预存款=预存款-" + StrToFloat(dtrNew["金额"].ToString(), 0) + " Where 公司='" + SqlQuote(HttpUtility.HtmlDecode(lbClient.Text).Trim()) + "'");
            }
            else
            {
                if (ddlBank.SelectedValue != "")
                {
                    RunSql("Update A_银行 Set 金额=金额+" + StrToFloat(tbMoney.Text, 0) + " Where 银行='" + SqlQuote(ddlBank.SelectedValue) + "'");
                }
            }
        }
        // Reloads the list and totals, which also rewrites 已收款 with the new confirmed sum.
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
        // The clicked button carries the record ID in CommandName, the account in CommandArgument
        // and the amount in CssClass.
        string idStr = (sender as ImageButton).CommandName;
        string YhmcStr = (sender as ImageButton).CommandArgument;
        string JeStr = (sender as ImageButton).CssClass;
        // An empty account skips the balance change; prepaid amounts go back to the client, and
        // bank amounts are taken off the bank.
        if (YhmcStr != "")
        {
            if (YhmcStr == "预存款")
            {
                RunSql("Update Client Set 预存款=预存款+" + JeStr + " Where 公司='" + SqlQuote(HttpUtility.HtmlDecode(lbClient.Text).Trim()) + "'");
            }
            else
            {
                RunSql("Update A_银行 Set 金额=金额-" + JeStr + " Where 银行='" + SqlQuote(YhmcStr) + "'");
            }
        }
        RunSql("Delete From M_收付款 Where ID=" + idStr);

        GetInfo();
    }
    protected void cbYck_CheckedChanged(object sender, EventArgs e)
    {
        // Either way the bank resets to the placeholder; it stays locked while the prepaid balance
        // is used.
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

    /// <summary>
    /// Typed accessor that casts the request context's profile.
    /// </summary>
    protected DefaultProfile Profile
    {
        get { return ((DefaultProfile)(this.Context.Profile)); }
    }

    /// <summary>
    /// Typed accessor that casts the context's application instance to the site's global class.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get { return ((ASP.global_asax)(this.Context.ApplicationInstance)); }
    }
}
