public partial class _UpData {
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
    protected global::System.Web.UI.WebControls.LinkButton ibUpdata0;
    protected global::System.Web.UI.WebControls.Panel Panel1;
}
