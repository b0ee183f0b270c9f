// Fields of the controls that Product_Sell uses (its markup or compiled page binds them by name).
public partial class Product_Sell
{
    protected global::System.Web.UI.WebControls.Button Button4;
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::usercontrol_PageNavigator MyPage;
    protected global::System.Web.UI.WebControls.DropDownList ddlBm;
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.DropDownList ddlType;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::System.Web.UI.WebControls.Label lbHjWsk;
    protected global::System.Web.UI.WebControls.Label lbOrderCount;
    protected global::System.Web.UI.WebControls.Label lbOrderMoney;
    protected global::System.Web.UI.WebControls.Label lbOrderSn;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
}
