// Fields of the controls that Product_Kcdb uses (its markup or compiled page binds them by name).
public partial class Product_Kcdb
{
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::usercontrol_PageNavigator MyPage;
    protected global::System.Web.UI.WebControls.DropDownList ddlCkDc;
    protected global::System.Web.UI.WebControls.DropDownList ddlCkDr;
    protected global::System.Web.UI.WebControls.Label lbCount;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
    protected global::System.Web.UI.WebControls.TextBox tbKey;
}
