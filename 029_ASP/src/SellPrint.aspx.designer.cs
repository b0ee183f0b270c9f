// Fields of the controls that Product_SellPrint uses (its markup or compiled page binds them by name).
public partial class Product_SellPrint
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
