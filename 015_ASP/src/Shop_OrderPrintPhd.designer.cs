// Fields for the server controls of web/Shop/OrderPrintPhd.aspx (as a designer file holds them).
public partial class Shop_OrderPrintPhd
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.ImageButton MyPrint;
    protected global::System.Web.UI.WebControls.CheckBox cbPic;
}
