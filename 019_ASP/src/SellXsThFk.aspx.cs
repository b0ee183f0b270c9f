/*
 * Records refunds paid out against a sales-return order. On first load it reads the order number,
 * client and total from the query string, lists earlier payments for that order and shows the paid
 * and outstanding amounts. Button1_Click checks a new refund, takes the money from a chosen bank
 * or adds it to the client's prepaid balance, inserts a payment row and calls GetInfo. ibDel_Click
 * undoes one payment's balance change and deletes it. GetInfo also writes the paid total back to
 * the return order, so each insert or delete ends by calling it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_SellXsThFk : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Buffering, instant expiry and no-cache make each visit fetch fresh balances instead of a
        // cached page.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkBraveroLogin();
        UserAuthorized("付款");
        if (!IsPostBack)
        {
            // Values are HTML-encoded for display, so later code decodes lbClient and lbOrderNo
            // before storing or matching them.
            lbOrderNo.Text = HttpUtility.HtmlEncode(Request["OrderNo"]);
            lbClient.Text = HttpUtility.HtmlEncode(Request["Client"]);
            tbDate.Text = GetDate();
            // The "c" format has the ¥ sign removed, so under a culture using that sign 1234.5
            // shows as 1,234.50.
            lbZje.Text = StrToFloat(Request["Money"].ToString()).ToString("c").Replace("¥", "");
            tbType.Text = "销售退货";
            GetInfo();
        }
    }
    private static string SqlQuote(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
    protected void GetInfo()
    {
        ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        // Without AllRecord rights the handler list is locked to the current user set below.
        if (!Convert.ToBoolean(Session["AllRecord"]))
        {
            ddlUser.Enabled = false;
        }
        ddlUser.SelectedValue = Session["UserName"].ToString();

        ddlBank.DataSource = RunDataTable("Select 银行 From A_银行 Order By ID");
        ddlBank.DataTextField = "银行";
        ddlBank.DataValueField = "银行";
        ddlBank.DataBind();
        // The "客户预存款" entry is not a bank: both handlers take it to mean the client's prepaid
        // balance. It is added before the placeholder goes in at index 0, so the placeholder stays
        // first.
        ddlBank.Items.Add(new ListItem( "退款到客户预存款","客户预存款"));
        ddlBank.Items.Insert(0, new ListItem("-- 选择银行 --", ""));
        GvData.DataSource = RunDataTable("Select * From M_收付款 Where 订单号='"+SqlQuote(Request["OrderNo"])+"' Order By 日期 Desc ");
        GvData.DataBind();
        DataRow dr ;
        // IIF/IsNULL turns the sum into 0 when there are no payments yet, so dr[0] always parses
        // as a number.
        dr = RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 订单号='"+SqlQuote(Request["OrderNo"])+"'");
        lbEsk.Text = StrToFloat(dr[0].ToString()).ToString("c").Replace("¥", "");
        lbWsk.Text = (StrToFloat(Request["Money"].ToString()) - StrToFloat(dr[0].ToString())).ToString("c").Replace("¥", "");
        // The unformatted outstanding amount is kept in CssClass for Button1_Click to compare
        // against. For example, Money 500 with 200 paid gives "300.00" on screen, "300" here, and
        // 300 prefilled in tbMoney.
        lbWsk.CssClass =  (StrToFloat(Request["Money"].ToString()) - StrToFloat(dr[0].ToString())).ToString();
        tbMoney.Text = lbWsk.CssClass;
        // Nothing is left to refund, or more than the total has been paid.
        if (StrToFloat(lbWsk.CssClass) <= 0)
        {
            Button1.Enabled = false;
        }
        else
        {
            Button1.Enabled = true;
        }
        // Keeps 已退款 on the return order equal to the summed payments after every insert or delete.
        RunSql("Update S_销售退货 Set 已退款=" + dr[0].ToString() + " Where 订单号='" + SqlQuote(Request["OrderNo"]) + "'");
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        if (ddlBank.SelectedIndex == 0)
        {
            MsgBox("未选择付款资金帐户");
            ddlBank.Focus();
            return;
        }
        if (StrToFloat(tbMoney.Text) <= 0)
        {
            MsgBox("付款金额不能为0");
            return;
        }
        if (StrToFloat(tbMoney.Text) > StrToFloat(lbWsk.CssClass))
        {
            MsgBox("付款金额错误，大于未付款金额！");                
            return;
        } 
        // No row has ID 0, so the query returns only the table's columns; NewRow gives an empty
        // row shaped like M_收付款, and the same query drives the insert.
        string SqlStr = "Select * From M_收付款 Where ID=0";
        DataRow dr = RunDataTable(SqlStr).NewRow();
        dr["流水账号"] = GetOrderCode("MO");
        dr["订单号"] = Request["OrderNo"];
        dr["客户名称"] = HttpUtility.HtmlDecode(lbClient.Text);
        dr["类别"] = "支出";
        dr["收付方式"] = "销售退货";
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
            dr["备注"] = "销退单号(" + HttpUtility.HtmlDecode(lbOrderNo.Text) + ")";
        }
        else
        {
            dr["备注"] = tbMemo.Text + ",销退单号(" + HttpUtility.HtmlDecode(lbOrderNo.Text) + ")";
        }
        if (ddlBank.SelectedValue!="")
        {                    
            DataRow tmp;
            if (ddlBank.SelectedValue == "客户预存款")
            {
                tmp=RunDataRow("Select 预存款 From Client Where 公司='"+SqlQuote(HttpUtility.HtmlDecode(lbClient.Text))+"'");
                // An unknown client stops here, before any balance changes or insert.
                if (tmp==null)
                {
                    MsgBox("该客户不存在！");
                    return;
                }
                RunSql("Update Client Set 预存款=预存款+"+StrToFloat(tbMoney.Text)+" Where 公司='"+SqlQuote(HttpUtility.HtmlDecode(lbClient.Text))+"'");                    
            }
            else
            {
                tmp = RunDataRow("Select 金额 From A_银行 Where 银行='" + SqlQuote(ddlBank.SelectedValue) + "'");
                // For example, a balance of 1000 and a refund of 1200 gives -200, so the refund is
                // refused and the balance is shown.
                if (StrToFloat(tmp[0].ToString()) - StrToFloat(tbMoney.Text) < 0)
                {
                    MsgBox("付款银行账号余额不足！\\r\\r" + ddlBank.SelectedValue + "余额：" + StrToFloat(tmp[0].ToString()).ToString("c").Replace("¥", ""));
                    return;
                }
                RunSql("Update A_银行 Set 金额=金额-" + StrToFloat(tbMoney.Text) + " Where 银行='" + SqlQuote(ddlBank.SelectedValue) + "'");                    
            }
        }
        // The balance update has already run, and the payment row is inserted after it.
        RunDataAdapterInsert(SqlStr, dr);
        GetInfo();
        tbMoney.Text = "";
        cbFp.Checked = false;
        tbFph.Text = "";
    }

    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        // The row's button carries the record ID, bank and amount in CommandName, CommandArgument
        // and CssClass.
        string ID = (sender as ImageButton).CommandName;
        string Bank = (sender as ImageButton).CommandArgument;
        string Je= (sender as ImageButton).CssClass;
        // Undoes what Button1_Click did: the prepaid balance goes down or the bank balance goes
        // back up, then the row is deleted and the totals are recomputed.
        if (Bank != "")
        {
            if (Bank == "客户预存款")
            {
                RunSql("Update Client Set 预存款=预存款-" + Je + " Where 公司='" + SqlQuote(HttpUtility.HtmlDecode(lbClient.Text).Trim()) + "'");                
            }
            else
            {
                RunSql("Update A_银行 Set 金额=金额+" + Je + " Where 银行='" + SqlQuote(Bank) + "'");
            }            
        }
        RunSql("Delete From M_收付款 Where ID=" + ID);
        GetInfo();
    }
}
