// Fields of the controls that Product_CommClientPrice2 uses (its markup or compiled page binds them by name).
public partial class Product_CommClientPrice2
{
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::ASP.ascx_pagenavigator2_ascx MyPage;
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.DropDownList ddlGroup;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.HiddenField hdClientID;
    protected global::System.Web.UI.WebControls.HiddenField hdHydj;
    protected global::System.Web.UI.WebControls.HyperLink hlExcel;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
}
