// Fields for the server controls of the markup (as a designer file holds them).
public partial class Shop_GenZong
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Label lbCo;
    protected global::System.Web.UI.WebControls.GridView GvData;
}
