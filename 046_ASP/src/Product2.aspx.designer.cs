// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Mall_Product2
{
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected global::ASP.mall_end_ascx End1;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
    protected global::System.Web.UI.WebControls.DataList OrderList;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::ASP.mall_top_ascx Top1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.DataList dListPp;
    protected global::System.Web.UI.WebControls.DataList ddlNews;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.LinkButton ibUpdata;
    protected global::System.Web.UI.WebControls.Label lbCommCount;
    protected global::System.Web.UI.WebControls.Label lbDir;
    protected global::System.Web.UI.WebControls.Label lbErr;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::System.Web.UI.WebControls.Label lbMoneyOK;
    protected global::System.Web.UI.WebControls.LinkButton lbPrice1;
    protected global::System.Web.UI.WebControls.LinkButton lbPrice2;
    protected global::System.Web.UI.WebControls.LinkButton lbPrice3;
    protected global::System.Web.UI.WebControls.LinkButton lbPrice4;
    protected global::System.Web.UI.WebControls.LinkButton lbPrice5;
    protected global::System.Web.UI.WebControls.LinkButton lbPrice6;
    protected global::System.Web.UI.WebControls.LinkButton lbPrice7;
    protected global::System.Web.UI.WebControls.LinkButton lbPrice8;
    protected global::System.Web.UI.WebControls.Label lbSnCount;
    protected global::System.Web.UI.WebControls.LinkButton lbType1;
    protected global::System.Web.UI.WebControls.LinkButton lbType2;
    protected global::System.Web.UI.WebControls.LinkButton lbType3;
    protected global::System.Web.UI.WebControls.LinkButton lbType4;
}
