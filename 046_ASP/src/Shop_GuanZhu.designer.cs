// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Shop_GuanZhu
{
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected global::System.Web.UI.WebControls.Repeater CartList;
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    protected global::System.Web.UI.WebControls.Label lbCartMoney;
    protected global::System.Web.UI.WebControls.Label lbCartSn;
    protected global::System.Web.UI.WebControls.Label lbErr;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::System.Web.UI.WebControls.Label lbMoneyOK;
    protected global::System.Web.UI.WebControls.Label lbSnCount;
}
