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
        // Drops every session value before the cookies are cleared and the user is sent to the
        // home page.
        Session.RemoveAll();

        //清除客户信息
        Response.Cookies["ShopClientID"].Value = null;
        // Clears the stored client ID, its ticket and the login name; the value is emptied, though the expiry is
        // still set ahead, not in the past.
        Response.Cookies["ShopClientID"].Expires = System.DateTime.Now.AddHours(10);
        Response.Cookies["ShopClientIDTicket"].Value = null;
        Response.Cookies["ShopClientIDTicket"].Expires = System.DateTime.Now.AddHours(10);
        Response.Cookies["NetAboutUser"].Value = null;
        Response.Cookies["NetAboutUser"].Expires = System.DateTime.Now.AddDays(10); 

        Response.Redirect("../Default.aspx");
    }
}
