/*
 * Builds a product sales summary from order detail rows. On first load it restores the filters
 * (dates, warehouse, supplier, checked states) from session or the query string, fills the
 * supplier list and runs GetInfo. GetInfo turns the filters into a WHERE fragment, groups rows by
 * product and supplier, shows quantity and amount totals, and passes the query to MyPage.
 * LinkButton7_Click rebuilds the same query for an Excel export. A category tree script is built
 * from an XML file once per session, cached in Session["MyTree"] and appended to MyTree on every
 * request.
 */
using System;
using System.Text;
using System.Data;
using System.Xml;
using System.Web;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

public partial class Stat_CommDhStat : FunClass
{
	/// <summary>
	/// Holds the tree script for the page; Page_Load fills it either through GetTree or from the
	/// session copy.
	/// </summary>
	public System.Text.StringBuilder MyTree = new System.Text.StringBuilder("");
	protected void Page_Load(object sender, EventArgs e)
	{
		if (!IsPostBack)
		{
			UserAuthorized("产品销售统计");
			GetUserCK(this.ddlCk, 1);
			//设置默认日期
			if (Session["tbBeginDate"] == null)
			{
				// With no saved filters the range defaults to yesterday through GetDate().
				tbBeginDate.Text = DateTime.Today.AddDays(-1).ToShortDateString();
				tbEndDate.Text = GetDate();
			}
			else
			{
				tbBeginDate.Text = Session["tbBeginDate"].ToString(); ;
				tbEndDate.Text = Session["tbEndDate"].ToString();
				ddlCk.SelectedValue = Session["ddlCk"].ToString();
			}
			if (Request["Date"] != null)
			{
				// A Date parameter overrides both ends, so the range becomes that single day.
				tbBeginDate.Text = Request["Date"];
				tbEndDate.Text = Request["Date"];
			}
			//读取取供应商列表

			ddlGys.DataSource = RunDataTable("Select 公司 From 供应商 Order By 公司");
			ddlGys.DataTextField = "公司";
			ddlGys.DataValueField = "公司";
			ddlGys.DataBind();
			// The first item has an empty value and means all suppliers; GetInfo filters only when
			// SelectedIndex > 0.
			ddlGys.Items.Insert(0, new ListItem(" -所有供应商-", ""));
			if (Session["BraveroGysName"] != null)
			{
				ddlGys.SelectedValue = Session["BraveroGysName"].ToString();
				// When the session names a supplier, the list is locked to it so only that
				// supplier's rows are shown.
				ddlGys.Enabled = false;
			}
			if (Session["dhState"] != null)
			{
				foreach (ListItem item in cbState.Items)
				{
					// This is a substring test against the stored comma list: stored "1,3" selects
					// the items valued "1" and "3".
					if (Session["dhState"].ToString().IndexOf(item.Value) > -1)
					{
						item.Selected = true;
					}
					else
					{
						item.Selected = false;

					}
				}
			}
			GetInfo();
		}
		// This runs on postbacks too, so the tree script is present on every response.
		if (Session["MyTree"] == null)
		{
			GetTree();
		}
		else
		{
			MyTree.Append(Session["MyTree"]);
		}
	}
	private static string SqlStr(string value)
	{
		// Doubles single quotes so the value can sit inside a quoted SQL literal; null becomes an
		// empty string.
		return value == null ? "" : value.Replace("'", "''");
	}
	private static string SqlDate(string value)
	{
		DateTime date;
		// Normalises the date text to yyyy-MM-dd for the #...# literals; text that does not parse
		// gives an empty string.
		if (DateTime.TryParse(value, out date))
		{
			return date.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
		}
		return "";
	}
	protected void GetInfo()
	{
		string strState = "";
		foreach (ListItem item in cbState.Items)
		{
			if (item.Selected)
			{
				// For example, checking "1" and "2" gives "1,2,", and the trim below leaves "1,2",
				// which is saved so the next visit restores the checks.
				strState += item.Value.Trim() + ",";
			}
		}
		if (strState.Length > 0)
		{
			strState = strState.Remove(strState.Length - 1);
		}
		Session["dhState"] = strState;
		string strWhere = "";
		// "1,2" becomes in ('1','2'); with nothing checked the clause is in ('').
		strWhere += " And 状态 in ('" + SqlStr(strState).Replace(",", "','") + "')";
		if (ddlCk.SelectedIndex > 0)
		{
			strWhere += " And 仓库 = '" + SqlStr(ddlCk.SelectedValue) + "'";
		}
		if (Request.QueryString["Code"] != null)
		{
			// Code comes from a tree link and matches products whose category text contains "|"
			// plus Code, ignoring case.
			strWhere += " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlStr(Request.QueryString["Code"]) + "'),0)<>0)";
		}
		if (tbCo.Text.Trim() != "")
		{
			strWhere += " And (客户 like ('%" + SqlStr(tbCo.Text) + "%'))";
		}
		if (ddlGys.SelectedIndex > 0)
		{
			strWhere += " And 供应商='" + SqlStr(ddlGys.SelectedValue) + "'";
		}
		string sqlQuery = "";
		// Both date bounds are inclusive; rows are grouped per product and supplier, with the
		// largest total quantity first.
		sqlQuery = "SELECT 商品编号,商品名称,规格,单位,供应商,Sum(数量) As 合计数量,Sum(合计) As 销售总额 From S_订购单_明细 Where (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) " + strWhere + " Group By 商品编号,商品名称,规格,单位,供应商 Order By Sum(数量) Desc";

		float fNum = 0;
		float fMoney = 0;
		DataTable dt1 = RunDataTable(sqlQuery);
		foreach (DataRow row in dt1.Rows)
		{
			// Sums the grouped rows; StrToFloat falls back to 0 for values it cannot parse.
			fNum += StrToFloat(row["合计数量"].ToString(), 0);
			fMoney += StrToFloat(row["销售总额"].ToString(),0);
		}
		lbOrderSn.Text = fNum.ToString();
		lbCountXs.Text = fMoney.ToString("F2").Replace("¥","");
		MyPage.Total = 1;
		// MyPage receives the SQL text to run and page itself.
		MyPage.Query = sqlQuery;
	}
	protected void LinkButton2_Click(object sender, EventArgs e)
	{
		GetInfo();
	}
	protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
	{
		switch (e.Row.RowType)
		{

		}
	}
	/// <summary>
	/// Repeats GetInfo's filter steps, so any filter change must be made in both places; here the
	/// supplier column comes last.
	/// </summary>
	protected void LinkButton7_Click(object sender, EventArgs e)
	{
		string strState = "";
		foreach (ListItem item in cbState.Items)
		{
			if (item.Selected)
			{
				strState += item.Value.Trim() + ",";
			}
		}
		if (strState.Length > 0)
		{
			strState = strState.Remove(strState.Length - 1);
		}
		Session["dhState"] = strState;
		string strWhere = "";
		strWhere += " And 状态 in ('" + SqlStr(strState).Replace(",", "','") + "')";
		if (ddlCk.SelectedIndex > 0)
		{
			strWhere += " And 仓库 = '" + SqlStr(ddlCk.SelectedValue) + "'";
		}
		if (Request.QueryString["Code"] != null)
		{
			strWhere += " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlStr(Request.QueryString["Code"]) + "'),0)<>0)";
		}
		if (tbCo.Text.Trim() != "")
		{
			strWhere += " And (客户 like ('%" + SqlStr(tbCo.Text) + "%'))";
		}
		if (ddlGys.SelectedIndex > 0)
		{
			strWhere += " And 供应商='" + SqlStr(ddlGys.SelectedValue) + "'";
		}
		string sqlQuery = "";
		sqlQuery = "SELECT 商品编号,商品名称,规格,单位,Sum(数量) As 合计数量,Sum(合计) As 销售总额,供应商 From S_订购单_明细 Where (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) " + strWhere + " Group By 商品编号,商品名称,规格,单位,供应商 Order By Sum(数量) Desc";

		DataTable tmpDataTable = RunDataTable(sqlQuery);
		DataTableToExcel(tmpDataTable, tbBeginDate.Text + "至" + tbEndDate.Text + " 订货统计");

	}
	private void GetTree()
	{
		//共有的头部HTML一部分
		int i = 0;
		int iLevel2Nod = 0;
		int iLevel3Nod = 0;
		MyTree.Append("<script type='text/javascript'>");
		MyTree.Append("d = new dTree('d');");
		// The root node has id 0 and parent -1; every other node is attached under it.
		MyTree.Append("d.add(0,-1,'所有商品','?','../www.bravero.co/01/29.gif');");
		String MyXmlFileName = Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml";
		XmlDocument myXmlDoc = new XmlDocument();
		myXmlDoc.XmlResolver = null;
		myXmlDoc.Load(MyXmlFileName);
		XmlNode x = myXmlDoc.SelectSingleNode("Hardware");
		XmlNodeList nodeList1 = x.ChildNodes;
		foreach (XmlNode node1 in nodeList1)
		{
			XmlElement xe1 = (XmlElement)node1;
			i++;
			// Ids come from the running counter i; iLevel2Nod is 0 here, so top-level entries hang
			// under the root.
			MyTree.Append("d.add(" + i + "," + iLevel2Nod + ",'" + xe1.GetAttribute("Text") + "','?Code=" + xe1.GetAttribute("Value") + "');");
			XmlNodeList nodeList2 = xe1.ChildNodes;
			foreach (XmlNode node2 in nodeList2)
			{
				XmlElement xe2 = (XmlElement)node2;
				//记录顶级节点默认位置
				if (iLevel2Nod == 0) { iLevel2Nod = i; }
				i++;
				MyTree.Append("d.add(" + i + "," + iLevel2Nod + ",'" + xe2.GetAttribute("Text") + "','?Code=" + xe2.GetAttribute("Value") + "');");
				XmlNodeList nodeList3 = xe2.ChildNodes;
				foreach (XmlNode node3 in nodeList3)
				{
					XmlElement xe3 = (XmlElement)node3;
					//记录顶级节点默认位置
					if (iLevel3Nod == 0) { iLevel3Nod = i; }
					i++;
					MyTree.Append("d.add(" + i + "," + iLevel3Nod + ",'" + xe3.GetAttribute("Text") + "','?Code=" + xe3.GetAttribute("Value") + "');");
				}
				// Reset so the next second-level node records its own id.
				iLevel3Nod = 0;
			}
			iLevel2Nod = 0;
		}
		//共用的尾部html字段
		MyTree.Append("document.write(d);");
		// The tree is expanded fully only while the script stays at or under 1000 characters.
		if (MyTree.Length <= 1000) { MyTree.Append("d.openAll();"); }
		MyTree.Append("</script>");
		// The StringBuilder object itself is cached; Page_Load appends it to MyTree on later
		// requests.
		Session["MyTree"] = MyTree;
	}
	protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
	{
	}
}
