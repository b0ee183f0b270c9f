// Fields of the controls that Product_BuyJhThPrint uses (its markup or compiled page binds them by name).
public partial class Product_BuyJhThPrint
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
