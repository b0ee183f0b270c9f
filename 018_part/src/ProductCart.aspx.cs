/*
 * Runs ChkWapLogin on each request and, when lbSo is clicked, redirects to ProductCart.aspx with
 * the posted search_goods form value as the keyword query parameter.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


public partial class Wap_ProductShow : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkWapLogin();
        if (!IsPostBack)
        {
        }
    }
    protected void lbSo_Click(object sender, EventArgs e)
    {
        Response.Redirect("ProductCart.aspx?keyword=" + Request.Form["search_goods"]);
    }
}
