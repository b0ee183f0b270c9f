/*
 * Lists order detail rows from S_订购单_明细 whose 库存状态 is '缺货' within the chosen date range,
 * optionally narrowed to one 客户, and shows their summed 数量. Page_Load runs the query once on first
 * load with default dates, and LinkButton2 reruns it with the current text box values. LinkButton7
 * builds the same filter with a fixed column list and passes the resulting table to
 * DataTableToExcel. SqlText and SqlDate turn user text into the #-delimited dates and quoted text
 * used by both queries.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Web.UI.DataVisualization.Charting;

public partial class Stat_QueHuoTongJi : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The login and authorization checks run on every request, postbacks included, before any
        // data is read.
        ChkBraveroLogin();
        UserAuthorized("客户销售统计");
        if (!IsPostBack)
        {
            this.tbBeginDate.Text = FunClass.GetDateOne();
            this.tbEndDate.Text = FunClass.GetDate();
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        string sql = "";
        string gk = "";
       
        if (this.tbCo.Text.Trim() != "") {
            gk = " And 客户='" + SqlText(this.tbCo.Text.Trim()) + "'";
        }
        sql = "SELECT * FROM S_订购单_明细 Where 日期>=#" + SqlDate(this.tbBeginDate.Text) + "# And 日期<=#" + SqlDate(this.tbEndDate.Text) + "# And 库存状态='缺货' " +gk+ " Order By 日期 Desc";
        DataTable dt = RunDataTable(sql);
        GvData.DataSource = dt;
        GvData.DataBind();
        // The pager control receives the exact SQL text that was just run.
        this.MyPage.Total = 1;
        this.MyPage.Query = sql;
        float nums = 0;
        foreach (DataRow dr in dt.Rows)
        {
            // Each row's 数量 text is converted with StrToFloat, passing 0 as its second argument,
            // and added to the float total that lbCount shows.
            nums += FunClass.StrToFloat(dr["数量"].ToString(), 0);
        }
        this.lbCount.Text = nums.ToString();
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        this.GetInfo();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            case DataControlRowType.DataRow: //遍历数据行。 
                {
                    break;
                }
            default:
                break;
        }  
    }
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        string sql = "";
        string gk = "";

        if (this.tbCo.Text.Trim() != "")
        {
            gk = " And 客户='" + SqlText(this.tbCo.Text.Trim()) + "'";
        }
        // This WHERE clause must stay the same as the one in GetInfo, or the export will not match
        // the grid.
        sql = "SELECT 商品编号,商品名称,规格,单位,仓库,数量,日期,订单号,客户 FROM S_订购单_明细 Where 日期>=#" + SqlDate(this.tbBeginDate.Text) + "# And 日期<=#" + SqlDate(this.tbEndDate.Text) + "# And 库存状态='缺货' " + gk + " Order By 日期 Desc";
        DataTable dt = RunDataTable(sql);        
        DataTableToExcel(dt, "缺货商品统计");
    }
    
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        
    }

    private static string SqlText(string value)
    {
        // Doubles each single quote so the value stays inside its quoted literal, so a'b becomes
        // a''b.
        return value.Replace("'", "''");
    }

    private static string SqlDate(string value)
    {
        DateTime date;
        if (DateTime.TryParse(value, out date))
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
        // A date that cannot be parsed gives empty text between the # delimiters.
        return "";
    }
}
