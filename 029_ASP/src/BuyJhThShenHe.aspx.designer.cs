// Fields of the controls that Product_BuyJhThShenHe uses (its markup or compiled page binds them by name).
public partial class Product_BuyJhThShenHe
{
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.TextBox TextBox1;
}
