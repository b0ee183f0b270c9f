/*
 * Shows purchase totals per product category as an indented three-level tree in a grid, and can
 * export the same table to a spreadsheet. On first load the page checks login and page permission,
 * fills the date boxes and warehouse list, then builds the table. LinkButton2 rebuilds it with the
 * current filters. Each category row gets one sum query over 进货单 detail rows, limited by the date
 * range and an optional warehouse. LinkButton7 repeats the same build and sends the table to
 * DataTableToExcel instead of binding it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Stat_TreeBuyStat : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        // Defaults are set only on the first request, so postbacks keep the dates and warehouse
        // the user chose.
        if (!IsPostBack)
        {
            UserAuthorized("产品采购统计"); //用户页面权限验证
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
            // ddlCk must be filled before GetInfo reads its SelectedIndex.
            GetUserCK(ddlCk,0);
            GetInfo();
        }
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal, and turns null
    /// into an empty string. For example, O'Neil becomes O''Neil.
    /// </summary>
    private static string SqlText(string value)
    {
        return (value ?? "").Replace("'", "''");
    }

    /// <summary>
    /// Rewrites any parseable date text in the invariant yyyy-MM-dd HH:mm:ss form used between the
    /// # delimiters. Text that does not parse yields an empty string.
    /// </summary>
    private static string SqlDate(string value)
    {
        DateTime date;
        if (DateTime.TryParse(value, out date))
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
        return "";
    }

    protected void GetInfo() //绑定信息
    {
        string nSql = "";
        // Index 0 adds no warehouse clause, so every warehouse is counted.
        if (ddlCk.SelectedIndex > 0)
        {
            nSql = nSql + " And 仓库 = '" + SqlText(ddlCk.SelectedValue) + "'";
        }
        string beginDate = SqlDate(tbBeginDate.Text);
        string endDate = SqlDate(tbEndDate.Text);
        DataTable dt = new DataTable();
        dt.Columns.Add(new DataColumn("类别名称", typeof(string)));
        dt.Columns.Add(new DataColumn("进货数量", typeof(float)));
        dt.Columns.Add(new DataColumn("进货总额", typeof(float)));
        DataRow dr = null;
        DataRow dr2 = null;
        // Top-level categories are the ones whose 编号 is two characters long, in 排序 order.
        DataTable D = RunDataTable("Select * From A_商品类别 Where Len(编号)=2 Order By 排序");
        foreach (DataRow rd in D.Rows)
        {
            // The date range is tested on S_商品库存 rows inside the subquery, while the warehouse
            // clause is appended after it and so filters the detail rows. InStr matches '|' plus
            // the code anywhere in 商品类别, so code 01 also matches |0102. A parent's totals
            // therefore include products tagged with its child codes.
            dr2 = RunDataRow("Select Sum(数量) As 合计数量,Sum(合计) As 进货总额 From S_进货单_明细 Where 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,商品类别,'|" + rd["编号"] + "',0)<>0 And State=1 And 日期>=#" + beginDate + "# And 日期<=#" + endDate + "#)" + nSql + "");
            dr = dt.NewRow();
            dr["类别名称"] = rd["类别名称"];
            // Columns are read by position: 0 is the quantity sum and 1 is the amount sum, in the
            // order of the select list.
            dr["进货数量"] = dr2[0];
            dr["进货总额"] = dr2[1];
            dt.Rows.Add(dr);
            // Second-level categories are the four-character codes whose first two characters
            // equal the parent's code.
            DataTable D1 = RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)='" + rd["编号"].ToString() + "' Order By 排序");
            foreach (DataRow rd1 in D1.Rows)
            {
                dr2 = RunDataRow("Select Sum(数量) As 合计数量,Sum(合计) As 进货总额 From S_进货单_明细 Where 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,商品类别,'|" + rd1["编号"] + "',0)<>0 And State=1 And 日期>=#" + beginDate + "# And 日期<=#" + endDate + "#)" + nSql + "");
                dr = dt.NewRow();
                // Leading full-width spaces and the ├ mark indent child names, since the grid
                // itself has no tree structure.
                dr["类别名称"] = "　├" + rd1["类别名称"];
                dr["进货数量"] = dr2[0];
                dr["进货总额"] = dr2[1];
                dt.Rows.Add(dr);
                // Third-level categories use six-character codes with the four-character parent
                // code as prefix. No deeper level is read.
                DataTable D2 = RunDataTable("Select * From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + rd1["编号"].ToString() + "' Order By 排序");
                foreach (DataRow rd2 in D2.Rows)
                {
                    dr2 = RunDataRow("Select Sum(数量) As 合计数量,Sum(合计) As 进货总额 From S_进货单_明细 Where 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,商品类别,'|" + rd2["编号"] + "',0)<>0 And State=1 And 日期>=#" + beginDate + "# And 日期<=#" + endDate + "#)" + nSql + "");
                    dr = dt.NewRow();
                    dr["类别名称"] = "　　 ├" + rd2["类别名称"];
                    dr["进货数量"] = dr2[0];
                    dr["进货总额"] = dr2[1];
                    dt.Rows.Add(dr);
                }
            }
        }

        GvData.DataSource = dt;
        GvData.DataBind();
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    /// <summary>
    /// The DataRow case does nothing, so rows render exactly as bound.
    /// </summary>
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            case DataControlRowType.DataRow:
                break;
        }
    }

    /// <summary>
    /// Builds the same table with the same filters as GetInfo, so a change to one must be made in
    /// both.
    /// </summary>
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        string nSql = "";
        if (ddlCk.SelectedIndex > 0)
        {
            nSql = nSql + " And 仓库 = '" + SqlText(ddlCk.SelectedValue) + "'";
        }
        string beginDate = SqlDate(tbBeginDate.Text);
        string endDate = SqlDate(tbEndDate.Text);
        DataTable dt = new DataTable();
        dt.Columns.Add(new DataColumn("类别名称", typeof(string)));
        dt.Columns.Add(new DataColumn("进货数量", typeof(float)));
        dt.Columns.Add(new DataColumn("进货总额", typeof(float)));
        DataRow dr = null;
        DataRow dr2 = null;
        DataTable D = RunDataTable("Select * From A_商品类别 Where Len(编号)=2 Order By 排序");
        foreach (DataRow rd in D.Rows)
        {
            dr2 = RunDataRow("Select Sum(数量) As 合计数量,Sum(合计) As 进货总额 From S_进货单_明细 Where 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,商品类别,'|" + rd["编号"] + "',0)<>0 And State=1 And 日期>=#" + beginDate + "# And 日期<=#" + endDate + "#)" + nSql + "");
            dr = dt.NewRow();
            dr["类别名称"] = rd["类别名称"];
            dr["进货数量"] = dr2[0];
            dr["进货总额"] = dr2[1];
            dt.Rows.Add(dr);
            DataTable D1 = RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)='" + rd["编号"].ToString() + "' Order By 排序");
            foreach (DataRow rd1 in D1.Rows)
            {
                dr2 = RunDataRow("Select Sum(数量) As 合计数量,Sum(合计) As 进货总额 From S_进货单_明细 Where 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,商品类别,'|" + rd1["编号"] + "',0)<>0 And State=1 And 日期>=#" + beginDate + "# And 日期<=#" + endDate + "#)" + nSql + "");
                dr = dt.NewRow();
                dr["类别名称"] = "　├" + rd1["类别名称"];
                dr["进货数量"] = dr2[0];
                dr["进货总额"] = dr2[1];
                dt.Rows.Add(dr);
                DataTable D2 = RunDataTable("Select * From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + rd1["编号"].ToString() + "' Order By 排序");
                foreach (DataRow rd2 in D2.Rows)
                {
                    dr2 = RunDataRow("Select Sum(数量) As 合计数量,Sum(合计) As 进货总额 From S_进货单_明细 Where 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,商品类别,'|" + rd2["编号"] + "',0)<>0 And State=1 And 日期>=#" + beginDate + "# And 日期<=#" + endDate + "#)" + nSql + "");
                    dr = dt.NewRow();
                    dr["类别名称"] = "　　 ├" + rd2["类别名称"];
                    dr["进货数量"] = dr2[0];
                    dr["进货总额"] = dr2[1];
                    dt.Rows.Add(dr);
                }
            }
        }

        // The file name uses the raw date box text, not the normalized dates used in the queries.
        DataTableToExcel(dt, tbBeginDate.Text + "至" + tbEndDate.Text + "分类采购统计");
    }
}
