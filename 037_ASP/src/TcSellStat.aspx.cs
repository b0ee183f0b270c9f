/*
 * Shows a referral commission report: it checks login and page access, then groups MS推荐 rows by
 * 推荐客户 and multiplies each group's order total by a percentage typed into tbTc. The first request
 * checks access, fills the date boxes and binds the grid. The query button rebinds the grid, and
 * the export button repeats the access check before sending the same query to Excel.
 */
using System;

using System.Data;
using System.Web.UI.WebControls;

public partial class Stat_TcSellStat:FunClass 
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("进货统计");
        if (!IsPostBack)
        {
            //权限判断
            String qx = "";
            if (Request.Url.Query == "")
            {
                qx = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "lN5iJ739");
            }
            else
            {
                qx = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(System.Web.HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "lN5iJ739");
            }
            // GetTextKey is expected to fill Session["TextKey"], since the next check calls
            // ToString on it.
            if (Session["TextKey"] == null)
            {
                GetTextKey();
            }
            // Access is granted when the encrypted key appears anywhere in the session text;
            // otherwise Response.End stops the page here.
            if (Session["TextKey"].ToString().IndexOf(qx) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                Response.End();
            }
            if (SysTrue)
            {
                tbBeginDate.Text = GetDateOne();
            }
            else
            {
                tbBeginDate.Text = "2011-11-01";
            }
            tbEndDate.Text = GetDate();


            GetInfo();
        }

    }
    /// <summary>
    /// 显示数据
    /// </summary>
    protected void GetInfo()
    {
        string sql = "";

        // The tbTc value is treated as a percent, so 5 becomes 0.05 and multiplies each group's
        // order sum. Invariant culture keeps a decimal point rather than a comma in the SQL text.
        sql = "select N.上级推荐 as 推荐客户,N.会员类型,N.电话,N.手机,M.推荐客户,sum(M.订单金额) as 下级订货金额,count(*) as 下级推荐数量,sum(M.订单金额)*" + (StrToFloat(tbTc.Text, 0) / 100).ToString(System.Globalization.CultureInfo.InvariantCulture) + " as 提成金额 from" +
        " MS推荐 M left join MS推荐  N on M.推荐客户=N.推荐客户" +
        " Where M.上级推荐<>'' and M.状态 = '正常'" +
        " group by N.上级推荐,M.推荐客户,N.会员类型,N.电话,N.手机";


        GvData.DataSource = RunDataTable(sql);
        GvData.DataBind();
    }
    /// <summary>
    /// 查询按钮
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }


    /// <summary>
    /// 双击行打开订单
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only data rows get the double-click handler, which passes the third cell's text as
        // OrderNo.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //双击开启订单
            e.Row.Attributes.Add("ondblclick", "javascript:openwin2('../Product/BuyPrint.aspx?OrderNo=" + e.Row.Cells[2].Text + "','850','520')");


        }
    }
    /// <summary>
    /// 导出EXCEL
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void LinkButton7_Click(object sender, EventArgs e)
    {

        String qx = "";
        // The export postback skips the IsPostBack block in Page_Load, so the access check is
        // repeated here.
        if (Request.Url.Query == "")
        {
            qx = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "lN5iJ739");
        }
        else
        {
            qx = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(System.Web.HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "lN5iJ739");
        }
        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }
        if (Session["TextKey"].ToString().IndexOf(qx) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }
        //导出
        String SelectSql = "";


        // This is the same query as GetInfo, so the exported file matches the grid.
        SelectSql = "select N.上级推荐 as 推荐客户,N.会员类型,N.电话,N.手机,M.推荐客户,sum(M.订单金额) as 下级订货金额,count(*) as 下级推荐数量,sum(M.订单金额)*" + (StrToFloat(tbTc.Text, 0) / 100).ToString(System.Globalization.CultureInfo.InvariantCulture) + " as 提成金额 from" +
        " MS推荐 M left join MS推荐  N on M.推荐客户=N.推荐客户" +
        " Where M.上级推荐<>'' and M.状态 = '正常'" +
        " group by N.上级推荐,M.推荐客户,N.会员类型,N.电话,N.手机";



        DataTable DtExcel = RunDataTable(SelectSql);
        DataTableToExcel(DtExcel, Fun_CoTitle + "采购统计");
    }
}
