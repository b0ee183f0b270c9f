// Controls that top.ascx.cs uses; no markup of the site holds them.
public partial class mall_top_ascx
{
    protected global::System.Web.UI.WebControls.Button btClose;
    protected global::System.Web.UI.WebControls.Panel Shop_NavDemo;
    protected global::System.Web.UI.WebControls.Panel Shop_Nav;
    protected global::System.Web.UI.WebControls.Label lbShopCol1;
    protected global::System.Web.UI.WebControls.Label lbShopCol2;
    protected global::System.Web.UI.WebControls.Label lbShopCol3;
    protected global::System.Web.UI.WebControls.Label lbShopCol4;
    protected global::System.Web.UI.WebControls.Label lbShopCol5;
    protected global::System.Web.UI.WebControls.Label lbShopCol6;
    protected global::System.Web.UI.WebControls.Label lbShopCol7;
    protected global::System.Web.UI.WebControls.Label lbHtmlReBuild;
    protected global::System.Web.UI.WebControls.Label lbTitleCGH;
    protected global::System.Web.UI.WebControls.Label lblclientdg;
    protected global::System.Web.UI.WebControls.Label lbTitleName;
}
