/*
 * User control whose load handler is empty, so it adds no server-side behavior.
 */
using System;
using System.Web;

public partial class Mall_End : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
