public partial class System_ProductTree
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected System.Web.UI.WebControls.TreeView tvTree;
    protected System.Web.UI.WebControls.TextBox tbEditName;
    protected System.Web.UI.WebControls.TextBox tbEditOrder;
    protected System.Web.UI.WebControls.HiddenField tbEditCode;
    protected System.Web.UI.WebControls.Button Button3;
    protected System.Web.UI.WebControls.Button Button4;
    protected System.Web.UI.WebControls.Button Button5;
    protected System.Web.UI.WebControls.TextBox tbTree1Name;
    protected System.Web.UI.WebControls.TextBox tbTree1Order;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.WebControls.Label lbTreeNode;
    protected System.Web.UI.WebControls.TextBox tbTree2Name;
    protected System.Web.UI.WebControls.TextBox tbTree2Order;
    protected System.Web.UI.WebControls.HiddenField tbTree2Code;
    protected System.Web.UI.WebControls.Button Button2;
}
