// Fields of the controls that Product_SellDrComm uses (its markup or compiled page binds them by name).
public partial class Product_SellDrComm
{
    protected global::System.Web.UI.WebControls.HiddenField hdCo;
    protected global::System.Web.UI.WebControls.TextBox tbDr;
}
