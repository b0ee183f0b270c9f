// Fields of the controls that Product_KcPdDrComm uses (its markup or compiled page binds them by name).
public partial class Product_KcPdDrComm
{
    protected global::System.Web.UI.WebControls.TextBox tbDr;
}
