/*
 * User control with an empty load handler, so loading it runs no code-behind logic.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Shop_End : UserControl
{
    protected void Page_Load(object sender, System.EventArgs e)
    {

    }
}
