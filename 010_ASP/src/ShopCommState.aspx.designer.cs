// Controls of the compiled page shop_shopcommstate_aspx.cs, declared as its markup would.
public partial class Shop_ShopCommState
{
    protected global::ASP.shop_top_ascx Top1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton7;
    protected global::System.Web.UI.WebControls.Label lbCount;
    protected global::System.Web.UI.WebControls.Label lbSum;
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.Repeater CartList;
    protected global::System.Web.UI.WebControls.Label lbCartSn;
    protected global::System.Web.UI.WebControls.Label lbCartMoney;
    protected global::System.Web.UI.WebControls.LinkButton ibCartEdit;
    protected global::System.Web.UI.UpdatePanel UpdatePanelCart;
    protected global::ASP.shop_end_ascx End1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
