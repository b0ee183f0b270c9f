// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class ShopAdmin_YunFei
{
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected usercontrol_PageNavigator MyPage;
}
