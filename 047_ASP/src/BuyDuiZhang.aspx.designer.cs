public partial class Money_FenXiDuiZhang
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.UI.WebControls.LinkButton LinkButton12;
    protected System.Web.UI.WebControls.LinkButton LinkButton14;
    protected System.Web.UI.WebControls.TextBox tbBeginDate;
    protected System.Web.UI.WebControls.TextBox tbEndDate;
    protected System.Web.UI.WebControls.TextBox tbCo;
    protected System.Web.UI.WebControls.ImageButton ImageButton2;
    protected System.Web.UI.WebControls.LinkButton LinkButton2;
    protected System.Web.UI.WebControls.HyperLink hlExcel;
    protected System.Web.UI.WebControls.HyperLink hlExcel0;
    protected System.Web.UI.WebControls.GridView GvData;
    protected System.Web.UI.WebControls.Label lbCount;
    protected usercontrol_PageNavigator MyPage;
}
