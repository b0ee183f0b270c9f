/*
 * Lists suppliers ranked by purchase amount, using State=1 purchase detail lines within an
 * inclusive date range. Users whose session grants AllRecord see every supplier's totals; other
 * users see only lines where they are the handler. GetInfo binds the grouped rows to the grid,
 * passes the same query to the page navigator control and sums quantity and amount into two
 * labels. LinkButton7_Click rebuilds that query and exports the result to Excel.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Stat_GysBuyStat : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        this.ChkBraveroLogin();
        // Unlike the login check alone, authorization here runs on postbacks too, not just the
        // first load.
        this.UserAuthorized("供应商采购统计");
        if (!IsPostBack)
        {
            tbBeginDate.Text = FunClass.GetDateOne();
            tbEndDate.Text = FunClass.GetDate();
            GetInfo();
        }
    }

    private static string SqlText(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }

    private static string SqlDate(string value)
    {
        return value == null ? "" : value.Replace("#", "");
    }

    protected void GetInfo()
    {
        string strSql = "";
        // Convert.ToBoolean returns false for a missing session value, so the restricted branch is
        // the default.
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            strSql = "SELECT 供应商,Sum(数量) AS 合计数量, Sum(合计) AS 进货额 FROM S_进货单_明细 Where 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1 GROUP BY 供应商 Order By Sum(合计) Desc";
        }
        else
        {
            // Restricting by handler filters on 经手人 against the session user name, and the Order
            // By still ranks suppliers by total amount.
            strSql = "SELECT 供应商,Sum(数量) AS 合计数量, Sum(合计) AS 进货额 FROM S_进货单_明细 Where 经手人='" + SqlText(Session["UserName"]) + "' And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1 GROUP BY 供应商 Order By Sum(合计) Desc";
        }
        DataTable dt = this.RunDataTable(strSql);
        GvData.DataSource = dt;
        GvData.DataBind();

        ((usercontrol_PageNavigator)MyPage).Total = 1;
        ((usercontrol_PageNavigator)MyPage).Query = strSql;

        #region 计算单项
        // Totals are summed from the grouped rows, so they match the figures shown in the grid.
        float shu = 0;
        float jine = 0;

        foreach (DataRow dr in dt.Rows)
        {
            shu += FunClass.StrToFloat(dr["合计数量"].ToString());
            jine += FunClass.StrToFloat(dr["进货额"].ToString());
        }

        lbCount.Text = shu.ToString();
        // The amount is shown with two decimals; the quantity keeps its default float formatting.
        lbMoney.Text = jine.ToString("F2").Replace("¥", "");
        #endregion
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();

    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        string strSql = "";
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            strSql = "SELECT 供应商,Sum(数量) AS 合计数量, Sum(合计) AS 进货额 FROM S_进货单_明细 Where 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1 GROUP BY 供应商 Order By Sum(合计) Desc";
        }
        else
        {
            strSql = "SELECT 供应商,Sum(数量) AS 合计数量, Sum(合计) AS 进货额 FROM S_进货单_明细 Where 经手人='" + SqlText(Session["UserName"]) + "' And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# And State=1 GROUP BY 供应商 Order By Sum(合计) Desc";
        }
        DataTable dt = this.RunDataTable(strSql);
        // The export runs the same query as GetInfo, without the total labels, and uses a fixed
        // file name with no dates.
        DataTableToExcel(dt, "供应商采购排名");
    }
}
