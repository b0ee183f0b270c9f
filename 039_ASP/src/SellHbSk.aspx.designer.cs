public partial class ShopAdmin_SellHbSk
{
    protected System.Web.UI.WebControls.TextBox tbBeginDate;
    protected System.Web.UI.WebControls.TextBox tbEndDate;
    protected System.Web.UI.WebControls.TextBox tbCo;
    protected System.Web.UI.WebControls.ImageButton ImageButton2;
    protected System.Web.UI.WebControls.LinkButton LinkButton1;
    protected System.Web.UI.WebControls.Label lbYck;
    protected System.Web.UI.WebControls.CheckBox cbYck;
    protected System.Web.UI.WebControls.TextBox tbMoney;
    protected System.Web.UI.WebControls.DropDownList ddlBank;
    protected System.Web.UI.WebControls.DropDownList ddlUser;
    protected System.Web.UI.WebControls.Label lbXsMoney;
    protected System.Web.UI.WebControls.Label lbTkMoney;
    protected System.Web.UI.WebControls.Label lbMoney;
    protected System.Web.UI.WebControls.LinkButton LinkButton3;
    protected System.Web.UI.WebControls.GridView GvData;
    protected System.Web.UI.WebControls.LinkButton LinkButton4;
    protected System.Web.UI.WebControls.GridView GvData0;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
