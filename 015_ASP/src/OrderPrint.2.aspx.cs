/*
 * Guards the order print page: on first load a request whose session holds neither a shop client
 * ID nor a user name is ended, otherwise the order number is read from the query string.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_OrderPrint : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        this.Server.ScriptTimeout=30000000;
        if (!IsPostBack)
        {
            String txtID;
            //检查无权后退 
            if (Session["ShopClientID"] == null)
            {
                if (Session["BraveroUserName"] == null)
                {
                    // Ends output here, so that request gets an empty page.
                    Response.End();
                }
            }
            txtID = Request.QueryString["OrderNo"].ToString();
        }
    }
    protected void MyPrint_Click(object sender, ImageClickEventArgs e)
    {

    }
}
