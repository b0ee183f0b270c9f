// The controls of Stat_JingYingFenXi (designer file: the fields its markup or compiled page binds).

public partial class Stat_JingYingFenXi
{
    protected global::System.Web.UI.DataVisualization.Charting.Chart Chart1;
    protected global::System.Web.UI.DataVisualization.Charting.Chart Chart2;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton1;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton3;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton4;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton5;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton6;
    protected global::System.Web.UI.WebControls.RadioButton RadioButton10;
    protected global::System.Web.UI.WebControls.RadioButton RadioButton5;
    protected global::System.Web.UI.WebControls.RadioButton RadioButton6;
    protected global::System.Web.UI.WebControls.RadioButton RadioButton7;
    protected global::System.Web.UI.WebControls.RadioButton RadioButton8;
    protected global::System.Web.UI.WebControls.DropDownList ddlYyyy;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.LinkButton lbYcg;
    protected global::System.Web.UI.WebControls.LinkButton lbYlr;
    protected global::System.Web.UI.WebControls.LinkButton lbYxs;
    protected global::System.Web.UI.WebControls.RadioButton rButtSn;
    protected global::System.Web.UI.WebControls.TextBox tbBeginDate;
    protected global::System.Web.UI.WebControls.TextBox tbEndDate;
    protected global::System.Web.UI.WebControls.Label 回款金额;
    protected global::System.Web.UI.WebControls.Label 已付金额;
    protected global::System.Web.UI.WebControls.Label 应付款金额;
    protected global::System.Web.UI.WebControls.Label 应收款金额;
    protected global::System.Web.UI.WebControls.Label 当前帐户余额;
    protected global::System.Web.UI.WebControls.Label 本月支出金额;
    protected global::System.Web.UI.WebControls.Label 本月收入金额;
    protected global::System.Web.UI.WebControls.Label 采购数量;
    protected global::System.Web.UI.WebControls.Label 采购金额;
    protected global::System.Web.UI.WebControls.Label 销售数量;
    protected global::System.Web.UI.WebControls.Label 销售金额;
}
