/*
 * A mobile ordering login page. On the first load it sends requests without a Type query value to
 * Home.aspx and restores the remembered user name. If a protected NetAboutUser cookie is present,
 * it signs the client in from that cookie and redirects. Otherwise it sets the title from the user
 * agent, which marks WeChat's in-app browser. The login click looks up a Client row by user name
 * or phone and compares MD5 hashes. On success it fills the session, cookies and login ticket. The
 * ProtectClientId and UnprotectClientId pair round-trips the client id through MachineKey under
 * the purpose "NetAboutUser".
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class Wap_Default : FunClass
{
    protected TextBox tbHyUserName;
    protected TextBox tbHyPassWord;
    protected Button ibLogin;
    protected HyperLink UserReg;
    protected HtmlForm form1;

    /// <summary>
    /// Page-level strings filled in Page_Load on every request; MyBg ends up as "1" to "4".
    /// </summary>
    public string WebTitle = "";
    public string SiteTitle = "";
    public string MyBg = "";
    public string CoName = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            if (Authorized) UpAuthorized();
            else UpAuthorized_code();
            // Without a Type value the request is handed to Home.aspx, and Response.End stops the
            // rest of this handler.
            if (Request["Type"] == null)
            {
                Server.Transfer("Home.aspx");
                Response.End();
            }
            // The cookie is written only when absent, so an existing cbPicShow choice is kept
            // rather than reset to "True".
            if (Request.Cookies["cbPicShow"] == null)
            {
                Response.Cookies["cbPicShow"].Value = "True";
                Response.Cookies["cbPicShow"].Expires = DateTime.Now.AddDays(90);
            }
            if (Request.Cookies["NetHyUser"] != null)
                tbHyUserName.Text = Server.UrlDecode(Request.Cookies["NetHyUser"].Value);
            // Auto-login path. An unreadable or tampered cookie makes UnprotectClientId return "".
            // TryParse then leaves 0, so "0" is stored and looked up like any other id.
            if (Request.Cookies["NetAboutUser"]!=null && Request.Cookies["NetAboutUser"].Value != "")
            {
                int cookieClientId;
                int.TryParse(UnprotectClientId(Request.Cookies["NetAboutUser"].Value), out cookieClientId);
                Session["ShopClientID"] = cookieClientId.ToString();
                Response.Cookies["ShopClientID"].Value = cookieClientId.ToString();
                Response.Cookies["ShopClientID"].Expires = DateTime.Now.AddHours(30);
                WriteLoginTicket("ShopClientID");
                // The session and cookies are already set before this existence check. When no row
                // matches, the user is sent to Exit.aspx with a message.
                DataRow MyDr = RunDataRow("Select ID From Client Where ID=" + Session["ShopClientID"] + "");
                if (MyDr == null)
                {
                    MsgBoxUrl("绑定帐号不存在，请重新登录。", "Exit.aspx");
                    return;
                }
                SysShopInit();
                RunSql("Update Client set 登陆次数=登陆次数+1,上次登陆=now() Where ID=" + Session["ShopClientID"] + "");
                Response.Redirect("Home.aspx");
                Response.End();
            }
            string current = Request.ServerVariables["HTTP_USER_AGENT"];
            if (current.ToLower().IndexOf("micromessenger") > -1)
            {
                this.ibLogin.Text = "登 录";
                WebTitle = "微信订货系统";
            }
            else
            {
                ibLogin.Text = "登 录";
                WebTitle = "手机订货系统";
            }
            // When SysTrue is false, the form is prefilled with demo credentials and the password
            // box shows plain text.
            if (SysTrue)
            {
                tbHyPassWord.TextMode = TextBoxMode.Password;
            }
            else
            {
                tbHyUserName.Text = "test";
                tbHyPassWord.TextMode = TextBoxMode.SingleLine;
                tbHyPassWord.Text = "123456";
            }
        }
        // Runs on postbacks too, so the site and company names are re-read from the rows with ID 1
        // on every request.
        DataRow dr = RunDataRow("Select 网站名称,会员注册 From 销售设置 Where ID=1");
        this.SiteTitle = dr["网站名称"].ToString();
        dr = RunDataRow("Select 公司简称 From A_企业信息 Where ID=1");
        this.CoName = dr["公司简称"].ToString();
        Random ro = new Random();
        // Random.Next excludes the upper bound, so ir is 1, 2, 3 or 4.
        int ir = ro.Next(1, 5);
        MyBg = ir.ToString();
    }

    /// <summary>
    /// 登陆验证
    /// </summary>
    protected void ibLogin_Click1(object sender, EventArgs e)
    {
        if (tbHyUserName.Text.Trim() == "")
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "Public.tips({ content:'会员名称不能为空！'});", true);
            tbHyUserName.Focus();
            return;
        }
        if (tbHyPassWord.Text.Trim() == "")
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "Public.tips({ content:'密码不能为空！'});", true);
            tbHyPassWord.Focus();
            return;
        }
        // The user name cookie is written before the credentials are checked, so it is remembered
        // even after a failed login.
        Response.Cookies["NetHyUser"].Value = Server.UrlEncode(tbHyUserName.Text.Trim());
        Response.Cookies["NetHyUser"].Expires = DateTime.Now.AddDays(30);
        // Single quotes are doubled to keep the value inside the SQL literal. The input matches
        // either the 用户名 or the 手机 column.
        DataRow MyDr = RunDataRow("Select ID,密码,状态 From Client Where 用户名='" + tbHyUserName.Text.Trim().Replace("'", "''") + "' or 手机='" + tbHyUserName.Text.Trim().Replace("'", "''") + "'");
        if (MyDr == null)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "Public.tips({ content:'会员用户名或手机号不存在！'});", true);
            tbHyUserName.Focus();
            return;
        }
        // The stored hash and the 32-character MD5 of the trimmed input are both upper-cased, so
        // hex case does not matter.
        if (MyDr["密码"].ToString().ToUpper() == md5(tbHyPassWord.Text.Trim(), 32).ToUpper())
        {
            // Status "1" blocks login before the login count is updated or any session value is
            // set.
            if (MyDr["状态"].ToString() == "1")
            {
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "Public.tips({ content:'会员帐号处于待审核状态，暂时不能登陆！'});", true);
                return;
            }
            // The counter and last-login time are updated here, the same update the cookie path
            // performs.
            RunSql("Update Client set 登陆次数=登陆次数+1,上次登陆=now() Where ID=" + MyDr["ID"] + "");
            Session["ShopClientID"] = MyDr["ID"].ToString();
            Response.Cookies["ShopClientID"].Value = MyDr["ID"].ToString();
            Response.Cookies["ShopClientID"].Expires = DateTime.Now.AddHours(30);
            WriteLoginTicket("ShopClientID");
            Response.Cookies["NetAboutUser"].Value = ProtectClientId(MyDr["ID"].ToString());
            Response.Cookies["NetAboutUser"].Expires = DateTime.Now.AddDays(30);
            // When the button carries this text, the NetAboutUser cookie lifetime is extended from
            // 30 to 99 days.
            if (this.ibLogin.Text == "绑定微信帐号")
            {
                Response.Cookies["NetAboutUser"].Value = ProtectClientId(MyDr["ID"].ToString());
                Response.Cookies["NetAboutUser"].Expires = DateTime.Now.AddDays(99);
            }
            SysShopInit();
            Response.Redirect("Home.aspx");
            return;
        }
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "Public.tips({ content:'会员帐号密码错误！'});", true);
        tbHyPassWord.Focus();
    }

    /// <summary>
    /// MachineKey.Protect encrypts and signs the bytes for this purpose only. UrlTokenEncode makes
    /// the result cookie-safe base64.
    /// </summary>
    private static string ProtectClientId(string id)
    {
        byte[] data = MachineKey.Protect(Encoding.UTF8.GetBytes(id), "NetAboutUser");
        return HttpServerUtility.UrlTokenEncode(data);
    }

    /// <summary>
    /// Both a null result and any exception become "", so callers receive an empty string instead
    /// of an error.
    /// </summary>
    private static string UnprotectClientId(string value)
    {
        try
        {
            byte[] data = MachineKey.Unprotect(HttpServerUtility.UrlTokenDecode(value), "NetAboutUser");
            return data == null ? "" : Encoding.UTF8.GetString(data);
        }
        catch (Exception)
        {
            return "";
        }
    }
}
