// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Shop_AdPic
{
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.LinkButton lbTab6;
    protected global::System.Web.UI.WebControls.LinkButton lbTab7;
}
