/*
 * Runs the WAP login check on every load and, on a search click, redirects to ProductCart.aspx
 * with the posted search_goods form value as the keyword query parameter.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Wap_Tree : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected Wap_foot End1;
    protected HtmlForm form1;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkWapLogin();
    }

    protected void lbSo_Click(object sender, EventArgs e)
    {
        // The form value is appended as it arrives, so an empty search box gives an empty keyword.
        Response.Redirect("ProductCart.aspx?keyword=" + Request.Form["search_goods"]);
    }
}
