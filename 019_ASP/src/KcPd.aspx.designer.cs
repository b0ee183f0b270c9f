// Fields of the controls that Product_KcPd uses (its markup or compiled page binds them by name).
public partial class Product_KcPd
{
    protected global::System.Web.UI.WebControls.Button Button5;
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton3;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton4;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton5;
    protected global::ASP.ascx_pagenavigator_ascx MyPage;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.LinkButton ibUpdata;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
}
