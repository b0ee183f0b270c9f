// Fields of the controls that Product_TongZhi uses (its markup or compiled page binds them by name).
public partial class Product_TongZhi
{
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.Button Button3;
    protected global::System.Web.UI.WebControls.DropDownList ddlState;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.TextBox tbMail;
    protected global::System.Web.UI.WebControls.TextBox tbMailText;
    protected global::System.Web.UI.WebControls.TextBox tbMan;
    protected global::System.Web.UI.WebControls.TextBox tbOrderNo;
    protected global::System.Web.UI.WebControls.TextBox tbSmsText;
    protected global::System.Web.UI.WebControls.TextBox tbTel;
}
