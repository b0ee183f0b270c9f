/*
 * Logs the WAP user out on page load by clearing session data and cookies, then redirecting to the
 * home page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Wap_Exit : System.Web.UI.Page
{
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Session.RemoveAll();
        // A past expiry date tells the browser to delete this cookie.
        Response.Cookies["NetHyUser"].Expires = System.DateTime.Now.AddDays(-1);
        // These cookies are overwritten with empty values that the browser keeps for 28 hours, or
        // 10 days for NetAboutUser, rather than being deleted.
        Response.Cookies["ShopClientID"].Value = null;
        Response.Cookies["ShopClientID"].Expires = System.DateTime.Now.AddHours(28);
        Response.Cookies["ShopClientIDTicket"].Value = null;
        Response.Cookies["ShopClientIDTicket"].Expires = System.DateTime.Now.AddHours(28);
        Response.Cookies["NetAboutUser"].Value = null;
        Response.Cookies["NetAboutUser"].Expires = System.DateTime.Now.AddDays(10);
        // Cookie changes must come before this call, which ends the response.
        Response.Redirect("Default.aspx");
    }

}
