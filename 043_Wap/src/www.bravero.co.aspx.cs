/*
 * Clears the SendBool session flag and serves Home.aspx in place, leaving the rest of the session
 * untouched.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public class Wap_www_bravero_co : FunClass
{
    protected Label 预存款;
    protected Label 积分;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Session["SendBool"] = null;
        Server.Transfer("Home.aspx");
    }
}
