// The controls of Stat_ClientSellStatSel (designer file: the fields its markup or compiled page binds).

public partial class Stat_ClientSellStatSel
{
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton8;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton9;
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.CheckBoxList ddlClient;
    protected global::System.Web.UI.WebControls.DropDownList ddlGroup;
    protected global::System.Web.UI.WebControls.CheckBoxList ddlSp;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
}
