/*
 * Shows sales grouped by brand for a date range and optional filters, and exports the same
 * grouping to Excel. On first load it checks login and permission and fills blank brands on sale
 * detail rows from stock records. It then sets default dates, loads the handler and warehouse
 * lists, and runs GetInfo. GetInfo and the export handler build the same WHERE clause from the
 * same controls.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

public partial class Stat_PpSellStat : FunClass
{

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("产品销售统计");
        if (!IsPostBack)
        {
       // The join matches on both warehouse and product code, and it runs before the first query;
       // otherwise rows with an empty or null brand would be grouped together under a blank brand.
       RunSql("UPDATE S_销售单_明细 AS A INNER JOIN S_商品库存 AS B ON A.仓库=B.仓库 And A.商品编号=B.商品编号 SET A.品牌 = B.品牌 Where A.品牌='' or isnull(A.品牌)");
            // When SysTrue holds, the start date comes from FunClass.GetDateOne(); otherwise a
            // fixed date is used.
            if (SysTrue)
            { tbBeginDate.Text = FunClass.GetDateOne(); }
            else
            {tbBeginDate.Text = "2011-11-01";}
            tbEndDate.Text = FunClass.GetDate();
            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            // The placeholder sits at index 0, so the filters test SelectedIndex > 0 to mean a
            // real choice.
            ddlUser.Items.Insert(0, new ListItem("--选择经手人--"));
            GetUserCK(ddlCk, 0);
            GetInfo();
        }
    }   

    /// <summary>
    /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. ab'c becomes
    /// ab''c.
    /// </summary>
    private static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    /// <summary>
    /// Strips # and ' so the text fits between Access # date delimiters; null becomes an empty
    /// string.
    /// </summary>
    private static string SqlDate(string value)
    {
        return (value ?? "").Replace("#", "").Replace("'", "");
    }

    protected void GetInfo()
    {
        // UserStr is either empty or a chain of " And ..." clauses appended after the date range.
        string UserStr = "";
        if (ddlUser.SelectedIndex > 0)
        {
            UserStr = " And 经手人 = '" + SqlText(ddlUser.SelectedValue) + "'";
        }
        if (ddlCk.SelectedIndex > 0)
        {
            UserStr = UserStr + " And 仓库 = '" + SqlText(ddlCk.SelectedValue) + "'";
        }
        if (tbCo.Text.Trim() != "")
        {
            UserStr = UserStr + " And (客户 like ('%" + SqlText(tbCo.Text) + "%'))";
        }
        string strSql = "";
        // A missing AllRecord entry converts to false, so the query is then limited to the
        // logged-in user's own sales.
        if (System.Convert.ToBoolean(this.Session["AllRecord"]))
        {
            // The 平均售价 and 利润 columns reuse aliases from the same SELECT; for example, 销售总额 500
            // with 合计数量 20 gives an average price of 25.
            strSql = "SELECT 品牌,Sum(数量) As 合计数量,Sum(合计) As 销售总额,(销售总额/合计数量) As 平均售价,Sum(成本价 * 数量) As 成本总额,(销售总额-成本总额) As 利润 From S_销售单_明细 Where State=1 And 换货=False And (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) " + UserStr + " Group By 品牌 Order By Sum(数量) Desc";
        }
        else
        {
            strSql = "SELECT 品牌,Sum(数量) As 合计数量,Sum(合计) As 销售总额,(销售总额/合计数量) As 平均售价,Sum(成本价 * 数量) As 成本总额,(销售总额-成本总额) As 利润 From S_销售单_明细 Where 经手人='" + SqlText(Session["UserName"]) + "' And 换货=False And State=1 And (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) " + UserStr + " Group By 品牌 Order By Sum(数量) Desc";
        }
        // Jsum counts result rows, one per brand; a cell that fails to parse adds 0 through the
        // StrToFloat default.
        float numTotal = 0, expTotal = 0, incomeTotal = 0, Jsum = 0;
        DataTable dt = RunDataTable(strSql);
        foreach (DataRow dr in dt.Rows)
        {
            Jsum = Jsum + 1;
            numTotal += StrToFloat(dr["合计数量"].ToString(), 0);
            expTotal += StrToFloat(dr["销售总额"].ToString(), 0);
            incomeTotal += StrToFloat(dr["利润"].ToString(), 0);
        }
        lbOrderSn.Text = Jsum.ToString();
        lbCountJh.Text = expTotal.ToString("F2");
        lbCountLr.Text = incomeTotal.ToString("F2");
        GvData.DataSource = dt;
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = strSql;
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            case DataControlRowType.DataRow:
                break;
            case DataControlRowType.Footer:
                break;
        }
    }


    /// <summary>
    /// Builds the same filter and grouping as GetInfo without the average price column, then passes
    /// the table to DataTableToExcel with a title prefixed by Fun_CoTitle.
    /// </summary>
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        string UserStr = "";
        if (ddlUser.SelectedIndex > 0)
        {
            UserStr = " And 经手人 = '" + SqlText(ddlUser.SelectedValue) + "'";
        }
        if (ddlCk.SelectedIndex > 0)
        {
            UserStr = UserStr + " And 仓库 = '" + SqlText(ddlCk.SelectedValue) + "'";
        }
        if (tbCo.Text.Trim() != "")
        {
            UserStr = UserStr + " And (客户 like ('%" + SqlText(tbCo.Text) + "%'))";
        }
        string strSql = "";
        if (System.Convert.ToBoolean(this.Session["AllRecord"]))
        {
            strSql = "SELECT 品牌,Sum(数量) As 合计数量,Sum(合计) As 销售总额,Sum(成本价 * 数量) As 成本总额,(销售总额-成本总额) As 利润 From S_销售单_明细 Where State=1 And 换货=False And (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) " + UserStr + " Group By 品牌 Order By Sum(数量) Desc";
        }
        else
        {
            strSql = "SELECT 品牌,Sum(数量) As 合计数量,Sum(合计) As 销售总额,Sum(成本价 * 数量) As 成本总额,(销售总额-成本总额) As 利润 From S_销售单_明细 Where 经手人='" + SqlText(Session["UserName"]) + "' And 换货=False And State=1 And (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) " + UserStr + " Group By 品牌 Order By Sum(数量) Desc";
        }
        DataTable dt = RunDataTable(strSql);
        DataTableToExcel(dt, Fun_CoTitle + "品牌销售统计");
    }
}
