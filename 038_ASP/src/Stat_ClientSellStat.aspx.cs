/*
 * Builds a per-customer sales report for a date range: the first load fills a three-level
 * customer-group dropdown and a handler dropdown, checks the current URL against a session-held
 * key list, and then shows the report. GetInfo and LinkButton7_Click run the same query sequence.
 * They list distinct customers from sales headers that match the filters, then sum sales and
 * returns from the two detail tables per customer, net returns off sales, and keep rows whose
 * sales amount is above zero. GetInfo binds the rows to the grid sorted by net sales and fills the
 * two total labels. LinkButton7_Click rounds every figure to two decimals and exports a sorted
 * copy to Excel.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Stat_ClientSellStat : FunClass
{
    /// <summary>
    /// The login check runs on every request. Authorization, default dates, dropdown filling, the
    /// URL check and the first report run only on the initial GET, so postbacks depend on the
    /// dropdown items kept in view state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        this.ChkBraveroLogin();
        if (!IsPostBack)
        {
            this.UserAuthorized("客户销售统计");
            tbBeginDate.Text = FunClass.GetDateOne();
            tbEndDate.Text = FunClass.GetDate();
            ListItem li = null;
            // Group codes form a tree by length: two-character codes are roots, four-character
            // codes are their children, and six-character codes are grandchildren. For example,
            // 01, then 0102 under it, then 010203 under that, each level found by matching the
            // parent code as a prefix.
            DataTable dt = RunDataTable("Select * From A_客户分组 Where Len(编号)=2 Order By 排序");
            foreach (DataRow dr0 in dt.Rows)
            {
                li = new ListItem();
                li.Text = dr0["类别名称"].ToString();
                li.Value = dr0["编号"].ToString();
                ddlGroup.Items.Add(li);

                DataTable dtChild1 = RunDataTable("Select * From A_客户分组 Where Len(编号)=4 And Left(编号,2)='" + SqlText(dr0["编号"]) + "' Order By 排序");
                foreach (DataRow dr1 in dtChild1.Rows)
                {
                    li = new ListItem();
                    // Children are indented with full-width spaces so the tree shows in a flat
                    // dropdown; the value stays the bare code used by the prefix filter in
                    // GetInfo.
                    li.Text = "　" + dr1["类别名称"].ToString();
                    li.Value = dr1["编号"].ToString();
                    ddlGroup.Items.Add(li);

                    DataTable dtChild2 = RunDataTable("Select * From A_客户分组 Where Len(编号)=6 And Left(编号,4)='" + SqlText(dr1["编号"]) + "' Order By 排序");
                    foreach (DataRow dr2 in dtChild2.Rows)
                    {
                        li = new ListItem();
                        li.Text = "　　" + dr2["类别名称"].ToString();
                        li.Value = dr2["编号"].ToString();
                        ddlGroup.Items.Add(li);
                    }
                }
            }
            // The placeholder sits at index 0, which is why the filters test SelectedIndex > 0
            // rather than the value.
            ddlGroup.Items.Insert(0, new ListItem("-- 客户分组 --"));

            // The URL is lowercased with its scheme prefix and any decoded query text removed, so
            // the same page matches whatever its parameters. The encrypted result must appear
            // somewhere inside Session["TextKey"].
            string ss = "";//设置验证网址
            if (Request.Url.Query == "")
            {
                ss = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "KEY_HERE");
            }
            else
            {
                ss = Encrypt(Request.Url.ToString().Replace("http://","").Replace(HttpUtility.UrlDecode(Request.Url.Query),"").ToLower(), "KEY_HERE");
            }
            // GetTextKey is expected to fill Session["TextKey"]; the next line reads it without a
            // null check.
            if (Session["TextKey"] == null)
                GetTextKey();
            if (Session["TextKey"].ToString().IndexOf(ss) == -1)
            {
                // Response.End stops the page here, so no handler list or report is produced for a
                // URL that is not in the key list.
                Response.Write("授权错误，请与管理人员联系。");
                Response.End();
            }

            //*************************************查询经手人*************************************
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
            // The name is used as both text and value because the filter compares it directly with
            // the 经手人 column of the sales headers.
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            ddlUser.Items.Insert(0, new ListItem("--选择经手人--"));

            GetInfo();
        }
    }

    /// <summary>
    /// Doubles single quotes so a value can sit inside a quoted SQL string literal; null becomes an
    /// empty string.
    /// </summary>
    private static string SqlText(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }

    /// <summary>
    /// Strips # so a date text cannot end the #…# date literal that wraps it in the queries.
    /// </summary>
    private static string SqlDate(string value)
    {
        return value == null ? "" : value.Replace("#", "");
    }

    //*************************************查询客户分组*************************************
    protected void GetInfo()
    {
        //*************************************建datatable*************************************
        DataTable pdt = new DataTable();
        // Amount columns are Single, so strings assigned to them, as in the export handler, are
        // converted on assignment.
        pdt.Columns.Add(new DataColumn("客户名称", typeof(string)));
        pdt.Columns.Add(new DataColumn("销售金额", typeof(Single)));
        pdt.Columns.Add(new DataColumn("成本金额", typeof(Single)));
        pdt.Columns.Add(new DataColumn("销售利润", typeof(Single)));
        pdt.Columns.Add(new DataColumn("退货金额", typeof(Single)));
        pdt.Columns.Add(new DataColumn("退货成本", typeof(Single)));
        pdt.Columns.Add(new DataColumn("退货利润", typeof(Single)));
        pdt.Columns.Add(new DataColumn("合计销售", typeof(Single)));
        pdt.Columns.Add(new DataColumn("合计利润", typeof(Single)));
        //*************************************赋值*************************************
        DataRow prow = null;
        DataRow salerow = null;
        DataRow retrow = null;
        string strWhere = "";
        // Running totals for the two labels below the grid.
        float xsSum = 0;
        float hjlrSum = 0;

        //******************************查客户分组************************************
        if (ddlGroup.SelectedIndex > 0)
        {
            // Matches clients whose group code starts with the selected code, cut to its own
            // length. Picking 01 (length 2) compares Left(分组,2)='01' and so includes every
            // subgroup such as 0102 and 010203.
            strWhere += " And 客户名称 in (Select 公司 From Client Where Left(分组," + ddlGroup.SelectedValue.Length + ")='" + SqlText(ddlGroup.SelectedValue) + "')";
        }
        //******************************查客户经手人************************************
        if (ddlUser.SelectedIndex > 0)
            strWhere += " And 经手人='" + SqlText(ddlUser.SelectedValue) + "'";

        if (tbCo.Text.Trim() != "")
            strWhere += " And (客户名称 like ('%" + SqlText(tbCo.Text) + "%'))";

        // Grouping by 客户名称 gives one row per customer with at least one sales header in the
        // inclusive date range that passes the group, handler and name filters.
        DataTable dt = RunDataTable("Select 客户名称 From S_销售单 Where 销售日期>=#" + SqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + SqlDate(tbEndDate.Text) + "# " + strWhere + " Group By 客户名称");
        foreach (DataRow dr in dt.Rows)
        {
            //*************************赋值*************************
            prow = pdt.NewRow();
            prow["客户名称"] = dr["客户名称"];
            // Per-customer totals come from the detail tables, limited to State=1 and the same
            // date range. 利润 reuses the 销售额 and 成本额 aliases within the same select.
            salerow = RunDataRow("Select Sum(合计) As 销售额,Sum(成本价 * 数量) As 成本额,(销售额-成本额) As 利润 From S_销售单_明细 Where 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1 And 客户='" + SqlText(dr["客户名称"]) + "'");
            retrow = RunDataRow("Select Sum(合计) As 销售额,Sum(成本价 * 数量) As 成本额,(销售额-成本额) As 利润 From S_销售退货_明细 Where 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1 And 客户='" + SqlText(dr["客户名称"]) + "'");
            // Sales figures are copied as returned, while return figures below go through ToString
            // and StrToFloat, which also handles DBNull from a customer with no returns.
            prow["销售金额"] = salerow["销售额"];
            prow["成本金额"] = salerow["成本额"];
            prow["销售利润"] = salerow["利润"];
            prow["退货金额"] = FunClass.StrToFloat(retrow["销售额"].ToString());
            prow["退货成本"] = FunClass.StrToFloat(retrow["成本额"].ToString());
            prow["退货利润"] = FunClass.StrToFloat(retrow["利润"].ToString());
            // Net values subtract returns from sales. For example, sales 1000 with profit 300 and
            // returns 200 with profit 50 give 合计销售 800 and 合计利润 250.
            prow["合计销售"] = FunClass.StrToFloat(prow["销售金额"].ToString()) - FunClass.StrToFloat(prow["退货金额"].ToString());
            prow["合计利润"] = FunClass.StrToFloat(prow["销售利润"].ToString()) - FunClass.StrToFloat(prow["退货利润"].ToString());
            // Only customers with a positive sales amount reach the grid.
            if (FunClass.StrToFloat(prow["销售金额"]) > 0)
                pdt.Rows.Add(prow);

            // These sums run for every customer the header query returned, including those not
            // added to the grid.
            xsSum += FunClass.StrToFloat(prow["合计销售"].ToString());
            hjlrSum += FunClass.StrToFloat(prow["合计利润"].ToString());
        }

        //******************绑定****************************
        DataView dv = pdt.DefaultView;
        // The view is sorted by net sales, largest first, and the grid binds to the view rather
        // than the table.
        dv.Sort = "合计销售 Desc";
        GvData.DataSource = dv;
        GvData.DataBind();

        // F2 shows the totals with two decimals.
        lbXsSum.Text = xsSum.ToString("F2");
        lbHjLr.Text = hjlrSum.ToString("F2");
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        // Rebuilds the report from the current date, group, handler and name inputs.
        GetInfo();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }
    /// <summary>
    /// Repeats GetInfo's filters and queries for an Excel export. Each figure is rounded through
    /// ToString("F2") before being stored, and net values are computed from those rounded numbers;
    /// no total labels are updated.
    /// </summary>
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        //*************************************建datatable*************************************
        DataTable pdt = new DataTable();
        pdt.Columns.Add(new DataColumn("客户名称", typeof(string)));
        pdt.Columns.Add(new DataColumn("销售金额", typeof(Single)));
        pdt.Columns.Add(new DataColumn("成本金额", typeof(Single)));
        pdt.Columns.Add(new DataColumn("销售利润", typeof(Single)));
        pdt.Columns.Add(new DataColumn("退货金额", typeof(Single)));
        pdt.Columns.Add(new DataColumn("退货成本", typeof(Single)));
        pdt.Columns.Add(new DataColumn("退货利润", typeof(Single)));
        pdt.Columns.Add(new DataColumn("合计销售", typeof(Single)));
        pdt.Columns.Add(new DataColumn("合计利润", typeof(Single)));
        //*************************************赋值*************************************
        DataRow prow = null;
        DataRow salerow = null;
        DataRow retrow = null;
        string strWhere = "";

        //*******************************查分组**************************
        if (ddlGroup.SelectedIndex > 0)
        {
            strWhere += " And 客户名称 in (Select 公司 From Client Where Left(分组," + ddlGroup.SelectedValue.Length + ")='" + SqlText(ddlGroup.SelectedValue) + "')";
        }

        if (ddlUser.SelectedIndex > 0)
            strWhere += " And 经手人='" + SqlText(ddlUser.SelectedValue) + "'";
        if (tbCo.Text.Trim() != "")
            strWhere += " And (客户名称 like ('%" + SqlText(tbCo.Text) + "%'))";

        DataTable dt = RunDataTable("Select 客户名称 From S_销售单 Where 销售日期>=#" + SqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + SqlDate(tbEndDate.Text) + "# " + strWhere + " Group By 客户名称");
        foreach (DataRow dr in dt.Rows)
        {
            //*************************赋值*************************
            prow = pdt.NewRow();
            prow["客户名称"] = dr["客户名称"];
            salerow = RunDataRow("Select Sum(合计) As 销售额,Sum(成本价 * 数量) As 成本额,(销售额-成本额) As 利润 From S_销售单_明细 Where 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1 And 客户='" + SqlText(dr["客户名称"]) + "'");
            retrow = RunDataRow("Select Sum(合计) As 销售额,Sum(成本价 * 数量) As 成本额,(销售额-成本额) As 利润 From S_销售退货_明细 Where 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1 And 客户='" + SqlText(dr["客户名称"]) + "'");
            prow["销售金额"] = (FunClass.StrToFloat(salerow["销售额"].ToString())).ToString("F2");
            prow["成本金额"] = (FunClass.StrToFloat(salerow["成本额"].ToString())).ToString("F2");
            prow["销售利润"] = (FunClass.StrToFloat(salerow["利润"].ToString())).ToString("F2");
            prow["退货金额"] = (FunClass.StrToFloat(retrow["销售额"].ToString())).ToString("F2");
            prow["退货成本"] = (FunClass.StrToFloat(retrow["成本额"].ToString())).ToString("F2");
            prow["退货利润"] = (FunClass.StrToFloat(retrow["利润"].ToString())).ToString("F2");
            prow["合计销售"] = (FunClass.StrToFloat(prow["销售金额"].ToString()) - FunClass.StrToFloat(prow["退货金额"].ToString())).ToString("F2");
            prow["合计利润"] = (FunClass.StrToFloat(prow["销售利润"].ToString()) - FunClass.StrToFloat(prow["退货利润"].ToString())).ToString("F2");
            if (FunClass.StrToFloat(prow["销售金额"]) > 0)
                pdt.Rows.Add(prow);
        }

        DataView dv = pdt.DefaultView;
        dv.Sort = "合计销售 Desc";
        // ToTable copies the rows in the view's sort order, since DataTableToExcel receives the
        // table and not the view.
        pdt = dv.ToTable();

        // The file name always carries the date range; the trimmed group name is appended only
        // when a group is selected.
        if (ddlGroup.SelectedIndex == 0)
            DataTableToExcel(pdt, tbBeginDate.Text + "至" + tbEndDate.Text + "客户销售统计");
        else
            DataTableToExcel(pdt, tbBeginDate.Text + "至" + tbEndDate.Text + "客户销售统计(" + ddlGroup.SelectedItem.Text.Trim() + ")");
    }
}
