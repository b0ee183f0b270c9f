// Fields of the controls that Product_SellXsTh uses (its markup or compiled page binds them by name).
public partial class Product_SellXsTh
{
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::usercontrol_PageNavigator MyPage;
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.Label lbCount;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::System.Web.UI.WebControls.Label lbMoney;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
}
