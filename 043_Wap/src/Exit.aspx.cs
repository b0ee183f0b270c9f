/*
 * Logs the visitor out by clearing and ending the session, expiring two cookies and serving
 * Home.aspx in place.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class Wap_Exit : FunClass
{
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Session["SendBool"] = null;
        Session.Clear();
        Session.Abandon();
        // An expiry date one day in the past tells the browser to delete the cookie.
        Response.Cookies["NetAboutUser"].Expires = DateTime.Now.AddDays(-1);
        Response.Cookies["NetHyUser"].Expires = DateTime.Now.AddDays(-1);
        Server.Transfer("Home.aspx");
    }
}
