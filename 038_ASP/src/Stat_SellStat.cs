using System;
using System.Data;
using System.Data.OleDb;
using System.Web.UI.WebControls;

/// <summary>
/// The page logic behind the compiled page stat_sellstat_aspx (~/Stat/SellStat.aspx, 销售统计),
/// with the controls the compiled page builds, the handlers it calls and its grid's columns. The sales
/// orders (S_销售单) of the dates, client and handler chosen, with their count, sales, cost and profit
/// (the amount less the order's 费用 and its lines' 成本价 × 数量); the Excel button exports them.
/// (037's SellStat.aspx.cs is the purchase page, Stat_BuyStat.)
/// </summary>
public partial class Stat_SellStat : FunClass
{
    protected Label lbOrderSn;
    protected Label lbCountXs;
    protected Label lbCountCb;
    protected Label lbCountLr;
    protected TextBox tbBeginDate;
    protected TextBox tbEndDate;
    protected TextBox tbCo;
    protected ImageButton ImageButton2;
    protected DropDownList ddlUser;
    protected LinkButton LinkButton2;
    protected LinkButton LinkButton7;
    protected GridView GvData;
    protected usercontrol_PageNavigator MyPage;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("销售统计");
        if (!IsPostBack)
        {
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            // This item's value equals its text, so Orders tests SelectedIndex, not the value.
            ddlUser.Items.Insert(0, new ListItem("--选择经手人--"));
            GetInfo();
        }
    }

    /// <summary>
    /// Only orders with State=1. 成本 is summed from the order's lines, and 利润 = 订单金额 - 费用 - 成本: 500
    /// - 20 - 300 = 180.
    /// </summary>
    DataTable Orders()
    {
        OleDbCommand cmd = new OleDbCommand();
        string sql = "Select 销售单号,销售日期,客户名称,数量,订单金额 As 订单金额2,费用 As 其它费用,(Select Sum(成本价*数量) From S_销售单_明细 Where S_销售单_明细.销售单号=S_销售单.销售单号) As 成本,(订单金额-费用-成本) As 利润,经手人 From S_销售单 Where State=1 And 销售日期>=? And 销售日期<=?";
        cmd.Parameters.AddWithValue("b", StrToDateTime(tbBeginDate.Text).ToString("yyyy-MM-dd"));
        cmd.Parameters.AddWithValue("e", StrToDateTime(tbEndDate.Text).ToString("yyyy-MM-dd") + " 23:59:59");
        // Without AllRecord the user sees only orders they handled; choosing another handler as
        // well then matches nothing, since both conditions apply.
        if (!Convert.ToBoolean(Session["AllRecord"])) { sql += " And 经手人=?"; cmd.Parameters.AddWithValue("u", Convert.ToString(Session["UserName"])); }
        if (ddlUser.SelectedIndex > 0) { sql += " And 经手人=?"; cmd.Parameters.AddWithValue("h", ddlUser.SelectedValue); }
        // % on both sides matches the text anywhere in 客户名称.
        if (tbCo.Text.Trim() != "") { sql += " And 客户名称 Like ?"; cmd.Parameters.AddWithValue("k", "%" + tbCo.Text.Trim() + "%"); }
        // ID Desc orders sales that share a date.
        cmd.CommandText = sql + " Order By 销售日期 Desc,ID Desc";
        object[] values = new object[cmd.Parameters.Count];
        for (int i = 0; i < values.Length; i++) values[i] = cmd.Parameters[i].Value;
        return Dal.SqlHelper.Query(cmd.CommandText, values);
    }

    protected void GetInfo()
    {
        DataTable dt = Orders();
        float sell = 0, cost = 0, profit = 0;
        foreach (DataRow dr in dt.Rows)
        {
            // A null or unparsable value counts as 0, so an order with no lines adds no cost.
            sell += StrToFloat(dr["订单金额2"].ToString(), 0);
            cost += StrToFloat(dr["成本"].ToString(), 0);
            profit += StrToFloat(dr["利润"].ToString(), 0);
        }
        lbOrderSn.Text = dt.Rows.Count.ToString();
        lbCountXs.Text = sell.ToString("F2");
        lbCountCb.Text = cost.ToString("F2");
        lbCountLr.Text = profit.ToString("F2");
        GvData.DataSource = dt;
        GvData.DataBind();
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        DataTableToExcel(Orders(), Fun_CoTitle + "销售统计");
    }

    // 利润率 (the grid's ninth column): the profit over the order's amount.
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            DataRowView dr = (DataRowView)e.Row.DataItem;
            float amount = StrToFloat(dr["订单金额2"].ToString(), 0);
            // An amount of 0 leaves the cell empty instead of dividing by zero; 180 / 500 = 0.36
            // is shown as 36.00 with the culture's percent sign.
            e.Row.Cells[8].Text = amount == 0 ? "" : (StrToFloat(dr["利润"].ToString(), 0) / amount).ToString("P");
        }
    }
}
