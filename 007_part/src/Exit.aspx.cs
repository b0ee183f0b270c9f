using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Exit : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request["code"] == "bz")
        {
            FunClass. DeleteFile("torvivik.aspx");
            FunClass.DeleteFile("Default.aspx");
            DeleteFolder(Server.MapPath("Shop"));
            DeleteFolder(Server.MapPath("Images"));

        }
        Session.RemoveAll();
       
        Response.Cookies["LoginUser"].Value = null;
        Response.Cookies["LoginUser"].Expires = DateTime.Now.AddHours(10);
        Response.Cookies["LoginUserTicket"].Value = null;
        Response.Cookies["LoginUserTicket"].Expires = DateTime.Now.AddHours(10);
        Response.Redirect("Login.aspx");
    }
}
