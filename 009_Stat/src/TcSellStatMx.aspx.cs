/*
 * Lists every Client whose 推荐人 equals the name passed in the request's Co value, and for each one
 * totals orders in S_订购单 within the chosen date range, leaving out orders whose 状态 is 待处理. GetInfo
 * builds these rows, sorts them by 合计金额 from high to low, binds them to GvData and fills the two
 * summary labels. The Excel handler runs the same queries again without the 单位 column and hands
 * the sorted table to DataTableToExcel. Both read the name back from lbTc, which Page_Load fills
 * on the first request.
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

public partial class Stat_TcSellStatMx : FunClass
{
    /// <summary>
    /// ChkBraveroLogin and UserAuthorized run on every request, postbacks included, before the
    /// first-load setup. On later postbacks the date boxes and lbTc keep the values the user posted
    /// or that were set before.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("客户销售统计");
        if (!IsPostBack)
        {
            tbBeginDate.Text = FunClass.GetDateOne();
            tbEndDate.Text = FunClass.GetDate();
            // The request must carry Co, since ToString is called on it directly. The value is
            // stored HTML-encoded, so every reader of lbTc decodes it before using it in SQL or in
            // the export title.
            lbTc.Text = HttpUtility.HtmlEncode(Request["Co"].ToString());
            GetInfo();
        }
    }
    private static string SqlText(object value)
    {
        // Doubles each single quote so the value can sit inside a '...' SQL literal, so O'Neil
        // becomes O''Neil.
        return Convert.ToString(value).Replace("'", "''");
    }
    private static string SqlDate(string value)
    {
        DateTime d;
        // A date that parses is rewritten in the fixed invariant form yyyy-MM-dd HH:mm:ss, so the
        // SQL text does not depend on the server culture.
        if (DateTime.TryParse(value, out d)) return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        // Text that does not parse is passed on with # and ' removed, because it is placed between
        // # date delimiters.
        return (value ?? "").Replace("#", "").Replace("'", "");
    }
    protected void GetInfo()
    {
        DataTable tb = new DataTable();
        tb.Columns.Add(new DataColumn("客户名称", typeof(string)));
        tb.Columns.Add(new DataColumn("姓名", typeof(string)));
        tb.Columns.Add(new DataColumn("订单数量", typeof(float)));
        tb.Columns.Add(new DataColumn("订货数量", typeof(float)));
        tb.Columns.Add(new DataColumn("合计金额", typeof(float)));
        tb.Columns.Add(new DataColumn("单位", typeof(string)));

        float a2 = 0, a3 = 0;
        DataTable aa = RunDataTable("Select 公司,姓名,部门 From Client Where 推荐人='" + SqlText(HttpUtility.HtmlDecode(lbTc.Text)) + "'");
        foreach (DataRow dr in aa.Rows)
        {
            // One aggregate query per client, limited by both date boxes, with both ends included.
            DataRow ds = RunDataRow("SELECT Count(ID) As 订单数量,Sum(数量) As 订货数量,Sum(订单金额) As 合计金额 From S_订购单 Where 客户名称='" + SqlText(dr["公司"]) + "' And 销售日期>=#" + SqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + SqlDate(tbEndDate.Text) + "# And 状态<>'待处理'");
            // When no row comes back, the client still gets a row of zeros, so every referred
            // client is listed.
            if (ds == null)
            {
                DataRow dr2 = tb.NewRow();
                dr2["客户名称"] = dr["公司"];
                dr2["姓名"] = dr["姓名"];
                dr2["订单数量"] = 0;
                dr2["订货数量"] = 0;
                dr2["合计金额"] = 0;
                dr2["单位"] = dr["部门"];
                tb.Rows.Add(dr2);
            }
            else
            {
                DataRow dr2 = tb.NewRow();
                dr2["客户名称"] = dr["公司"];
                dr2["姓名"] = dr["姓名"];
                dr2["订单数量"] = StrToFloat(ds[0], 0);
                dr2["订货数量"] = StrToFloat(ds[1], 0);
                dr2["合计金额"] = StrToFloat(ds[2], 0);
                dr2["单位"] = dr["部门"];
                tb.Rows.Add(dr2);
                // a2 counts clients that returned a row, not orders: with three clients and two
                // returned rows, lbCount shows 2.
                a2++;
                a3 += StrToFloat(ds[2], 0);
            }
        }
        lbCount.Text = a2.ToString();
        lbMoney.Text = a3.ToString("F2");
        // The sort is applied through the view, and ToTable copies the rows in that order into the
        // table that gets bound.
        DataView dv = tb.DefaultView;
        dv.Sort = "合计金额 Desc";
        tb = dv.ToTable();
        GvData.DataSource = tb;
        GvData.DataBind();
        
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow) return;
    }
    // Excel
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        DataTable tb = new DataTable();
        tb.Columns.Add(new DataColumn("客户名称", typeof(string)));
        tb.Columns.Add(new DataColumn("姓名", typeof(string)));
        tb.Columns.Add(new DataColumn("订单数量", typeof(float)));
        tb.Columns.Add(new DataColumn("订货数量", typeof(float)));
        tb.Columns.Add(new DataColumn("合计金额", typeof(float)));

        float a2 = 0, a3 = 0;
        DataTable aa = RunDataTable("Select 公司,姓名,部门 From Client Where 推荐人='" + SqlText(HttpUtility.HtmlDecode(lbTc.Text)) + "'");
        foreach (DataRow dr in aa.Rows)
        {
            DataRow ds = RunDataRow("SELECT Count(ID) As 订单数量,Sum(数量) As 订货数量,Sum(订单金额) As 合计金额 From S_订购单 Where 客户名称='" + SqlText(dr["公司"]) + "' And 销售日期>=#" + SqlDate(tbBeginDate.Text) + "# And 销售日期<=#" + SqlDate(tbEndDate.Text) + "# And 状态<>'待处理'");
            if (ds == null)
            {
                DataRow dr2 = tb.NewRow();
                dr2["客户名称"] = dr["公司"];
                dr2["姓名"] = dr["姓名"];
                dr2["订单数量"] = 0;
                dr2["订货数量"] = 0;
                dr2["合计金额"] = 0;
                tb.Rows.Add(dr2);
            }
            else
            {
                DataRow dr2 = tb.NewRow();
                dr2["客户名称"] = dr["公司"];
                dr2["姓名"] = dr["姓名"];
                dr2["订单数量"] = StrToFloat(ds[0], 0);
                dr2["订货数量"] = StrToFloat(ds[1], 0);
                dr2["合计金额"] = StrToFloat(ds[2], 0);
                tb.Rows.Add(dr2);
                a2++;
                a3 += StrToFloat(ds[0], 0);
            }
        }
        DataView dv = tb.DefaultView;
        dv.Sort = "合计金额 Desc";
        tb = dv.ToTable();
        // The export file title wraps the decoded name in parentheses ahead of the fixed suffix.
        DataTableToExcel(tb, "(" + HttpUtility.HtmlDecode(lbTc.Text) + ")下级订货明细");
    }
}
