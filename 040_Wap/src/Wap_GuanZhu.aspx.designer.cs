// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Wap_GuanZhu
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.TextBox tbKeys;
    protected global::System.Web.UI.WebControls.LinkButton lbSo;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.Repeater OrderList;
    protected global::System.Web.UI.WebControls.Label lbSnCount;
    protected global::System.Web.UI.WebControls.Label lbMoneyOK;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.CheckBox cbPicShow;
    protected global::System.Web.UI.WebControls.Label lbCommCount;
    protected global::System.Web.UI.WebControls.Label lbPageCount;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected global::System.Web.UI.WebControls.DropDownList ddlPage;
    protected global::Wap_foot foot;
}
