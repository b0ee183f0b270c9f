public partial class System_CkEdit
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.UI.WebControls.TextBox 备注;
    protected System.Web.UI.WebControls.TextBox 仓库名称;
    protected System.Web.UI.WebControls.TextBox 仓库地址;
    protected System.Web.UI.WebControls.TextBox 仓管员;
    protected System.Web.UI.WebControls.TextBox 电话;
    protected System.Web.UI.WebControls.GridView GvData;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.WebControls.HiddenField hdCKName;
}
