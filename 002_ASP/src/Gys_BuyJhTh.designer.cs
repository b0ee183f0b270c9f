public partial class Gys_BuyJhTh {
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.WebControls.LinkButton ibUpdata;
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.Label lbCount;
    protected global::System.Web.UI.WebControls.Label lbMoney;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::ASP.ascx_pagenavigator_ascx MyPage;
}
