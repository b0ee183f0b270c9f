// Fields of the controls that Product_GetXsThComm uses (its markup or compiled page binds them by name).
public partial class Product_GetXsThComm
{
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::usercontrol_PageNavigator2 MyPage;
    protected global::System.Web.UI.WebControls.Label lbChck;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::System.Web.UI.WebControls.TextBox tbKey;
}
