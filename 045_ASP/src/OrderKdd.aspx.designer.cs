// Controls of the page that its class uses and does not declare (from its markup or compiled page).
public partial class Shop_OrderKdd
{
    protected global::System.Web.UI.WebControls.Button Button4;
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton10;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton15;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton3;
    protected global::ASP.ascx_pagenavigator_ascx MyPage;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.DropDownList ddlBm;
    protected global::System.Web.UI.WebControls.DropDownList ddlState;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.LinkButton ibUpdata;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::System.Web.UI.WebControls.Label lbOrderCount;
    protected global::System.Web.UI.WebControls.Label lbOrderMoney;
    protected global::System.Web.UI.WebControls.Label lbOrderSn;
    protected global::System.Web.UI.WebControls.LinkButton lbTab0;
    protected global::System.Web.UI.WebControls.LinkButton lbTab1;
    protected global::System.Web.UI.WebControls.LinkButton lbTab2;
    protected global::System.Web.UI.WebControls.LinkButton lbTab3;
    protected global::System.Web.UI.WebControls.LinkButton lbTab4;
    protected global::System.Web.UI.WebControls.LinkButton lbTab5;
    protected global::System.Web.UI.WebControls.LinkButton lbTab6;
    protected global::System.Web.UI.WebControls.LinkButton lbTab7;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
    protected global::System.Web.UI.WebControls.TextBox tbKey;
}
