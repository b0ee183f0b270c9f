public partial class System_Brand
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.UI.WebControls.LinkButton LinkButton3;
    protected System.Web.UI.WebControls.LinkButton ibUpdata;
    protected System.Web.UI.WebControls.GridView GvData;
    protected usercontrol_PageNavigator MyPage;
    protected System.Web.UI.WebControls.Button Button4;
}
