// Controls of Shop_TcDhTj, as tcdhtj.2.aspx.cs declares them.
public partial class Shop_TcDhTj
{
    protected Shop_Top Top1;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.WebControls.Label lbCount;
    protected global::System.Web.UI.WebControls.Label lbSum;
    protected global::System.Web.UI.WebControls.DataList OrderList;
    protected global::System.Web.UI.WebControls.Label lbError0;
    protected global::Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected Mall_End End1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
