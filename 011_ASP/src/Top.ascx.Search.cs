using System;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// The shop's top (~/Mall/Top.ascx), built from what its compiled control ASP.mall_top_ascx calls: the
/// logo, the key box and the search button, which opens the product list with the keys, as the
/// hot-search links of the top do.
/// </summary>
public partial class Shop_Top : System.Web.UI.UserControl
{
    protected global::System.Web.UI.WebControls.Image Logo;
    protected global::System.Web.UI.WebControls.TextBox tbKeys;
    protected global::System.Web.UI.WebControls.ImageButton ibSo;

    protected void ibSo_Click(object sender, ImageClickEventArgs e)
    {
        // Session 排列方式 must be set. "0" opens Product.aspx, any other value Product2.aspx, with
        // the encoded keys.
        Response.Redirect((Session["排列方式"].ToString() == "0" ? "Product.aspx" : "Product2.aspx") + "?Keys=" + Server.UrlEncode(tbKeys.Text.Trim()));
    }
}
