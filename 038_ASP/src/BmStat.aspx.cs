/*
 * Shows per-department sales figures for a date range. Page_Load checks login. On the first visit
 * it also checks authorization and sets a default range from the first of the month to today.
 * GetInfo runs two aggregate queries per department, one over orders and one over returns, fills
 * four computed columns, adds grand totals to two labels and binds the rows sorted by net
 * quantity. The query button reruns GetInfo with the text-box dates.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
public partial class Stat_BmStat : FunClass
{
    DataTable myTable = new DataTable();
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            //判断是否有权限
            UserAuthorized("部门销售统计");
            tbBeginDate.Text = DateTime.Now.ToString("yyyy-MM-01");
            tbEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            GetInfo();
        }
    }

    /// <summary>
    /// Turns any text DateTime.TryParse accepts into yyyy-MM-dd for the #...# date literals in
    /// GetInfo's queries. Unparseable or empty text gives an empty string, which GetInfo replaces
    /// with its default date.
    /// </summary>
    protected string ToSqlDate(string text)
    {
        DateTime d;
        if (DateTime.TryParse(text, out d))
        {
            return d.ToString("yyyy-MM-dd");
        }
        return "";
    }

    protected void GetInfo()
    {
        DataTable t_T = RunDataTable(" Select b.Id,b.名称 as 部门 From S_部门 as b Order by b.指令");
        t_T.Columns.Add("销售数量", typeof(System.Single));
        t_T.Columns.Add("销售额", typeof(System.Single));
        t_T.Columns.Add("成本", typeof(System.Single));
        t_T.Columns.Add("利润", typeof(System.Single));
		int TS=0;
		float TM=0;
        string beginDate = ToSqlDate(tbBeginDate.Text);
        if (beginDate == "") beginDate = DateTime.Now.ToString("yyyy-MM-01");
        string endDate = ToSqlDate(tbEndDate.Text);
        if (endDate == "") endDate = DateTime.Now.ToString("yyyy-MM-dd");
        // Orders in the 待处理 or 订单取消 state are left out, and Between includes both end dates.
        string strDisable = " Where 状态<>'待处理' And 状态<>'订单取消' And (销售日期 Between #" + beginDate + "# And #" + endDate + "#)";
        for (int i = 0; i < t_T.Rows.Count; i++)
        {
           // IIf(IsNull(...)) makes the Sum for a department with no matching rows come back as 0
           // instead of null.
           DataRow t_D1 = RunDataRow("Select IIf(IsNull(Sum(订单数量)),0,Sum(订单数量)), " +
                "IIf(IsNull(Sum(订单金额)),0,Sum(订单金额))  From S_订购单  " + strDisable + " And (部门 =" + t_T.Rows[i]["Id"] + " ) ");
            DataRow t_D2 = RunDataRow("Select IIf(IsNull(Sum(订单数量)),0,Sum(订单数量)),IIf(IsNull(Sum(订单成本)),0,Sum(订单成本)) " +
               " From S_销售退货 Where (日期 Between #" + beginDate + "# And #" + endDate + "#) And 部门 =" + t_T.Rows[i]["Id"] + "");
            // Net quantity is ordered minus returned, but the two label totals further down add
            // only the order figures.
            t_T.Rows[i]["销售数量"] = StrToFloat(t_D1[0].ToString(), 0) - StrToFloat(t_D2[0].ToString(), 0);
            t_T.Rows[i]["销售额"] = StrToFloat(t_D1[1].ToString(), 0);
            t_T.Rows[i]["成本"] = StrToFloat(t_D2[1].ToString(), 0);
			t_T.Rows[i]["利润"] = StrToFloat(t_D1[1].ToString(), 0) - StrToFloat(t_D2[1].ToString(), 0);
			
			TS=TS+StrToInt(t_D1[0].ToString(),0);
			TM=TM+StrToFloat(t_D1[1].ToString(),0);
        }
		
		lbSum.Text = TS.ToString();
        lbMoney.Text = TM.ToString();

        // ToTable copies the rows in the view's sort order into myTable, and that copy is what
        // gets bound.
        t_T.DefaultView.Sort = "销售数量 desc";
        myTable = t_T.DefaultView.ToTable();
        GvData.DataSource = myTable;
        GvData.DataBind();
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void LinkButton3_Click(object sender, EventArgs e)
    {
        // Only fills both boxes with today's date; the grid is not requeried until the query
        // button is clicked.
        tbBeginDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
        tbEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
         DataBindMouseOverStyle(sender, e);
        // onmouseover is set on every row, header and footer included, but onmouseout only on data
        // rows.
        e.Row.Attributes["onmouseover"] = "GvOver(this)";
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseout", "GvOut(this)");          
        }
    }
}
