using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ThoughtWorks.QRCode.Codec;

public partial class _Login : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        HttpBrowserCapabilities browser = Request.Browser;
        // Names are lowered before comparing, so case in the capability string does not matter;
        // these warnings only show a message and loading continues.
        if (browser.Browser.ToLower() == "firefox" || browser.Browser.ToLower() == "applemac-safari")
            MsgBox("提醒：系统后台不支持Firefox、Safari浏览器\\r\\r360、搜狗、猎豹等浏览器请设置为兼容模式\\r\\r推荐使用IE浏览器。");
        if (browser.Type =="IE10")
            MsgBox("提醒：你当前使用的是IE10浏览，请设置为兼容模式。");
        if (browser.Type == "Mozilla11")
            MsgBox("提醒：你当前使用的是IE11浏览，请设置为兼容模式。");

        Session.Timeout = 60;

        if (Request.Url.Host != "localhost")
            if (Request.Url.Host.IndexOf("www.") == -1)
                if (Request.Url.Host.Split(Convert.ToChar(".")).Length == 2)
                {
                    Response.Redirect("http://www." + Request.Url.Host);
                    Response.End();
                }

        // Setup runs only on the first request, so postbacks keep what the user typed.
        if (!Page.IsPostBack)
        {
            if (Authorized == true)
            {
                UpAuthorized();
            }
            else
            {
                UpAuthorized_code();
            }

            if (Request.Cookies["NetBraveroUser"] != null)
            {
                tbUserName.Text = Server.UrlDecode(Request.Cookies["NetBraveroUser"].Value);
                cbUserName.Checked = true;
            }

            // When SysTrue is false the password box shows plain text and the fixed values replace
            // any remembered name.
            if (SysTrue == true)
            {
                tbPassWord.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            }
            else
            {
                tbUserName.Text = "管理员";
                tbPassWord.TextMode = System.Web.UI.WebControls.TextBoxMode.SingleLine;
                tbPassWord.Text = "123456";
            }
        }
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        if (tbUserName.Text.Trim()=="")
        {
            MsgBox("登陆帐号不能为空！");
            tbUserName.Focus();
            return;
        }
        if (tbPassWord.Text.Trim() == "")
        {
            MsgBox("登陆密码不能为空！");
            tbPassWord.Focus();
            return;
        }

        if (cbUserName.Checked == true)
        {
            Response.Cookies["NetBraveroUser"].Value = Server.UrlEncode(tbUserName.Text.ToString().Trim());
            Response.Cookies["NetBraveroUser"].Expires = System.DateTime.Now.AddDays(30);
        }
        else
        {
            // Unchecking still writes the cookie, with a null value and the same 30-day expiry.
            Response.Cookies["NetBraveroUser"].Value = null;
            Response.Cookies["NetBraveroUser"].Expires = System.DateTime.Now.AddDays(30);
        }

        HttpCookie checkCode = Request.Cookies["CheckCode"];
        // The comparison ignores case (third argument true) and also fails when the CheckCode
        // cookie is missing.
        if (checkCode == null || String.Compare(checkCode.Value, tbCode.Text.ToString().Trim(), true) != 0)
        {
            MsgBox("验证码错误！");
            tbCode.Text = "";
            tbCode.Focus();
            return;
        }

        // Single quotes in the name are doubled before it is spliced into the literal, e.g. O'Neil
        // becomes O''Neil.
        DataRow er = RunDataRow("Select 密码 From A_人事 Where 姓名='" + tbUserName.Text.ToString().Trim().Replace("'", "''") + "'");

        if (er == null)
        {
            MsgBox("用户不存在！");
            tbCode.Text = "";
            tbUserName.Focus();
            return;
        }

        // The check is an exact, case-sensitive string match between the stored 密码 text and md5 of
        // the trimmed password with length argument 32.
        if (er["密码"].ToString() == md5(tbPassWord.Text.ToString().Trim(), 32))
        {
            Session["BraveroUserName"] = tbUserName.Text.ToString().Trim();
            Response.Cookies["LoginUser"].Value = Server.UrlEncode(tbUserName.Text.ToString().Trim());
            Response.Cookies["LoginUser"].Expires = System.DateTime.Now.AddHours(10);
            WriteLoginTicket("LoginUser");
            SysInit();
            Response.Redirect("torvivik.aspx");
        }
        else
        {
            MsgBox("员工登陆密码错误！");
            tbCode.Text = "";
            tbPassWord.Focus();
        }
    }
}
