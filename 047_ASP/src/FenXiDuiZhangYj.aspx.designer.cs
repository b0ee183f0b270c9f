public partial class Money_FenXiDuiZhangYj
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.UI.WebControls.RadioButtonList RadioButtonList1;
    protected System.Web.UI.WebControls.TextBox tbCo;
    protected System.Web.UI.WebControls.TextBox tbBeginDate;
    protected System.Web.UI.WebControls.TextBox tbEndDate;
    protected System.Web.UI.WebControls.LinkButton LinkButton2;
    protected System.Web.UI.WebControls.LinkButton LinkButton7;
    protected System.Web.UI.WebControls.LinkButton LinkButton11;
    protected System.Web.UI.WebControls.LinkButton LinkButton12;
    protected System.Web.UI.WebControls.LinkButton LinkButton13;
    protected System.Web.UI.WebControls.LinkButton LinkButton14;
    protected System.Web.UI.WebControls.GridView GvData;
    protected System.Web.UI.WebControls.Label lbSellSum;
    protected System.Web.UI.WebControls.Label lbSkSum;
    protected System.Web.UI.WebControls.Label lbQkSum;
    protected System.Web.UI.WebControls.HyperLink hlExcel;
    protected System.Web.UI.WebControls.HyperLink hlExcel0;
}
