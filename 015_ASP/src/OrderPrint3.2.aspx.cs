/*
 * Page class derived from FunClass whose load and image-button click handlers are both empty, so
 * neither does any work.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MyFunctions;

public partial class Shop_OrderPrint3 : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
    }

}
