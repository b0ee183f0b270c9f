public partial class Client_Add
{
    protected System.Web.UI.WebControls.DropDownList ddlGroup;
    protected System.Web.UI.WebControls.DropDownList ddlBm;
    protected System.Web.UI.WebControls.TextBox tbCoName;
    protected System.Web.UI.WebControls.DropDownList ddlUser;
    protected System.Web.UI.WebControls.TextBox tbName;
    protected System.Web.UI.WebControls.DropDownList ddlCk;
    protected System.Web.UI.WebControls.TextBox tbMoveTel;
    protected System.Web.UI.WebControls.TextBox tbTel;
    protected System.Web.UI.WebControls.TextBox tbAddr;
    protected System.Web.UI.WebControls.TextBox tbFax;
    protected System.Web.UI.WebControls.TextBox tbQQ;
    protected System.Web.UI.WebControls.TextBox tbWang;
    protected System.Web.UI.WebControls.TextBox tbWebUrl;
    protected System.Web.UI.WebControls.TextBox tbMail;
    protected System.Web.UI.WebControls.TextBox tbMome;
    protected System.Web.UI.WebControls.DropDownList ddlEMS;
    protected System.Web.UI.WebControls.TextBox tbCo;
    protected System.Web.UI.WebControls.ImageButton ImageButton2;
    protected System.Web.UI.WebControls.TextBox tbUserName;
    protected System.Web.UI.WebControls.TextBox tbPassWord;
    protected System.Web.UI.WebControls.DropDownList ddlHydj;
    protected System.Web.UI.WebControls.TextBox tbHyjf;
    protected System.Web.UI.WebControls.TextBox tbLjxf;
    protected System.Web.UI.WebControls.TextBox tbYck;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.WebControls.CheckBox cbSms;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
