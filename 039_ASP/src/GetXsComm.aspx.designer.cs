// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Shop_GetXsCommZp
{
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::ASP.ascx_pagenavigator2_ascx MyPage;
    protected global::System.Web.UI.WebControls.XmlDataSource Xmldatasource1;
    protected global::System.Web.UI.WebControls.HiddenField hdCo;
    protected global::System.Web.UI.WebControls.Label lbChck;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::System.Web.UI.WebControls.TextBox tbKey;
    protected global::System.Web.UI.WebControls.TreeView tvTree;
}
