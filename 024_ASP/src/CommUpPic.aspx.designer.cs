// Fields of the controls that Product_CommUpPic uses (its markup or compiled page binds them by name).
public partial class Product_CommUpPic
{
    protected global::System.Web.UI.WebControls.Button Button3;
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::ASP.ascx_pagenavigator_ascx MyPage;
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.DropDownList ddlGroup;
    protected global::System.Web.UI.WebControls.DropDownList ddlPp;
    protected global::System.Web.UI.WebControls.DropDownList ddlType;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.TextBox tbKey;
}
