/*
 * Builds a purchase statistics report from saved purchase-order detail rows where State is 1. Rows
 * are grouped by product and filtered by a date range and the optional handler, warehouse,
 * category and supplier filters. On first load the page fills the filter controls and calls
 * GetInfo, which queries, shows the quantity and amount totals and binds the grid. The export
 * button rebuilds the same query and sends the rows to a spreadsheet instead.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;
using System.Text.RegularExpressions;

public partial class Stat_CommBuyStat : FunClass
{  
    protected void Page_Load(object sender, EventArgs e)
    {
        // Both checks run on every request, before any data is loaded.
        ChkBraveroLogin();
        UserAuthorized("产品采购统计");   
        // Default dates and list contents are set only on the first load, so postbacks keep the
        // user's chosen filters.
        if (!IsPostBack)
        {
            this.tbBeginDate.Text = FunClass.GetDateOne();
            this.tbEndDate.Text = FunClass.GetDate();
            this.ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
            this.ddlUser.DataTextField = "姓名";
            this.ddlUser.DataValueField = "姓名";
            this.ddlUser.DataBind();
            // Index 0 is a placeholder, and the query builders treat SelectedIndex 0 as no handler
            // filter.
            this.ddlUser.Items.Insert(0, new ListItem("--选择经手人--"));
            GetXmlTreeDDL(ddlGroup);
            GetUserCK(ddlCk, 0);
            GetInfo();
        }
    }

    /// <summary>
    /// Single quotes are doubled so the value stays inside a quoted SQL literal, e.g. O'Neil
    /// becomes O''Neil, and null gives an empty string.
    /// </summary>
    private static string SqlText(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }

    /// <summary>
    /// Removing # keeps the text from closing the #...# date literal it is placed in.
    /// </summary>
    private static string SqlDate(string value)
    {
        return value == null ? "" : value.Replace("#", "").Replace("'", "''");
    }

    protected void GetInfo()
    {
        string strWhere = "";
        if (ddlUser.SelectedIndex > 0)
        {
            strWhere = " And 经手人 = '" + SqlText(ddlUser.SelectedValue) + "'";
        }
        if (ddlCk.SelectedIndex > 0)
        {
            strWhere = strWhere + " And 仓库 = '" + SqlText(ddlCk.SelectedValue) + "'";
        }
        if (ddlGroup.SelectedIndex > 0)
        {
            // A product matches when its category text contains "|" followed by the selected
            // value, compared in lower case.
            strWhere = strWhere + " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlText(ddlGroup.SelectedValue) + "'),0)<>0)";
        }
        if (this.tbCo.Text.Trim() != "")
        {
            strWhere = strWhere + " And 供应商='" + SqlText(this.tbCo.Text.Trim()) + "'";
        }
        string myquery = "";
        // When the session flag is false, the query is limited to rows whose handler is the
        // logged-in user.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            // The average price divides the two summed columns, e.g. 10 units totalling 250 give
            // 25.
            myquery = "SELECT 商品编号,商品名称,规格,Sum(数量) As 合计数量,Sum(合计) As 进货总额,(进货总额/合计数量) As 平均进价 From S_进货单_明细 Where State=1 And (日期>=#" + SqlDate(this.tbBeginDate.Text) + "# And 日期<=#" + SqlDate(this.tbEndDate.Text) + "#) " + strWhere + " Group By 商品编号,商品名称,规格 Order By Sum(数量) Desc";
        }
        else
        {
            myquery = "SELECT 商品编号,商品名称,规格,Sum(数量) As 合计数量,Sum(合计) As 进货总额,(进货总额/合计数量) As 平均进价 From S_进货单_明细 Where 经手人='" + SqlText(Session["UserName"]) + "' And State=1 And (日期>=#" + SqlDate(this.tbBeginDate.Text) + "# And 日期<=#" + SqlDate(this.tbEndDate.Text) + "#) " + strWhere + " Group By 商品编号,商品名称,规格 Order By Sum(数量) Desc";

        }
        // Totals are summed across the grouped rows, so they cover every product in the result.
        float tjsl = 0;
        float tjje = 0;
        DataTable dt = RunDataTable(myquery);
        foreach (DataRow dr in dt.Rows)
        {
            tjsl += FunClass.StrToFloat(dr["合计数量"].ToString());
            tjje += FunClass.StrToFloat(dr["进货总额"].ToString());
        }
        this.lbOrderSn.Text = tjsl.ToString();
        // The amount is shown with two decimals, e.g. 1234.5 becomes 1234.50.
        this.lbCountJh.Text = tjje.ToString("F2").Replace("¥", "");

        this.GvData.DataSource = dt;
        this.GvData.DataBind();

        this.MyPage.Total = 1;
        this.MyPage.Query = myquery;
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            // No row type is changed, so rows display exactly as bound.
            default:
                break;
        }
    }
    /// <summary>
    /// Builds the same filters and query as GetInfo so the export matches the grid, and any change
    /// to one must be copied to the other.
    /// </summary>
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        string strWhere = "";
        if (ddlUser.SelectedIndex > 0)
        {
            strWhere = " And 经手人 = '" + SqlText(ddlUser.SelectedValue) + "'";
        }
        if (ddlCk.SelectedIndex > 0)
        {
            strWhere = strWhere + " And 仓库 = '" + SqlText(ddlCk.SelectedValue) + "'";
        }
        if (ddlGroup.SelectedIndex > 0)
        {
            strWhere = strWhere + " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlText(ddlGroup.SelectedValue) + "'),0)<>0)";
        }
        if (this.tbCo.Text.Trim() != "")
        {
            strWhere = strWhere + " And 供应商='" + SqlText(this.tbCo.Text.Trim()) + "'";
        }
        string myquery = "";
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            myquery = "SELECT 商品编号,商品名称,规格,Sum(数量) As 合计数量,Sum(合计) As 进货总额,(进货总额/合计数量) As 平均进价 From S_进货单_明细 Where State=1 And (日期>=#" + SqlDate(this.tbBeginDate.Text) + "# And 日期<=#" + SqlDate(this.tbEndDate.Text) + "#) " + strWhere + " Group By 商品编号,商品名称,规格 Order By Sum(数量) Desc";
        }
        else
        {
            myquery = "SELECT 商品编号,商品名称,规格,Sum(数量) As 合计数量,Sum(合计) As 进货总额,(进货总额/合计数量) As 平均进价 From S_进货单_明细 Where 经手人='" + SqlText(Session["UserName"]) + "' And State=1 And (日期>=#" + SqlDate(this.tbBeginDate.Text) + "# And 日期<=#" + SqlDate(this.tbEndDate.Text) + "#) " + strWhere + " Group By 商品编号,商品名称,规格 Order By Sum(数量) Desc";

        }
        DataTable ws = RunDataTable(myquery);
        // The export title is Fun_CoTitle followed by the report name.
        this.DataTableToExcel(ws, this.Fun_CoTitle + "产品采购统计");
    }
}
