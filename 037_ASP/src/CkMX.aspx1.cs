/*
 * Builds a stock-detail report. On the first load, the page fills in a default date range and the
 * list of warehouses the current user may see. When the user queries, one of four SQL templates is
 * chosen by ddlType, filled with escaped filters, and handed to MyPage. MyPage.DataID must name
 * the grid for the chosen type before BindGrid, SumGrid or GridToExcel runs. The markup's
 * row-colouring script also fires only for the grid matching ddlType. CkFilter reloads the user's
 * permitted warehouses on every query, and Session UserName, co_id and ManageType feed the
 * filters.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Stat_CkMX : System.Web.UI.Page
{
    protected override void OnLoad(EventArgs e)
    {
        // The dates and warehouse list are set only on the first request. Postbacks keep the
        // user's edits and the bound items through view state.
        if (!IsPostBack)
        {
            diDate di = new diDate();
            di.diYer = DateTime.Now.Year;
            di.diMonth = DateTime.Now.Month;
            tbBeginDate.Text = di.PreDate();
            tbEndDate.Text = di.GetDate();
            // This requires Session UserName to be set. The returned table must have cna_ckid and
            // cna_ckid-name columns, because they are bound as value and text.
            DataTable dt = new Ware().CkSetList(Session["UserName"].ToString().Trim());
            ddlCk.DataValueField = "cna_ckid";
            ddlCk.DataTextField = "cna_ckmc";
            ddlCk.DataSource = dt;
            ddlCk.DataBind();
            // With two or more warehouses, "不限" (-1) is added first and selects all of them. With
            // exactly one warehouse, nothing is inserted, so that warehouse stays selected. With
            // none, "--无权限--" (-2) is the only item.
            if (dt.Rows.Count > 1) ddlCk.Items.Insert(0, new ListItem("不限", "-1"));
            else if (dt.Rows.Count <= 0) ddlCk.Items.Insert(0, new ListItem("--无权限--", "-2"));
        }
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        // The -2 value only appears when the user has no warehouses, so the query stops before any
        // SQL is built.
        if (ddlCk.SelectedValue.Trim() == "-2") { FunJS.Alert("您没有权限查看任何仓库！"); return; }
        string sql;
        switch (ddlType.SelectedValue)
        {
            case "销售":
                MyPage.DataID = "GvData";
                var sql1 =
                    @"select distinct a.da_date as 日期,b.spsl_spid as 商品编号,c.spb_spmc as 商品名称,base_da_sl as 数量,{0} as 销售价,a.da_salelv as 折扣,{1} as 合计,
a.da_billno as 销售单号,d.cna_ckmc as 仓库, e.coa_name as 客户 from mk_sales_{2}{3} a 
inner join mk_sales_list_{2}{3} b on a.da_billno=b.dal_dano 
left join co_bill_pl_{2}{3} p on b.dal_pl_id=p.pl_id
inner join sp_base_sp_{2} c on b.spsl_spid=c.spb_spid 
left join cm_ck_{2} d on a.da_ckid=d.cna_ckid
left join co_bill_{2} e on a.da_bill_cid=e.coa_id
WHERE da_date>='{4}' and da_date<='{5}' and ({6}) and da_state ='已审核' {7} {8} {9}
order by da_date DESC";
                // Placeholders {0} and {1} choose the price and total columns by ddlPl. {2} and
                // {3} are table-name suffixes from MyPage. {4} and {5} are the dates with quotes
                // doubled. {6} is the warehouse filter. {7} to {9} are optional AND clauses that
                // become empty strings when their inputs are blank.
                sql = string.Format(sql1,
                    ddlPl.SelectedValue == "是" ? "p.price_pl" : "b.dal_price",
                    ddlPl.SelectedValue == "是" ? "p.total_pl" : "b.total",
                    MyPage.DbType(),
                    MyPage.KuName(),
                    tbBeginDate.Text.Replace("'", "''"), tbEndDate.Text.Replace("'", "''"), CkFilter("da_ckid"),
                    tbCo.Text.Trim() == "" ? "" : "AND da_bill_cid=" + Session["co_id"],
                    tbKey.Text.Trim() == "" ? "" : "AND spsl_spid='" + tbKey.Text.Trim().Replace("'", "''") + "'",
                    Session["ManageType"].ToString().Trim() == "2" ?
                        " AND ISNULL(a.da_uid,'[NoName]')='" + Session["UserName"].ToString().Trim().Replace("'", "''") + "'" : "");
                break;
            case "进货":
                MyPage.DataID = "GvData0";
                var sql2 =
                @"select distinct a.bi_date as 日期,b.spsl_spid as 商品编号,c.spb_spmc as 商品名称,bal_sl as 数量,{0} as 进货价,{1} as 合计,
    a.bi_billno as 进货单号,d.cna_ckmc as 仓库, e.coa_name as 供应商
	from mk_billin_{2}{3} a 
	inner join mk_billin_list_{2}{3} b on a.bi_billno=b.bal_bino 
	left join co_bill_pl_{2}{3} p on b.bal_pl_id=p.pl_id
	left join sp_base_sp_{2} c on b.spsl_spid=c.spb_spid
	left join cm_ck_{2} d on a.bi_ckid=d.cna_ckid
    left join co_bill_{2} e on a.bi_bill_cid=e.coa_id where bi_date>='{4}' and bi_date<='{5}' and ({6}) and bi_state='已审核' and bi_type=1
    {7} {8} order by bi_date DESC";
                // This template has no user restriction, so only eight placeholders are used: {7}
                // is the supplier filter and {8} is the product key.
                sql = string.Format(sql2,
                    ddlPl.SelectedValue == "是" ? "p.price_pl" : "b.bal_price",
                    ddlPl.SelectedValue == "是" ? "p.total_pl" : "b.bal_total",
                    MyPage.DbType(),
                    MyPage.KuName(),
                    tbBeginDate.Text.Replace("'", "''"), tbEndDate.Text.Replace("'", "''"), CkFilter("bi_ckid"),
                    tbCo.Text.Trim() == "" ? "" : "AND bi_bill_cid=" + Session["co_id"],
                    tbKey.Text.Trim() == "" ? "" : "AND spsl_spid='" + tbKey.Text.Trim().Replace("'", "''") + "'");
                break;
            case "其它入库":
                MyPage.DataID = "GvDataQtRk";
                var sql3 = @"select distinct a.bi_date as 日期,b.spsl_spid as 商品编号,c.spb_spmc as 商品名称,bal_sl as 数量,{0} as 价格,{1} as 合计,
    a.bi_billno as 订单号,d.cna_ckmc as 仓库, bi_uid as 经手人
	from mk_billin_{2}{3} a 
	inner join mk_billin_list_{2}{3} b on a.bi_billno=b.bal_bino 
	left join co_bill_pl_{2}{3} p on b.bal_pl_id=p.pl_id
	left join sp_base_sp_{2} c on b.spsl_spid=c.spb_spid
	left join cm_ck_{2} d on a.bi_ckid=d.cna_ckid where bi_date>='{4}' and bi_date<='{5}' and ({6}) and bi_state='已审核' and bi_type=2
     {7} order by bi_date DESC";
                // Only the product key is optional here, so {7} is the last placeholder.
                sql = string.Format(sql3,
                    ddlPl.SelectedValue == "是" ? "p.price_pl" : "b.bal_price",
                    ddlPl.SelectedValue == "是" ? "p.total_pl" : "b.bal_total",
                    MyPage.DbType(),
                    MyPage.KuName(),
                    tbBeginDate.Text.Replace("'", "''"), tbEndDate.Text.Replace("'", "''"), CkFilter("bi_ckid"),
                    tbKey.Text.Trim() == "" ? "" : "AND spsl_spid='" + tbKey.Text.Trim().Replace("'", "''") + "'");
                break;
            case "其它出库":
                MyPage.DataID = "GvDataQtCk";
                var sql4 = @"SELECT distinct a.bi_date AS 日期,b.spsl_spid AS 商品编号,c.spb_spmc AS 商品名称,bal_sl AS 数量,{0} AS 价格,{1} AS 合计,
    a.bi_billno AS 订单号,d.cna_ckmc AS 仓库, a.bi_uid AS 经手人
    FROM dbo.mk_billin_{2}{3} a
    INNER JOIN dbo.mk_billin_list_{2}{3} b ON a.bi_billno = b.bal_bino
    LEFT JOIN co_bill_pl_{2}{3} p on b.bal_pl_id=p.pl_id
    LEFT JOIN dbo.sp_base_sp_{2} c ON b.spsl_spid = c.spb_spid
    LEFT JOIN dbo.cm_ck_{2} d ON a.bi_ckid = d.cna_ckid
    WHERE bi_date>='{4}' and bi_date<='{5}' and ({6}) and bi_state='已审核' and bi_type=2 {7} ORDER BY bi_date DESC";
                sql = string.Format(sql4,
                    ddlPl.SelectedValue == "是" ? "p.price_pl" : "b.bal_price",
                    ddlPl.SelectedValue == "是" ? "p.total_pl" : "b.bal_total",
                    MyPage.DbType(),
                    MyPage.KuName(),
                    tbBeginDate.Text.Replace("'", "''"), tbEndDate.Text.Replace("'", "''"), CkFilter("bi_ckid"),
                    tbKey.Text.Trim() == "" ? "" : "AND spsl_spid='" + tbKey.Text.Trim().Replace("'", "''") + "'");
                break;
            // An unknown type returns before MyPage or the columns are touched.
            default:
                return;
        }

        // Both calls get the same SQL text and work on the grid named by DataID, which was set in
        // the switch above.
        MyPage.BindGrid(sql); MyPage.SumGrid(sql);
        // When ddlPl is "是", the columns at indexes 0, 3, 6 and 7 are hidden in all four grids,
        // not only the grid that was queried. Otherwise they are shown again. The indexes follow
        // the column order in the markup; for example, GvData's 0, 3, 6 and 7 are 序号, 商品名称, 折扣 and
        // 合计. Reordering columns there shifts what gets hidden.
        GvData.Columns[0].Visible = ddlPl.SelectedValue == "是" ? false : true;
        GvData.Columns[3].Visible = ddlPl.SelectedValue == "是" ? false : true;
        GvData.Columns[6].Visible = ddlPl.SelectedValue == "是" ? false : true;
        GvData.Columns[7].Visible = ddlPl.SelectedValue == "是" ? false : true;
        GvDataQtCk.Columns[0].Visible = ddlPl.SelectedValue == "是" ? false : true;
        GvDataQtCk.Columns[3].Visible = ddlPl.SelectedValue == "是" ? false : true;
        GvDataQtCk.Columns[6].Visible = ddlPl.SelectedValue == "是" ? false : true;
        GvDataQtCk.Columns[7].Visible = ddlPl.SelectedValue == "是" ? false : true;
        GvDataQtRk.Columns[0].Visible = ddlPl.SelectedValue == "是" ? false : true;
        GvDataQtRk.Columns[3].Visible = ddlPl.SelectedValue == "是" ? false : true;
        GvDataQtRk.Columns[6].Visible = ddlPl.SelectedValue == "是" ? false : true;
        GvDataQtRk.Columns[7].Visible = ddlPl.SelectedValue == "是" ? false : true;
        GvData0.Columns[0].Visible = ddlPl.SelectedValue == "是" ? false : true;
        GvData0.Columns[3].Visible = ddlPl.SelectedValue == "是" ? false : true;
        GvData0.Columns[6].Visible = ddlPl.SelectedValue == "是" ? false : true;
        GvData0.Columns[7].Visible = ddlPl.SelectedValue == "是" ? false : true;
        
    }
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        // Export uses the same type-to-grid mapping as the query handler, so DataID points at the
        // grid that was last bound for this type.
        switch (ddlType.SelectedValue)
        {
            case "销售":
                MyPage.DataID = "GvData"; break;
            case "进货":
                MyPage.DataID = "GvData0"; break;
            case "其它入库":
                MyPage.DataID = "GvDataQtRk"; break;
            case "其它出库":
                MyPage.DataID = "GvDataQtCk"; break;
            default:
                return;
        }
        MyPage.GridToExcel();
    }
    /// <summary>
    /// Returns a WHERE fragment that limits the column to warehouses the user may see. The selected
    /// value is checked against a freshly loaded list, not trusted from the posted dropdown.
    /// </summary>
    private string CkFilter(string column)
    {
        DataTable dt = new Ware().CkSetList(Session["UserName"].ToString().Trim());
        // Each id is quoted and escaped the same way as the selected value below. This lets
        // Contains compare them as exact strings.
        string[] ids = dt.Rows.Cast<DataRow>().Select(r => "'" + r["cna_ckid"].ToString().Replace("'", "''") + "'").ToArray();
        // With no permitted warehouses, the filter is "1=0", so the query returns no rows.
        if (ids.Length == 0) return "1=0";
        // Example: ids 'A' and 'B' with "不限" selected gives "da_ckid in ('A','B')".
        if (ddlCk.SelectedValue == "-1") return column + " in (" + string.Join(",", ids) + ")";
        string v = "'" + ddlCk.SelectedValue.Replace("'", "''") + "'";
        // Selecting B gives v = "'B'", which is in ids, so the result is "da_ckid='B'". Any value
        // not in the list, including -2, gives "1=0".
        return ids.Contains(v) ? column + "=" + v : "1=0";
    }
}
