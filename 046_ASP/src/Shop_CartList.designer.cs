// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Shop_CartList
{
    protected global::System.Web.UI.WebControls.Label lb免运费金额;
}
