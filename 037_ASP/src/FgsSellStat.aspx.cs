/*
 * Lists each referrer found in the client table with how many clients it referred, their order
 * total in a date range, and a commission at the percentage typed into tbTc. The same table is
 * shown in the grid or exported to Excel. Each referrer costs two extra queries, one to count and
 * one to sum.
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

public partial class Stat_FgsSellStat : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs on every request, but the permission check runs only on the first
        // load.
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            UserAuthorized("客户销售统计");
            tbBeginDate.Text = FunClass.GetDateOne();
            tbEndDate.Text = FunClass.GetDate();
            GetInfo();
        }        
    }
    //SQL文本转义
    private static string SqlStr(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }
    //SQL日期转义
    private static string SqlDate(object value)
    {
        return value == null ? "" : value.ToString().Replace("#", "");
    }
    //获取查询结果
    protected void GetInfo()
    {
        DataTable dt = new DataTable();
        dt.Columns.Add(new DataColumn("推荐客户", typeof(System.String)));
        dt.Columns.Add(new DataColumn("下级推荐数量", typeof(System.Single)));
        dt.Columns.Add(new DataColumn("下级订货金额", typeof(System.Single)));
        dt.Columns.Add(new DataColumn("提成金额", typeof(System.Single)));

        string wStr = "";

        // Groups on 推荐人 so each non-empty referrer appears once. wStr is always empty here.
        DataTable b = RunDataTable("Select 推荐人 AS 公司 From Client Where 推荐人<>'' Group By 推荐人" + wStr);
        foreach (DataRow br in b.Rows)
        {
            DataRow tr = RunDataRow("Select Count(公司) From Client Where 推荐人='" + SqlStr(br["公司"]) + "'");
            // Referrers with a zero count are skipped and get no row.
            if (FunClass.StrToFloat(tr[0],0) > 0)
            {
                // Sums the order amounts of every client this referrer brought in, within the date
                // range, leaving out orders whose status is 待处理.
                DataRow sr = RunDataRow("SELECT Sum(订单金额) As 销售额 From S_订购单 Where 客户名称 in (Select 公司 From Client Where 推荐人='" + SqlStr(br["公司"]) + "' ) And 销售日期>=#" + SqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + SqlDate(tbEndDate.Text) + "# And 状态<>'待处理'");
                DataRow nr = dt.NewRow();
                nr["推荐客户"] = br["公司"];
                nr["下级推荐数量"] = FunClass.StrToFloat(tr[0], 0);
                nr["下级订货金额"] = FunClass.StrToFloat(sr[0], 0);
                // The commission is the order total times tbTc divided by 100. For example, 5000
                // at 5 gives 250. If tbTc is blank or not a number, 0 is passed as the second
                // argument.
                nr["提成金额"] = FunClass.StrToFloat(sr[0], 0) * (FunClass.StrToFloat(tbTc.Text, 0) / 100);
                dt.Rows.Add(nr);
            }
        }
        DataView myDV = dt.DefaultView;
        // Referrers with the most referred clients come first.
        myDV.Sort = "下级推荐数量 Desc";
        dt = myDV.ToTable();
        GvData.DataSource = dt;
        GvData.DataBind();
    }
    //查询
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
    //导出到EXcel
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        // Rebuilds the same table as GetInfo with the current inputs, rather than reusing the
        // grid's data.
        DataTable dt = new DataTable();
        dt.Columns.Add(new DataColumn("推荐客户", typeof(System.String)));
        dt.Columns.Add(new DataColumn("下级推荐数量", typeof(System.Single)));
        dt.Columns.Add(new DataColumn("下级订货金额", typeof(System.Single)));
        dt.Columns.Add(new DataColumn("提成金额", typeof(System.Single)));

        string wStr = "";

        DataTable b = RunDataTable("Select 推荐人 AS 公司 From Client Where 推荐人<>'' Group By 推荐人" + wStr);
        foreach (DataRow br in b.Rows)
        {
            DataRow tr = RunDataRow("Select Count(公司) From Client Where 推荐人='" + SqlStr(br["公司"]) + "'");
            if (FunClass.StrToFloat(tr[0], 0) > 0)
            {
                DataRow sr = RunDataRow("SELECT Sum(订单金额) As 销售额 From S_订购单 Where 客户名称 in (Select 公司 From Client Where 推荐人='" + SqlStr(br["公司"]) + "' ) And 销售日期>=#" + SqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + SqlDate(tbEndDate.Text) + "# And 状态<>'待处理'");
                DataRow nr = dt.NewRow();
                nr["推荐客户"] = br["公司"];
                nr["下级推荐数量"] = FunClass.StrToFloat(tr[0], 0);
                nr["下级订货金额"] = FunClass.StrToFloat(sr[0], 0);
                nr["提成金额"] = FunClass.StrToFloat(sr[0], 0) * (FunClass.StrToFloat(tbTc.Text, 0) / 100);
                dt.Rows.Add(nr);
            }
        }
        DataView myDV = dt.DefaultView;
        myDV.Sort = "下级推荐数量 Desc";
        dt = myDV.ToTable();
        DataTableToExcel(dt, "推荐下级销售统计");
    }
}
