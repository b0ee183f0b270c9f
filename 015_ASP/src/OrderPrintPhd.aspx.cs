/*
 * Raises the script timeout each time the print page loads; the print button's click handler is
 * empty and does nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_OrderPrintPhd : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Server.ScriptTimeout = 30000000;
        
    }

    protected void MyPrint_Click(object sender, ImageClickEventArgs e)
    {
    }
}
