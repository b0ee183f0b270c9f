// Fields for the server controls of the markup (as a designer file holds them).
public partial class Shop_YunFei
{
    protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.ListBox lbSF;
    protected global::System.Web.UI.WebControls.Button Button5;
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.DropDownList 省份;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.TextBox 首重;
    protected global::System.Web.UI.WebControls.Button Button4;
    protected global::System.Web.UI.WebControls.Button Button6;
    protected global::System.Web.UI.WebControls.TextBox 首重费用;
    protected global::System.Web.UI.WebControls.TextBox 续重;
    protected global::System.Web.UI.WebControls.TextBox 续重费用;
    protected global::System.Web.UI.WebControls.TextBox 备注;
}
