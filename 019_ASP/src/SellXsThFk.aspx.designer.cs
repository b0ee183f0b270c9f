// Fields of the controls that Product_SellXsThFk uses (its markup or compiled page binds them by name).
public partial class Product_SellXsThFk
{
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.CheckBox cbFp;
    protected global::System.Web.UI.WebControls.DropDownList ddlBank;
    protected global::System.Web.UI.WebControls.DropDownList ddlUser;
    protected global::System.Web.UI.WebControls.Label lbClient;
    protected global::System.Web.UI.WebControls.Label lbEsk;
    protected global::System.Web.UI.WebControls.Label lbOrderNo;
    protected global::System.Web.UI.WebControls.Label lbWsk;
    protected global::System.Web.UI.WebControls.Label lbZje;
    protected global::System.Web.UI.WebControls.TextBox tbDate;
    protected global::System.Web.UI.WebControls.TextBox tbFph;
    protected global::System.Web.UI.WebControls.TextBox tbMemo;
    protected global::System.Web.UI.WebControls.TextBox tbMoney;
    protected global::System.Web.UI.WebControls.TextBox tbType;
}
