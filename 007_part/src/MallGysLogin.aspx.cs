/*
 * Runs the supplier login page. Page_Load warns about some browsers and, on first load, fills the
 * account box from the NetGysUser cookie, or with fixed values when SysTrue is false. On submit it
 * checks the fields, the remember cookie and the CheckCode cookie, then reads ID, 密码, 状态 and 公司
 * from 供应商 by 用户名. A matching md5 password with 状态 other than "1" updates the login counters and
 * stores the company name in session and a LoginGysName cookie. It then calls WriteLoginTicket and
 * SysInitGys and redirects to Gys/torvivik.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ThoughtWorks.QRCode.Codec;

public class _GysLogin : FunClass
{
    /// <summary>
    /// The class is not partial, so the page controls are declared here; ASP.NET binds each field
    /// to the markup control whose ID matches its name.
    /// </summary>
    protected TextBox tbUserName;
    protected TextBox tbPassWord;
    protected TextBox tbCode;
    protected System.Web.UI.WebControls.Image ImageCode;
    protected CheckBox cbUserName;
    protected ImageButton ImageButton1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        HttpBrowserCapabilities browser = Request.Browser;
        // Names are lowered before comparing; the warnings only show a message and loading
        // continues.
        if (browser.Browser.ToLower() == "firefox" || browser.Browser.ToLower() == "applemac-safari")
            MsgBox("提醒：系统后台不支持Firefox、Safari浏览器\\r\\r360、搜狗、猎豹等浏览器请设置为兼容模式\\r\\r推荐使用IE浏览器。");
        if (browser.Type == "IE10")
            MsgBox("提醒：你当前使用的是IE10浏览，请设置为兼容模式。");

        Session.Timeout = 60;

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

            if (Request.Cookies["NetGysUser"] != null)
            {
                tbUserName.Text = Server.UrlDecode(Request.Cookies["NetGysUser"].Value);
                cbUserName.Checked = true;
            }

            // With SysTrue false the password box is plain text and fixed values replace any
            // remembered name.
            if (SysTrue == true)
            {
                tbPassWord.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            }
            else
            {
                tbUserName.Text = "gys";
                tbPassWord.TextMode = System.Web.UI.WebControls.TextBoxMode.SingleLine;
                tbPassWord.Text = "123456";
            }
        }
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
        if (tbUserName.Text.Trim() == "")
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
            Response.Cookies["NetGysUser"].Value = Server.UrlEncode(tbUserName.Text.ToString().Trim());
            Response.Cookies["NetGysUser"].Expires = System.DateTime.Now.AddDays(30);
        }
        else
        {
            // Unchecking writes a null value with a 30-day expiry rather than expiring the cookie.
            Response.Cookies["NetGysUser"].Value = null;
            Response.Cookies["NetGysUser"].Expires = System.DateTime.Now.AddDays(30);
        }

        HttpCookie checkCode = Request.Cookies["CheckCode"];
        // The code match ignores case and fails when the CheckCode cookie is absent.
        if (checkCode == null || String.Compare(checkCode.Value, tbCode.Text.ToString().Trim(), true) != 0)
        {
            MsgBox("验证码错误！");
            tbCode.Text = "";
            tbCode.Focus();
            return;
        }

        // Quotes in the name are doubled before splicing, so O'Neil is sent as O''Neil.
        DataRow er = RunDataRow("Select ID,密码,状态,公司 From 供应商 Where 用户名='" + tbUserName.Text.Trim().Replace("'", "''") + "'");

        if (er == null)
        {
            MsgBox("供应商帐号不存在！");
            tbCode.Text = "";
            tbUserName.Focus();
            return;
        }

        if (er["密码"].ToString() == md5(tbPassWord.Text.ToString().Trim(), 32))
        {

            // The lock check runs only after the password matches, so a wrong password on a locked
            // account still reports a wrong password.
            if (er["状态"].ToString() == "1")
            {
                MsgBox("帐号处于锁定或待审核状态，无法登陆。");
                tbCode.Text = "";
                return;
            }

            // Only successful, unlocked logins reach this update, which adds one to 登陆次数 and sets
            // 上次登陆 to now() for the same 用户名.
            RunSql("Update 供应商 set 登陆次数=登陆次数+1,上次登陆=now() Where 用户名='" + tbUserName.Text.Trim().Replace("'", "''") + "'");

            // The session and cookie hold the 公司 value, not the login name, so later pages
            // identify the supplier by its company name.
            Session["BraveroGysName"] = er["公司"].ToString();
            Response.Cookies["LoginGysName"].Value = Server.UrlEncode(er["公司"].ToString());
            Response.Cookies["LoginGysName"].Expires = System.DateTime.Now.AddHours(10);
            WriteLoginTicket("LoginGysName");
            SysInitGys();
            Response.Redirect("Gys/torvivik.aspx");
        }
        else
        {
            MsgBox("供应商登陆密码错误！");
            tbCode.Text = "";
            tbPassWord.Focus();
        }
    }
}
