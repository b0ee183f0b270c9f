// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Product_FxdAdd
{
    protected global::System.Web.UI.WebControls.DropDownList ddlEMS;
    protected global::System.Web.UI.WebControls.TextBox tbAddr;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.TextBox tbCommBh;
    protected global::System.Web.UI.WebControls.TextBox tbCommMc;
    protected global::System.Web.UI.WebControls.TextBox tbDate;
    protected global::System.Web.UI.WebControls.TextBox tbDate0;
    protected global::System.Web.UI.WebControls.TextBox tbMan;
    protected global::System.Web.UI.WebControls.TextBox tbTel;
    protected global::System.Web.UI.WebControls.TextBox tbif;
    protected global::System.Web.UI.WebControls.TextBox tbjg;
}
