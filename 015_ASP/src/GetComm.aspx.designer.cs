// Controls of the page (web/Product/GetComm.aspx) that its class uses and does not declare.
public partial class Product_GetComm
{
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected usercontrol_PageNavigator2 MyPage;
    protected global::System.Web.UI.WebControls.Label lbChck;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::System.Web.UI.WebControls.TextBox tbKey;
    protected global::System.Web.UI.WebControls.TreeView tvTree;
}
