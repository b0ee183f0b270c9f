/*
 * Shows how much of one product each customer bought. Page_Load checks the login and rights, takes
 * the product code, name and warehouse from the request, sets the dates from GetDateOne to GetDate
 * and runs GetInfo. GetInfo groups sales detail rows with State=1 by customer, sums quantity and
 * amount into the labels and passes the query to MyPage. The export handler runs GetInfo again and
 * exports MyPage.Query.
 */
using System;
using System.Data;
using System.Web;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
/// <summary>
///商品明细_客户购买量
/// </summary>
public partial class Stat_CommMXClient : FunClass
{
	protected void Page_Load(object sender, EventArgs e)
	{
		ChkBraveroLogin();
		UserAuthorized("商品明细");
		if (!IsPostBack)
		{
			tbBeginDate.Text = GetDateOne();
			tbEndDate.Text = GetDate();
			tbCommBh.Value = Request["CommBh"];
			tbCommMc.Text = Request["CommMc"];
			GetUserCK(this.ddlCk, 1);
			// The CK request value preselects the warehouse that the caller was viewing.
			ddlCk.SelectedValue = Request["CK"];
			GetInfo();
		}
	}
	private static string SqlStr(string value)
	{
		return value == null ? "" : value.Replace("'", "''");
	}
	private static string SqlDate(string value)
	{
		DateTime date;
		if (DateTime.TryParse(value, out date))
		{
			return date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
		}
		return "";
	}
	#region --8.月--
	protected void GetInfo()
	{
		string strWhere = "";
		if (ddlCk.SelectedIndex > 0)
		{
			// Only a selection after the first item adds a warehouse filter.
			strWhere = " And 仓库='" + SqlStr(ddlCk.SelectedValue) + "'";
		}
		string sqlQuery = "";
		// Rows are ordered by total amount, largest first, and both date bounds are inclusive.
		sqlQuery = "SELECT 客户,Sum(数量) As 合计数量,Sum(合计) As 合计金额 From S_销售单_明细 Where 商品编号='" + SqlStr(tbCommBh.Value) + "' " + strWhere + " And State=1 And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "# Group By 客户 Order By Sum(合计) Desc";

		float fNum = 0;
		float fMoney = 0;
		DataTable dt1 = RunDataTable(sqlQuery);
		foreach (DataRow row in dt1.Rows)
		{
			fNum += StrToFloat(row["合计数量"].ToString(), 0);
			fMoney += StrToFloat(row["合计金额"].ToString(), 0);
		}
		lbCount.Text = fNum.ToString();
		lbMoney.Text = fMoney.ToString("F2");
		MyPage.Total = 1;
		MyPage.Query = sqlQuery;
	}
#endregion
	protected void LinkButton2_Click(object sender, EventArgs e)
	{
		// A manual search requires both a warehouse and a product code.
		if (ddlCk.SelectedIndex == 0)
		{
			MsgBox("未选择查询仓库");
			return;
		}
		if (tbCommBh.Value == "")
		{
			MsgBox("未选择查询商品");
			return;
		}
		GetInfo();
	}
	protected void LinkButton7_Click(object sender, EventArgs e)
	{
		// GetInfo runs first so MyPage.Query reflects the current filters before export.
		GetInfo();
		DataTableToExcel(RunDataTable(MyPage.Query), tbCommMc.Text + "客户购买量");
	}
}
