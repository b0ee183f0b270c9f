public partial class Client_GysAdd
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.UI.WebControls.DropDownList ddlGroup;
    protected System.Web.UI.WebControls.DropDownList ddlCk;
    protected System.Web.UI.WebControls.TextBox tbCoName;
    protected System.Web.UI.WebControls.TextBox tbName;
    protected System.Web.UI.WebControls.TextBox tbZw;
    protected System.Web.UI.WebControls.TextBox tbAddr;
    protected System.Web.UI.WebControls.TextBox tbMoveTel;
    protected System.Web.UI.WebControls.TextBox tbTel;
    protected System.Web.UI.WebControls.TextBox tbMail;
    protected System.Web.UI.WebControls.TextBox tbFax;
    protected System.Web.UI.WebControls.TextBox tbCode;
    protected System.Web.UI.WebControls.TextBox tbWebUrl;
    protected System.Web.UI.WebControls.TextBox 开户行;
    protected System.Web.UI.WebControls.TextBox 帐号;
    protected System.Web.UI.WebControls.TextBox tbMome;
    protected System.Web.UI.WebControls.TextBox tbQQ;
    protected System.Web.UI.WebControls.TextBox tbWang;
    protected System.Web.UI.WebControls.TextBox tbUserName;
    protected System.Web.UI.WebControls.TextBox tbPassWord;
    protected System.Web.UI.WebControls.Button Button1;
}
