// Fields of the controls that Product_GetQiTaCuKuEdit uses (its markup or compiled page binds them by name).
public partial class Product_GetQiTaCuKuEdit
{
    protected global::System.Web.UI.WebControls.Button Button4;
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::usercontrol_PageNavigator MyPage;
    protected global::System.Web.UI.WebControls.XmlDataSource Xmldatasource1;
    protected global::System.Web.UI.WebControls.Label lbChck;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::System.Web.UI.WebControls.TextBox tbKey;
    protected global::System.Web.UI.WebControls.TreeView tvTree;
}
