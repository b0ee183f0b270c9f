public partial class _Default {
    protected global::System.Web.UI.WebControls.TextBox tbHyUserName;
    protected global::System.Web.UI.WebControls.TextBox tbHyPassWord;
    protected global::System.Web.UI.WebControls.TextBox tbHyCode;
    protected global::System.Web.UI.WebControls.CheckBox cbHyUserName;
}
