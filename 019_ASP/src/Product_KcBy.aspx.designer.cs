// Fields of the controls that Product_KcBy uses (its markup or compiled page binds them by name).
public partial class Product_KcBy
{
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::usercontrol_PageNavigator MyPage;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
}
