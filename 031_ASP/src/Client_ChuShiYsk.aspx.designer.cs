public partial class Client_ChuShiYsk
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
    protected System.Web.UI.WebControls.TextBox tbCo;
    protected System.Web.UI.WebControls.ImageButton ImageButton2;
    protected System.Web.UI.WebControls.TextBox tbMan;
    protected System.Web.UI.WebControls.TextBox tbPrice;
    protected System.Web.UI.WebControls.TextBox tbDate;
    protected System.Web.UI.WebControls.DropDownList ddlUser;
    protected System.Web.UI.WebControls.TextBox tbMemo;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.WebControls.HiddenField tbTel;
    protected System.Web.UI.WebControls.HiddenField tbAddr;
}
