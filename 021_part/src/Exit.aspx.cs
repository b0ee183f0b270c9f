/*
 * Logs the shop user out by clearing all session state, overwriting the ShopClientID,
 * ShopClientIDTicket and NetAboutUser cookies with empty values, and sending the browser back to
 * the site's default page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_Exit : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Session.RemoveAll();
        // Each cookie is written to the response with a null value and a new expiry, so the
        // browser's stored value is replaced by an empty one.
        Response.Cookies["ShopClientID"].Value = null;
        Response.Cookies["ShopClientID"].Expires = DateTime.Now.AddHours(30);
        Response.Cookies["ShopClientIDTicket"].Value = null;
        Response.Cookies["ShopClientIDTicket"].Expires = DateTime.Now.AddHours(30);
        Response.Cookies["NetAboutUser"].Value = null;
        Response.Cookies["NetAboutUser"].Expires = DateTime.Now.AddDays(10);
        Response.Redirect("../Default.aspx");
    }
}
