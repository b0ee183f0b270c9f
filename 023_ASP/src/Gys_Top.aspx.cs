/*
 * Checks the supplier login on every request, then points the About link at a script call that
 * opens About.aspx, passing '400' and '280'.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Gys_Top : FunClass
{
    protected HyperLink hlAbout;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkGysLogin();
        hlAbout.NavigateUrl = "javascript:openwin('About.aspx','400','280');";
    }
}
