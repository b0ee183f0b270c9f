/*
 * Page with no behavior of its own; Page_Load does nothing.
 */
using System;

public partial class Shop_WzGg : System.Web.UI.Page
{
   
    protected void Page_Load(object sender, EventArgs e)
    { 
    }
}
