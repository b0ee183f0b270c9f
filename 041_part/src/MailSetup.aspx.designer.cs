public partial class System_MailSetup
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.UI.WebControls.TextBox tbSmtp;
    protected System.Web.UI.WebControls.TextBox tbMail;
    protected System.Web.UI.WebControls.TextBox tbMailPass;
    protected System.Web.UI.WebControls.TextBox tbMailForm;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.WebControls.TextBox tbMailTo;
    protected System.Web.UI.WebControls.LinkButton LinkButton1;
}
