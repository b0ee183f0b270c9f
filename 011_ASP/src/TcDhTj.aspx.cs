/*
 * Totals orders for each client whose 推荐人 equals the session's 公司, limited to the session's 销售仓库
 * and the date range in two text boxes. It binds one row per client, sorted by amount. The range
 * persists in the session: the first load restores it or defaults to the last 60 days ending at
 * GetDate(), and GetInfo saves the boxes back on every run, including from LinkButton2.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;

public partial class Shop_TcDhTj : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();
        if (!IsPostBack)
        {
            if (Session["tbBeginDate"] == null)
            {
                tbBeginDate.Text = DateTime.Today.AddDays(-60).ToShortDateString();
            }
            else
            {
                tbBeginDate.Text =Session["tbBeginDate"].ToString();
            }
            if (Session["tbEndDate"] == null)
            {
                tbEndDate.Text = GetDate();
            }
            else
            {
                tbEndDate.Text = Session["tbEndDate"].ToString();
            }
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        // Saving here means a later visit reopens with the last range queried.
        Session["tbBeginDate"] = tbBeginDate.Text;
        Session["tbEndDate"] = tbEndDate.Text;
        DataTable tab = new DataTable();
        tab.Columns.Add(new DataColumn("客户名称", System.Type.GetType("System.String")));
        tab.Columns.Add(new DataColumn("姓名", System.Type.GetType("System.String")));
        // Single columns let the DataView sort 合计金额 numerically.
        tab.Columns.Add(new DataColumn("订单数量", System.Type.GetType("System.Single")));
        tab.Columns.Add(new DataColumn("订货数量", System.Type.GetType("System.Single")));
        tab.Columns.Add(new DataColumn("合计金额", System.Type.GetType("System.Single")));
        tab.Columns.Add(new DataColumn("单位", System.Type.GetType("System.String")));
        float count = 0;
        float sum = 0;
        DataTable Tab = RunDataTable("Select 公司,姓名,部门 From Client Where 推荐人='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "'");
        foreach (DataRow row in Tab.Rows)
        {
            // Dates go between # delimiters with any # removed from the typed text; orders whose
            // 状态 is '待处理' are left out.
            DataRow Row = RunDataRow("SELECT Count(ID) As 订单数量,Sum(数量) As 订货数量,Sum(订单金额) As 合计金额 From S_订购单 Where 仓库='"+Convert.ToString(Session["销售仓库"]).Replace("'", "''")+"' And 客户名称='" + Convert.ToString(row["公司"]).Replace("'", "''") + "' And 销售日期>=#" + tbBeginDate.Text.Replace("#", "") + "# And 销售日期<=#" + tbEndDate.Text.Replace("#", "") + "# And 状态<>'待处理'");
            // A client with no result row still gets a row of zeros.
            if (Row == null)
            {
                DataRow R = tab.NewRow();
                R["客户名称"] = row["公司"];
                R["姓名"] = row["姓名"];
                R["订单数量"] = 0;
                R["订货数量"] = 0;
                R["合计金额"] = 0;
                R["单位"] = row["部门"];
                tab.Rows.Add(R);
            }
            else
            {
                DataRow R = tab.NewRow();
                R["客户名称"] = row["公司"];
                R["姓名"] = row["姓名"];
                R["订单数量"] = StrToFloat(Row[0],0);
                R["订货数量"] = StrToFloat(Row[1],0);
                R["合计金额"] = StrToFloat(Row[2],0);
                R["单位"] = row["部门"];
                tab.Rows.Add(R);
                // count tallies clients whose query returned a row, and sum adds their 合计金额, for
                // lbCount and lbSum.
                count = count + 1;
                sum = sum + StrToFloat(Row[2],0);
            }
        }
        lbCount.Text = count.ToString();
        lbSum.Text = sum.ToString("F2");
        DataView dv = tab.DefaultView;
        dv.Sort = "合计金额 Desc";
        // ToTable copies rows in the view's sort order, so amounts 50, 300 and 120 bind as 300,
        // 120, 50.
        tab = dv.ToTable();
        this.OrderList.DataSource = tab;
        this.OrderList.DataBind();
        AspNetPager.PageSize = 20;
        AspNetPager.RecordCount = tab.Rows.Count;
        // Uses Tab, the client list, so the message shows when no client is referred, not when the
        // totals are zero.
        lbError0.Visible = Tab.Rows.Count > 0 ? false : true;
    }
    protected void OrderList_ItemDataBound(object sender, DataListItemEventArgs e)
    {
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
}
