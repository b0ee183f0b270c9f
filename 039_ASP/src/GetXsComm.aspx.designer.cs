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
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.HiddenField lbCbjg;
    protected global::System.Web.UI.WebControls.HiddenField lbDw;
    protected global::System.Web.UI.WebControls.HiddenField lbXh;
    protected global::System.Web.UI.WebControls.HiddenField txBh;
    protected global::System.Web.UI.WebControls.HiddenField txCk;
    protected global::System.Web.UI.WebControls.HiddenField txName;
}
