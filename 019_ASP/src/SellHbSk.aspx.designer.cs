// Fields of the controls that Product_SellHbSk uses (its markup or compiled page binds them by name).
public partial class Product_SellHbSk
{
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.GridView GvData0;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    protected global::System.Web.UI.WebControls.CheckBox cbYck;
    protected global::System.Web.UI.WebControls.DropDownList ddlBank;
    protected global::System.Web.UI.WebControls.DropDownList ddlUser;
    protected global::System.Web.UI.WebControls.Label lbMoney;
    protected global::System.Web.UI.WebControls.Label lbTkMoney;
    protected global::System.Web.UI.WebControls.Label lbXsMoney;
    protected global::System.Web.UI.WebControls.Label lbYck;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.TextBox tbMoney;
}
