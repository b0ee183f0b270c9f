// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Wap_OrderKuaiDi
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Label 快递公司;
    protected global::System.Web.UI.WebControls.Label 快递单号;
}
