// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Shop_GetComm
{
    protected global::System.Web.UI.WebControls.Button Button4;
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected usercontrol_PageNavigator2 MyPage;
    protected global::System.Web.UI.WebControls.Label lbChck;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::System.Web.UI.WebControls.TextBox tbKey;
    protected global::System.Web.UI.WebControls.TreeView tvTree;
}
