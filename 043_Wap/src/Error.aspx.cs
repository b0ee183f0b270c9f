using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Wap_Msg : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Lower-cases the whole URL first so the three Replace calls match regardless of case,
        // then strips the scheme and page name to leave a bare host and path for typing into a
        // phone.
        Response.Write("请通过手机浏览器登陆，支持所有安卓及苹果手机。<br>手机网址：" + HttpUtility.HtmlEncode(Request.Url.ToString().ToLower().Replace("/default.aspx", "").Replace("http://", "").Replace("/error.aspx", "")));
    }
}
