// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Shop_ShopCommMxState
{
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    protected global::System.Web.UI.WebControls.Label lbCount;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::System.Web.UI.WebControls.Label lbSum;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
    protected global::System.Web.UI.WebControls.TextBox tbKey;
}
