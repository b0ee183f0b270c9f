// The controls of Product_Buy, as its page declares them (designer file).

public partial class Product_Buy
{
    protected global::System.Web.UI.WebControls.LinkButton LinkButton3;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton12;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton4;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton11;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton7;
    protected global::System.Web.UI.WebControls.LinkButton lbToTxt;
    protected global::System.Web.UI.WebControls.LinkButton ibUpdata0;
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label lbOrderCount;
    protected global::System.Web.UI.WebControls.Label lbOrderSn;
    protected global::System.Web.UI.WebControls.Label lbOrderMoney;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.DropDownList ddlBm;
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    protected global::System.Web.UI.WebControls.TextBox tbKey;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton10;
    protected global::System.Web.UI.WebControls.LinkButton ibUpdata;
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.Label lbError;
    protected global::usercontrol_PageNavigator MyPage;
    protected global::System.Web.UI.WebControls.Button Button4;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
