// Controls of the compiled page mall_productshow_aspx.cs, declared as its markup would.
public partial class Shop_ProductShow
{
    protected Shop_Top Top1;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.DataList ddlNews;
    protected global::System.Web.UI.WebControls.Label lbDir;
    protected global::System.Web.UI.WebControls.TextBox tbSn;
    protected global::System.Web.UI.WebControls.Label lbStr;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    protected global::System.Web.UI.WebControls.DataList TcListMx;
    protected global::System.Web.UI.WebControls.Repeater CartList;
    protected global::System.Web.UI.WebControls.Label lbCartSn;
    protected global::System.Web.UI.WebControls.Label lbCartMoney;
    protected global::System.Web.UI.WebControls.LinkButton ibCartEdit;
    protected global::System.Web.UI.UpdatePanel UpdatePanelCart;
    protected Mall_End End1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
