/*
 * Shows one order to the logged-in mobile customer and lets them pay what is still owed on it.
 * Page_Load checks the login. On first load it hides the Alipay or WeChat button by browser and by
 * app settings, then calls GetInfo. On postback it sends the user back to the order list unless
 * the order in the query string belongs to the session's company. GetInfo reads the order, its
 * payment records and the prepaid balance into the controls. Each payment handler validates,
 * writes a payment record or redirects to an external payment page, and calls GetInfo again so the
 * totals shown are refreshed.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.IO;

public class Wap_OrderAlipay : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected Label lbOrderNo;
    protected Label lbState;
    protected Label lbMoney;
    protected Label lbWsk;
    protected HiddenField hdCo;
    protected GridView GvData;
    protected TextBox tbFkje;
    protected DropDownList ddlBank;
    protected FileUpload upflie;
    protected TextBox tbMemo;
    protected Button Button1;
    protected Repeater OrderBank;
    protected Label lbYck;
    protected TextBox tbFkje0;
    protected TextBox tbMemo0;
    protected Button Button2;
    protected ImageButton liWxPlay;
    protected ImageButton liAliPlay;
    protected HtmlForm form1;

    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkWapLogin();
        if (!IsPostBack)
        {
            // The user agent decides which wallet button stays: a WeChat browser loses the Alipay
            // button, and any other browser loses the WeChat button.
            string usfilag = Request.ServerVariables["HTTP_USER_AGENT"];
            if (usfilag.ToLower().IndexOf("micromessenger") > -1)
            {//微信浏览器 
                liAliPlay.OnClientClick = "alert('微信客户端不能选择支付宝支付。');return false;";
                liAliPlay.Visible = false;
            }
            else
            {//其他浏览器 
                liWxPlay.OnClientClick = "alert('非微信客户端不能选择微信支付。');return false;";
                liWxPlay.Visible = false;
            }
            // A setting of "0" hides the button even when the browser check kept it.
            if (ConfigurationManager.AppSettings["Wap_AliPay"].ToString() == "0")
            {
                liAliPlay.Visible = false;
            }
            if (ConfigurationManager.AppSettings["Wap_WxPay"].ToString() == "0")
            {
                liWxPlay.Visible = false;
            }
            GetInfo();
        }
        else if (!RunDataTrue("Select ID From S_订购单 Where 订单号='" + SqlText(Request["OrderNo"]) + "' And 客户名称='" + SqlText(Convert.ToString(Session["公司"])) + "'"))
        {
            Response.Redirect("OrderList.aspx");
        }
    }
    private static string SqlText(string Str)
    {
        // Doubles single quotes so a value can sit inside a quoted SQL literal; null becomes an
        // empty string.
        return Str == null ? "" : Str.Replace("'", "''");
    }
    /// <summary>
    /// Fills every display control and recomputes the outstanding amount; each handler that changes
    /// payments calls it afterwards.
    /// </summary>
    protected void GetInfo()
    {
        lbOrderNo.Text = HttpUtility.HtmlEncode(Request["OrderNo"]);
        DataRow dr = RunDataRow("Select * From S_订购单 Where 订单号='" + SqlText(Request["OrderNo"]) + "' And 客户名称='" + SqlText(Convert.ToString(Session["公司"])) + "'");
        if (dr == null)
        {
            MsgBoxUrl("访问错误，订单号不存在！", "OrderList.aspx");
            return;
        }
        hdCo.Value = dr["客户名称"].ToString();
        // The ToolTip keeps the raw stored amount so later arithmetic does not have to parse the
        // formatted text.
        lbMoney.Text = StrToFloat(dr["订单金额"], 0).ToString("F2").Replace("¥", "");
        lbMoney.ToolTip = dr["订单金额"].ToString();
        lbState.Text = dr["状态"].ToString();
        ddlBank.DataSource = RunDataTable("Select 银行 From A_银行 Where State=1 Order By ID");
        ddlBank.DataTextField = "银行";
        ddlBank.DataValueField = "银行";
        ddlBank.DataBind();
        // The placeholder at index 0 is what Button1_Click tests to detect that no bank was
        // chosen.
        ddlBank.Items.Insert(0, new ListItem("-- 选择银行 --", ""));
        GvData.DataSource = RunDataTable("Select * From M_收付款 Where 订单号='" + SqlText(Request["OrderNo"]) + "' Order By 日期 Desc ");
        GvData.DataBind();

        dr = RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
        // Outstanding is order amount minus the sum of all payment records, pending ones included;
        // for example 500 minus 200 paid gives "300.00" here and "300" in the ToolTip.
        lbWsk.Text = (StrToFloat(lbMoney.ToolTip, 0) - StrToFloat(dr[0].ToString(), 0)).ToString("F2").Replace("¥", ""); ;
        lbWsk.ToolTip = (StrToFloat(lbMoney.ToolTip, 0) - StrToFloat(dr[0].ToString(), 0)).ToString();
        // Both payment boxes start out filled with the full outstanding amount.
        tbFkje.Text = lbWsk.ToolTip;
        tbFkje0.Text = lbWsk.ToolTip;
        dr = RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 状态='已确认' And 订单号='" + SqlText(Request["OrderNo"]) + "'");
        // The order's received total counts only confirmed records, unlike the outstanding figure
        // above.
        RunSql("Update S_订购单 Set 已收款=" + dr[0].ToString() + " Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
        //绑定公司银行信息
        OrderBank.DataSource = RunDataTable("Select * From A_银行 Where State=1 Order By ID");
        OrderBank.DataBind();
        //会员预存款
        dr = RunDataRow("Select 预存款 From Client Where ID=" + Session["ShopClientID"]);
        lbYck.Text = StrToFloat(dr["预存款"], 0).ToString("F2").Replace("¥", "");
        lbYck.ToolTip = dr["预存款"].ToString();
    }
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        // The record ID, its status and its order number are read from the clicked button's
        // CommandName, CssClass and CommandArgument.
        string ID = (sender as ImageButton).CommandName;
        if ((sender as ImageButton).CssClass == "已确认")
        {
            MsgBox("已确认付款记录，不允许删除。");
            return;
        }
        RunSql("Delete From M_收付款 Where ID=" + ID);
        //更新订购单的已收款
        DataRow dr = RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 订单号='" + (sender as ImageButton).CommandArgument + "'");
        // GetInfo, called next, rewrites this total again with the sum of confirmed records only.
        RunSql("Update S_订购单 Set 已收款=" + dr[0].ToString() + " Where 订单号='" + (sender as ImageButton).CommandArgument + "'");
        GetInfo();
    }
    public string SetState(string Str)
    {
        // Any value other than 待确认 is shown as red 已确认 markup.
        if (Str == "待确认")
        {
            return "待确认";
        }
        else
        {
            return "<font color='#FF0000'>已确认</font>";
        }
    }   
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Cell 4 is taken to hold the record's status text.
        if (e.Row.RowType == DataControlRowType.DataRow && e.Row.Cells[4].Text == "已确认")
        {
            e.Row.Cells[4].ForeColor = System.Drawing.Color.Red;
        }
    }
    //填写付款
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (StrToFloat(tbFkje.Text, 0) <= 0)
        {
            MsgBox("付款金额不能小于0");
            tbFkje.Focus();
            return;
        }
        if (ddlBank.SelectedIndex == 0)
        {
            MsgBox("未选择付款到帐号");
            ddlBank.Focus();
            return;
        }
        // Compared against the outstanding amount stored by the last GetInfo call.
        if (StrToFloat(tbFkje.Text, 0) > StrToFloat(lbWsk.ToolTip, 0))
        {
            MsgBox("付款金额大于订单未付款金额");
            tbFkje.Focus();
            return;
        }

        //单据上传
        string SaveFileName = "";	//单据名
        if (upflie.HasFile)
        {
            string sFilePath, sFileExtension;
            FunClass.CreateDirectory("../UploadFiles/Images/");
            sFilePath = upflie.PostedFile.FileName;
            // The text after the last dot is used as the extension; a name with no dot yields the
            // whole name, which then fails the check below.
            sFileExtension = sFilePath.Substring(sFilePath.LastIndexOf(".") + 1);
            if (sFileExtension.ToLower() != "gif" && sFileExtension.ToLower() != "jpg" && sFileExtension.ToLower() != "png")
            {
                MsgBox("上传凭证图片格式错误！");
                return;
            }
            // Integer division gives whole kilobytes, so anything over 3072 KB is refused; for
            // example 3,146,752 bytes gives 3073 and is rejected.
            if (upflie.PostedFile.ContentLength / 1024 > 3 * 1024) //3MB
            {
                MsgBox("上传凭证图片文件超过2MB！");
                return;
            }
            //是GIF JPG PNG 可以保存
            SaveFileName = System.DateTime.Now.ToString("yyyyMMddHHmmss") + "." + sFileExtension.ToLower();
            upflie.PostedFile.SaveAs(Server.MapPath("../UploadFiles/Images/" + SaveFileName));
        }

        // Selecting ID 0 returns an empty table whose schema gives NewRow the right columns.
        string cmd = "Select * From M_收付款 Where ID=0";
        DataRow dr = RunDataTable(cmd).NewRow();
        dr["流水账号"] = GetOrderCode("MO");
        dr["订单号"] = Request["OrderNo"];
        dr["客户名称"] = Session["公司"];
        dr["类别"] = "收入";
        dr["收付方式"] = "销售收款";
        dr["日期"] = GetDate();
        dr["经手人"] = "";
        dr["金额"] = StrToFloat(tbFkje.Text, 0);
        dr["银行"] = ddlBank.SelectedValue;
        dr["发票号"] = "";
        // Bank-transfer records start as pending and count toward the outstanding amount right
        // away.
        dr["状态"] = "待确认";
        dr["发票类型"] = "否";
        // Stays empty when no voucher was uploaded.
        dr["凭证"] = SaveFileName;
        if (tbMemo.Text.Trim() == "")
        {
            dr["备注"] = "销售单号(" + lbOrderNo.Text + ")";
        }
        else
        {
            dr["备注"] = tbMemo.Text + ",销售单号(" + lbOrderNo.Text + ")";
        }
        // The insert goes through the same query text so the adapter can build the insert from
        // that schema.
        RunDataAdapterInsert(cmd, dr);
        GetInfo();
        // The box is cleared after GetInfo has refilled it.
        tbFkje.Text = "";
        MsgBox("付款完成，请等待财务确认收款！");
    }
    //预存款支付
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (StrToFloat(tbFkje0.Text, 0) <= 0)
        {
            MsgBox("付款金额不能小于0");
            tbFkje0.Focus();
            return;
        }
        // The limit is recomputed from the database instead of the page's labels; a missing order
        // is also rejected here.
        DataRow drChk = RunDataRow("Select 订单金额 From S_订购单 Where 订单号='" + SqlText(Request["OrderNo"]) + "' And 客户名称='" + SqlText(Convert.ToString(Session["公司"])) + "'");
        DataRow drPaid = RunDataRow("Select IIF(IsNULL(Sum(金额)),0,Sum(金额)) From M_收付款 Where 订单号='" + SqlText(Request["OrderNo"]) + "'");
        if (drChk == null || StrToFloat(tbFkje0.Text, 0) > StrToFloat(drChk["订单金额"], 0) - StrToFloat(drPaid[0].ToString(), 0))
        {
            MsgBox("付款金额大于订单未付款金额");
            tbFkje0.Focus();
            return;
        }
        DataRow drYck = RunDataRow("Select 预存款 From Client Where ID=" + Session["ShopClientID"]);
        // The payment may not exceed the customer's current prepaid balance.
        if (StrToFloat(tbFkje0.Text, 0) > StrToFloat(drYck["预存款"], 0))
        {
            MsgBox("付款金额大于预存款余额，付款失败。");
            tbFkje0.Focus();
            return;
        }

        //预存款减少
        RunSql("Update Client Set 预存款=预存款-" + StrToFloat(tbFkje0.Text, 0) + " Where ID=" + Session["ShopClientID"]);

        string cmd = "Select * From M_收付款 Where ID=0";
        DataRow dr = RunDataTable(cmd).NewRow();
        dr["流水账号"] = GetOrderCode("MO");
        dr["订单号"] = Request["OrderNo"];
        dr["客户名称"] = Session["公司"];
        dr["类别"] = "收入";
        dr["收付方式"] = "销售收款";
        dr["日期"] = GetDate();
        dr["经手人"] = "";
        dr["金额"] = StrToFloat(tbFkje0.Text, 0);
        // The bank field is set to 预存款 so these records can be told apart from bank transfers.
        dr["银行"] = "预存款";
        dr["发票号"] = "";
        // Prepaid payments are recorded as confirmed at once, so they also count in the order's
        // received total.
        dr["状态"] = "已确认";
        dr["发票类型"] = "否";
        if (tbMemo0.Text.Trim() == "")
        {
            dr["备注"] = "销售单号(" + lbOrderNo.Text + ")";
        }
        else
        {
            dr["备注"] = tbMemo0.Text + ",销售单号(" + lbOrderNo.Text + ")";
        }
        RunDataAdapterInsert(cmd, dr);
        GetInfo();
        MsgBox("付款完成，请等待财务确认收款！");
    }
    protected void liAliPlay_Click(object sender, ImageClickEventArgs e)
    {
        // The setting is checked again here as well as on page load.
        if (ConfigurationManager.AppSettings["Wap_AliPay"].ToString() == "0")
        {
            MsgBox("商家未开通支付宝手机支付，暂时不能使用。");
            return;
        }
        // Uses the formatted outstanding text from the last GetInfo; zero or less means nothing is
        // left to pay.
        if (StrToFloat(lbWsk.Text, 0) <= 0)
        {
            MsgBox("订单未付款必须大于0元");
            return;
        }
        // Order number and amount go unencoded, while the company name is URL-encoded as UTF-8.
        Response.Redirect("../WAP_PAYWAP/alipayto.asp?OrderNo=" + lbOrderNo.Text + "&Money=" + lbWsk.Text + "&Co=" + System.Web.HttpUtility.UrlEncode(hdCo.Value, System.Text.Encoding.UTF8));
    }
    protected void liWxPlay_Click(object sender, ImageClickEventArgs e)
    {
        if (ConfigurationManager.AppSettings["Wap_WxPay"].ToString() == "0")
        {
            MsgBox("商家未开通微信支付，暂时不能使用。");
            return;
        }
        if (StrToFloat(lbWsk.Text, 0) <= 0)
        {
            MsgBox("订单未付款必须大于0元");
            return;
        }
        // The payment kind, order number and formatted outstanding amount are put in session
        // before the redirect.
        Session["Wx_Attach"] = "1";//订单支付
        Session["Wx_OrderNo"] = lbOrderNo.Text;
        Session["Wx_Money"] = lbWsk.Text;
        Response.Redirect("../wxPay/Send.aspx");
    }
}
