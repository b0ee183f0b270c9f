public partial class _Login {
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.TextBox tbUserName;
    protected global::System.Web.UI.WebControls.TextBox tbPassWord;
    protected global::System.Web.UI.WebControls.TextBox tbCode;
    protected global::System.Web.UI.WebControls.Image ImageCode;
    protected global::System.Web.UI.WebControls.CheckBox cbUserName;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
}
