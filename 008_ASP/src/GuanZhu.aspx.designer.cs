// Controls of the compiled page shop_guanzhu_aspx.cs, declared as its markup would.
public partial class Shop_GuanZhu
{
    protected global::ASP.shop_top_ascx Top1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.LinkButton ibUpdata;
    protected global::System.Web.UI.WebControls.Label lbSnCount;
    protected global::System.Web.UI.WebControls.Label lbMoneyOK;
    protected global::System.Web.UI.WebControls.Label lbErr;
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected global::System.Web.UI.WebControls.Repeater CartList;
    protected global::System.Web.UI.WebControls.Label lbCartSn;
    protected global::System.Web.UI.WebControls.Label lbCartMoney;
    protected global::System.Web.UI.WebControls.ImageButton ibCartEdit;
    protected global::System.Web.UI.UpdatePanel UpdatePanelCart;
    protected global::ASP.shop_end_ascx End1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
