// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Shop_HuanHuoAdd
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.TextBox 公司;
    protected global::System.Web.UI.WebControls.TextBox 地址;
    protected global::System.Web.UI.WebControls.TextBox 电话;
    protected global::System.Web.UI.WebControls.TextBox 联系人;
}
