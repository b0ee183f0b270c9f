using System;
using System.Data;
using System.Data.OleDb;
using System.Web.UI.WebControls;

/// <summary>
/// The page logic behind the compiled page stat_dhdphstat_aspx (~/Stat/DhdPhStat.aspx, 商品配货中心),
/// with the controls the compiled page builds, the handlers it calls and its grid's columns. The lines
/// of the orders (S_订购单_明细) in the chosen states, dates, warehouse, supplier and client, with
/// their count and total; the Excel button exports them.
/// </summary>
public partial class Stat_DhdPhStat : FunClass
{
    protected Label lbOrderSn;
    protected Label lbCountXs;
    protected LinkButton LinkButton8;
    protected TextBox tbBeginDate;
    protected TextBox tbEndDate;
    protected DropDownList ddlGys;
    protected DropDownList ddlCk;
    protected TextBox tbCo;
    protected ImageButton ImageButton2;
    protected LinkButton LinkButton2;
    protected LinkButton LinkButton7;
    protected CheckBoxList cbState;
    protected GridView GvData;
    protected usercontrol_PageNavigator MyPage;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("产品销售统计");
        if (!IsPostBack)
        {
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
            ddlGys.DataSource = RunDataTable("Select 公司 From 供应商 Order By ID");
            ddlGys.DataTextField = "公司";
            ddlGys.DataValueField = "公司";
            ddlGys.DataBind();
            // The empty value makes Lines skip the supplier filter.
            ddlGys.Items.Insert(0, new ListItem("--所有供应商--", ""));
            GetUserCK(ddlCk, 0);
            GetInfo();
        }
    }

    /// <summary>
    /// Values go to Query by position, so the AddWithValue calls must follow the order of the ?
    /// marks in sql; the names are never used. With two states ticked the list reads "in (?,?)",
    /// and their values come right after the two dates.
    /// </summary>
    DataTable Lines(string columns)
    {
        OleDbCommand cmd = new OleDbCommand();
        string sql = "Select " + columns + " From S_订购单_明细 Where 日期>=? And 日期<=?";
        cmd.Parameters.AddWithValue("b", StrToDateTime(tbBeginDate.Text).ToString("yyyy-MM-dd"));
        // Appending 23:59:59 keeps lines from late on the end day in range.
        cmd.Parameters.AddWithValue("e", StrToDateTime(tbEndDate.Text).ToString("yyyy-MM-dd") + " 23:59:59");
        string states = "";
        foreach (ListItem it in cbState.Items)
        {
            if (!it.Selected) continue;
            states += (states == "" ? "" : ",") + "?";
            cmd.Parameters.AddWithValue("s" + cmd.Parameters.Count, it.Value);
        }
        // With no state ticked, '' keeps the In list valid SQL.
        sql += " And 订单号 in (Select 订单号 From S_订购单 Where 状态 in (" + (states == "" ? "''" : states) + "))";
        if (ddlCk.SelectedValue != "") { sql += " And 仓库=?"; cmd.Parameters.AddWithValue("c", ddlCk.SelectedValue); }
        if (ddlGys.SelectedValue != "") { sql += " And 供应商=?"; cmd.Parameters.AddWithValue("g", ddlGys.SelectedValue); }
        if (tbCo.Text.Trim() != "") { sql += " And 客户=?"; cmd.Parameters.AddWithValue("k", tbCo.Text.Trim()); }
        cmd.CommandText = sql + " Order By 日期 Desc";
        // The command is only a holder for the values; it is never executed itself.
        object[] values = new object[cmd.Parameters.Count];
        for (int i = 0; i < values.Length; i++) values[i] = cmd.Parameters[i].Value;
        return Dal.SqlHelper.Query(cmd.CommandText, values);
    }

    protected void GetInfo()
    {
        DataTable dt = Lines("*");
        float total = 0;
        foreach (DataRow dr in dt.Rows)
            total += StrToFloat(dr["合计"].ToString(), 0);
        lbOrderSn.Text = dt.Rows.Count.ToString();
        lbCountXs.Text = total.ToString("F2");
        GvData.DataSource = dt;
        GvData.DataBind();
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        // Same filters as the grid, fewer columns.
        DataTableToExcel(Lines("商品编号,商品名称,规格,单位,数量,合计,客户,日期,订单号,仓库,供应商"), Fun_CoTitle + "商品配货中心");
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
}
