public partial class Money_Index
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.UI.WebControls.LinkButton LinkButton3;
    protected System.Web.UI.WebControls.LinkButton LinkButton8;
    protected System.Web.UI.WebControls.LinkButton LinkButton9;
    protected System.Web.UI.WebControls.LinkButton LinkButton1;
    protected System.Web.UI.WebControls.LinkButton LinkButton4;
    protected System.Web.UI.WebControls.LinkButton LinkButton11;
    protected System.Web.UI.WebControls.LinkButton LinkButton13;
    protected System.Web.UI.WebControls.LinkButton LinkButton10;
    protected System.Web.UI.WebControls.LinkButton LinkButton7;
    protected System.Web.UI.WebControls.LinkButton ibUpdata;
    protected System.Web.UI.WebControls.Label lbOrderCount;
    protected System.Web.UI.WebControls.Label lbHjSr;
    protected System.Web.UI.WebControls.Label lbHjZc;
    protected System.Web.UI.WebControls.Label lbHjLr;
    protected System.Web.UI.WebControls.TextBox tbBeginDate;
    protected System.Web.UI.WebControls.TextBox tbEndDate;
    protected System.Web.UI.WebControls.DropDownList ddlBm;
    protected System.Web.UI.WebControls.DropDownList ddlBank;
    protected System.Web.UI.WebControls.DropDownList ddlMoneyType;
    protected System.Web.UI.WebControls.DropDownList ddlType;
    protected System.Web.UI.WebControls.TextBox tbCo;
    protected System.Web.UI.WebControls.ImageButton ImageButton2;
    protected System.Web.UI.WebControls.LinkButton LinkButton2;
    protected System.Web.UI.WebControls.GridView GvData;
    protected System.Web.UI.WebControls.Label lbError;
    protected usercontrol_PageNavigator MyPage;
    protected System.Web.UI.WebControls.Button Button4;
}
