public partial class Money_FenXiDuiZhangExcel
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
