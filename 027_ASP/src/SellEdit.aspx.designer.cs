// Fields of the controls that Product_SellEdit uses (its markup or compiled page binds them by name).
public partial class Product_SellEdit
{
    protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.DropDownList ddlUser;
    protected global::System.Web.UI.WebControls.HiddenField hfOrderPrice;
    protected global::System.Web.UI.WebControls.Label lbOrderCount;
    protected global::System.Web.UI.WebControls.Label lbOrderIndex;
    protected global::System.Web.UI.WebControls.Label lbOrderPrice;
    protected global::System.Web.UI.WebControls.TextBox tbAddr;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.TextBox tbDate;
    protected global::System.Web.UI.WebControls.TextBox tbFy;
    protected global::System.Web.UI.WebControls.TextBox tbMan;
    protected global::System.Web.UI.WebControls.TextBox tbMemo;
    protected global::System.Web.UI.WebControls.TextBox tbTel;
    protected global::System.Web.UI.WebControls.TextBox tbYF;
    protected global::System.Web.UI.WebControls.TextBox tbYhje;
}
