/*
 * Reports stock transfers between two chosen warehouses over a date range, summed by product, with
 * an Excel export. Page_Load fills both warehouse lists through GetGroup before it calls GetInfo,
 * because GetInfo reads their selections. GetInfo and LinkButton7_Click build the same grouped
 * query; xType sets which list is the source and which is the destination. SqlText and SqlDate
 * prepare every value that is put into that SQL text.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Stat_KcDbStat : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("库存调拨");
        if (!IsPostBack)
        {
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
            // Both lists start on their placeholder, so on first load GetInfo shows its message
            // and stops.
            GetGroup();
            GetInfo();
        }
    }

    protected void GetGroup()
    {
        ddlCk.DataSource = RunDataTable("Select 仓库名称 From A_仓库 Order By ID");
        ddlCk.DataTextField = "仓库名称";
        ddlCk.DataValueField = "仓库名称";
        ddlCk.DataBind();
        // The placeholder goes in after DataBind so that it sits at index 0, which GetInfo tests
        // for.
        ddlCk.Items.Insert(0, new ListItem("-- 选择仓库 --"));
        ddlCk2.DataSource = RunDataTable("Select 仓库名称 From A_仓库 Order By ID");
        ddlCk2.DataTextField = "仓库名称";
        ddlCk2.DataValueField = "仓库名称";
        ddlCk2.DataBind();
        ddlCk2.Items.Insert(0, new ListItem("-- 选择仓库 --"));
    }

    protected string SqlText(string value)
    {
        // Doubles single quotes so a name stays inside its SQL string literal, for example O'Neil
        // becomes O''Neil; null gives "".
        return (value ?? "").Replace("'", "''");
    }

    protected string SqlDate(string value)
    {
        DateTime date;
        // Rewrites any date that parses, for example "2024-3-1" becomes "2024-03-01 00:00:00";
        // text that does not parse gives "", which leaves an empty ## literal.
        return DateTime.TryParse(value, out date) ? date.ToString("yyyy-MM-dd HH:mm:ss") : "";
    }

    protected void GetInfo()
    {
        if (ddlCk.SelectedIndex == 0)
        {
            MsgBox("未选择查询统计仓库"); ddlCk.Focus(); return;
        }

        if (ddlCk2.SelectedIndex == 0)
        {
            MsgBox("未选择查询统计仓库"); ddlCk2.Focus(); return;
        }

        String SqlChaX = "";
        // Index 0 treats ddlCk as the source (调出) and ddlCk2 as the destination (调入); any other
        // index swaps them.
        if (xType.SelectedIndex == 0)
        {
            SqlChaX = "Select 商品编号,商品名称,规格,单位,Sum(S_调拨单_明细.数量) As 数量 From S_调拨单_明细,S_调拨单 Where S_调拨单.State=1 And S_调拨单.订单号=S_调拨单_明细.订单号 And S_调拨单.调出仓库='" + SqlText(ddlCk.SelectedValue) + "' And S_调拨单.调入仓库='" + SqlText(ddlCk2.SelectedValue) + "' And S_调拨单.日期>=#" + SqlDate(tbBeginDate.Text) + "# And S_调拨单.日期<=#" + SqlDate(tbEndDate.Text) + "# Group By 商品编号,商品名称,规格,单位 Order By sum(S_调拨单_明细.数量) Desc";
        }
        else
        {
            SqlChaX = "Select 商品编号,商品名称,规格,单位,Sum(S_调拨单_明细.数量) As 数量 From S_调拨单_明细,S_调拨单 Where S_调拨单.State=1 And S_调拨单.订单号=S_调拨单_明细.订单号 And S_调拨单.调入仓库='" + SqlText(ddlCk.SelectedValue) + "' And S_调拨单.调出仓库='" + SqlText(ddlCk2.SelectedValue) + "' And S_调拨单.日期>=#" + SqlDate(tbBeginDate.Text) + "# And S_调拨单.日期<=#" + SqlDate(tbEndDate.Text) + "# Group By 商品编号,商品名称,规格,单位 Order By sum(S_调拨单_明细.数量) Desc";
        }
         
        DataTable dt = RunDataTable(SqlChaX);

        GvData.DataSource = dt;
        GvData.DataBind();
        // Sets MyPage.Total to 1 and passes it the SQL that was just run.
        this.MyPage.Total = 1;
        this.MyPage.Query = SqlChaX;

        // TCount counts product rows, not transfers; TGoning sums their quantities, so rows of 5
        // and 3 give 2 and 8.
        float TCount = 0, TGoning = 0;

        foreach (DataRow dr in dt.Rows)
        {
            TCount = TCount + 1;
            TGoning += StrToFloat(dr["数量"], 0);
        }

        lbCount.Text = TCount.ToString();
        // lbMoney receives the quantity total.
        lbMoney.Text = TGoning.ToString();
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }
    /// <summary>
    /// Despite its name, this handler reads ddlCk, stores its value in Session["分公司"] (null while
    /// the placeholder is selected), then reruns the report.
    /// </summary>
    protected void ddlFgs_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (ddlCk.SelectedIndex == 0)
        {
            Session["分公司"] = null;
        }
        else
        {
            Session["分公司"] = ddlCk.SelectedValue;
        }
        GetInfo();
    }
    /// <summary>
    /// Repeats GetInfo's query and adds constant columns naming both warehouses, so the exported
    /// sheet shows the direction.
    /// </summary>
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        String SqlChaX = "";
        if (xType.SelectedIndex == 0)
        {
            SqlChaX = "Select 商品编号,商品名称,规格,单位,Sum(S_调拨单_明细.数量) As 数量,'" + SqlText(ddlCk.SelectedValue) + "' As 调出仓库,'" + SqlText(ddlCk2.SelectedValue) + "' As 调入仓库 From S_调拨单_明细,S_调拨单 Where S_调拨单.State=1 And S_调拨单.订单号=S_调拨单_明细.订单号 And S_调拨单.调出仓库='" + SqlText(ddlCk.SelectedValue) + "' And S_调拨单.调入仓库='" + SqlText(ddlCk2.SelectedValue) + "' And S_调拨单.日期>=#" + SqlDate(tbBeginDate.Text) + "# And S_调拨单.日期<=#" + SqlDate(tbEndDate.Text) + "# Group By 商品编号,商品名称,规格,单位 Order By sum(S_调拨单_明细.数量) Desc";
        }
        else
        {
            // In the swapped direction ddlCk2 is the source, so the constant labels are swapped
            // too and match the WHERE clause.
            SqlChaX = "Select 商品编号,商品名称,规格,单位,Sum(S_调拨单_明细.数量) As 数量,'" + SqlText(ddlCk2.SelectedValue) + "' As 调出仓库,'" + SqlText(ddlCk.SelectedValue) + "' As 调入仓库 From S_调拨单_明细,S_调拨单 Where S_调拨单.State=1 And S_调拨单.订单号=S_调拨单_明细.订单号 And S_调拨单.调入仓库='" + SqlText(ddlCk.SelectedValue) + "' And S_调拨单.调出仓库='" + SqlText(ddlCk2.SelectedValue) + "' And S_调拨单.日期>=#" + SqlDate(tbBeginDate.Text) + "# And S_调拨单.日期<=#" + SqlDate(tbEndDate.Text) + "# Group By 商品编号,商品名称,规格,单位 Order By sum(S_调拨单_明细.数量) Desc";
        }
        DataTable dt = RunDataTable(SqlChaX);
        DataTableToExcel(dt, Fun_CoTitle + "库存调拨统计");
    }
}
