/*
 * Records an outgoing payment of type 支出 taken from a chosen bank account. On first load,
 * Page_Load checks login and permission, fills the serial number and date, and calls GetInfo to
 * fill the dropdowns. It then checks the page URL against the session key list. Button1_Click
 * validates the choices and amount, checks and deducts the bank balance, and inserts the M_收付款
 * row. It then repeats the URL key check and writes script that sets window.returnValue to 1 and
 * closes the window.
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

public class Money_FuKuan : FunClass
{
    protected Label lbOrderNo;
    protected TextBox tbCo;
    protected ImageButton ImageButton2;
    protected DropDownList ddlMType;
    protected TextBox tbMoney;
    protected DropDownList ddlBank;
    protected CheckBox cbFp;
    protected TextBox tbFph;
    protected DropDownList ddlUser;
    protected TextBox tbDate;
    protected TextBox tbMemo;
    protected Button Button1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true; Response.Expires = -1; Response.Expires = 0; Response.CacheControl = "no-cache";
        ChkBraveroLogin();
        UserAuthorized("付款");
        if (!IsPostBack)
        {
            // The label's serial number is later saved as 流水账号.
            lbOrderNo.Text = GetOrderCode("MO");
            tbDate.Text = GetDate();
            GetInfo();
            string TempStr = "";
            if (Request.Url.Query == "")
            { TempStr = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "YOUR_KEY"); }
            else
            { TempStr = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "YOUR_KEY"); }
            // GetTextKey is expected to fill the session entry, otherwise the ToString call below
            // throws.
            if (Session["TextKey"] == null) { GetTextKey(); }
            if (Session["TextKey"].ToString().IndexOf(TempStr) == -1)
            { Response.Write("授权错误，请与管理人员联系。"); Response.End(); }
        }
    }
    protected void GetInfo()
    {
        //经手人
        if (Convert.ToBoolean(Session["AllRecord"]))
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        else
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Where 部门='" + Convert.ToString(Session["UserBm"]).Replace("'", "''") + "' Order By ID");
        // If AllRecord is true, every staff name is listed. Otherwise only names from the user's
        // department are listed.
        ddlUser.DataTextField = "姓名"; ddlUser.DataValueField = "姓名"; ddlUser.DataBind();
        ddlUser.Items.Insert(0, new ListItem(" - 选择经手人 - ", ""));
        // The current user's name must be in the bound list, because setting SelectedValue to a
        // missing value throws.
        ddlUser.SelectedValue = Session["UserName"].ToString();
        // Only department admins may pick a different handler.
        ddlUser.Enabled = Convert.ToBoolean(Session["BmAdmin"]);
        //付款银行账号
        ddlBank.DataSource = RunDataTable("Select 银行 From A_银行 Order By 银行");
        ddlBank.DataTextField = "银行"; ddlBank.DataValueField = "银行"; ddlBank.DataBind();
        ddlBank.Items.Insert(0, new ListItem("-- 选择银行 --", ""));
        //支付方式
        ddlMType.DataSource = RunDataTable("Select 收付款方式 From A_收付方式 Order By ID");
        ddlMType.DataTextField = "收付款方式"; ddlMType.DataValueField = "收付款方式"; ddlMType.DataBind();
        ddlMType.Items.Insert(0, new ListItem("-- 收付款方式 --", ""));
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Index 0 is the placeholder item that GetInfo inserts.
        if (ddlMType.SelectedIndex == 0)
        { MsgBox("未选择财务类别"); ddlMType.Focus(); return; }
        if (ddlBank.SelectedIndex == 0)
        { MsgBox("未选择付款资金帐户"); ddlBank.Focus(); return; }
        decimal PayMoney;
        // Both checks must pass. For example, "-5" fails the positive test, and text the invariant
        // culture cannot read fails the parse.
        if (StrToFloat(tbMoney.Text, 0) <= 0 || !decimal.TryParse(tbMoney.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out PayMoney))
        { MsgBox("付款金额不能为0"); tbMoney.Focus(); return; }
        // ID=0 matches no row, so the query only supplies the schema for the new row and the
        // insert.
        string SqlStr = "Select * From M_收付款 Where ID=0";
        DataRow DRow = RunDataTable(SqlStr).NewRow();
        DRow["流水账号"] = lbOrderNo.Text;
        DRow["订单号"] = "";
        DRow["客户名称"] = tbCo.Text;
        DRow["类别"] = "支出";
        if (ddlMType.SelectedIndex > 0)
        { DRow["收付方式"] = ddlMType.SelectedValue; }
        DRow["日期"] = tbDate.Text;
        DRow["经手人"] = ddlUser.SelectedValue;
        // The raw text is stored, not the parsed PayMoney.
        DRow["金额"] = tbMoney.Text;
        DRow["银行"] = ddlBank.SelectedValue;
        DRow["发票号"] = tbFph.Text;
        DRow["备注"] = tbMemo.Text;
        DRow["状态"] = "已确认";
        if (cbFp.Checked)
        { DRow["发票类型"] = "是"; }
        else
        { DRow["发票类型"] = "否"; }
        //扣付款银行账号余额
        if (ddlBank.SelectedValue != "")
        {
            DataRow DRow2 = RunDataRow("Select 金额 From A_银行 Where 银行='" + ddlBank.SelectedValue.Replace("'", "''") + "'");
            // A shortfall returns here, before the balance update or the insert is written.
            if (StrToFloat(DRow2[0].ToString(), 0) - StrToFloat(tbMoney.Text, 0) < 0)
            { MsgBox("付款银行账号余额不足！\\r\\r" + ddlBank.SelectedValue + "余额：" + StrToFloat(DRow2[0].ToString(), 0).ToString("F2").Replace("¥", "")); return; }
            // PayMoney is written with the invariant culture so the SQL always gets '.' as the
            // decimal separator. The balance changes before the row below is inserted.
            RunSql("Update A_银行 Set 金额=金额-" + PayMoney.ToString(CultureInfo.InvariantCulture) + " Where 银行='" + ddlBank.SelectedValue.Replace("'", "''") + "'");
        }
        RunDataAdapterInsert(SqlStr, DRow);
        string TempStr = "";
        if (Request.Url.Query == "")
        { TempStr = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "YOUR_KEY"); }
        else
        { TempStr = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "YOUR_KEY"); }
        if (Session["TextKey"] == null) { GetTextKey(); }
        if (Session["TextKey"].ToString().IndexOf(TempStr) == -1)
        { Response.Write("授权错误，请与管理人员联系。"); Response.End(); }
        // The value 1 tells the opening window that a payment was saved.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
}
