/*
 * Shows a logged-in supplier per-customer sales totals over a date range and exports a
 * per-customer profit sheet to Excel. On first load it fills in missing supplier names on order
 * detail rows, sets the default dates and calls GetInfo to bind the grid. The refresh button
 * rebinds the grid with the edited dates. The grid reads order details for the session's supplier,
 * while the export reads sales details and limits them to that supplier unless the AllRecord
 * session flag is set.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Gys_ClientSellStat : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkGysLogin();//验证用户是否正常登录
        if (!IsPostBack)
        {
            // Rows with an empty or null supplier take the supplier of the stock row with the same
            // warehouse and product code, so the supplier filter in GetInfo can match them.
            RunSql("UPDATE S_订购单_明细 AS A INNER JOIN S_商品库存 AS B ON A.仓库=B.仓库 And A.商品编号=B.商品编号 SET A.供应商 = B.供应商 Where A.供应商='' or isnull(A.供应商)");

            tbBeginDate.Text = FunClass.GetDateOne();
            tbEndDate.Text = FunClass.GetDate();
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        string MyQuery = "";
        // Doubling single quotes keeps a supplier name that contains an apostrophe inside the SQL
        // string literal.
        string MyWhere = " And 供应商='" + Convert.ToString(Session["BraveroGysName"]).Replace("'", "''") + "'";
        // The # delimiters make Access date literals, and the range includes both end dates;
        // customers are sorted by sales amount, highest first.
        MyQuery = "SELECT 客户,Sum(数量) AS 合计数量, Sum(合计) AS 销售额, Sum(数量*成本价) AS 成本额 FROM S_订购单_明细 Where 日期>=#" + ToAccessDate(tbBeginDate.Text) + "# And 日期<=#" + ToAccessDate(tbEndDate.Text) + "# " + MyWhere + " GROUP BY 客户 Order By Sum(合计) Desc";
        DataTable MyDataTable = RunDataTable(MyQuery);
        GvData.DataSource = MyDataTable;
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = MyQuery;

        // The totals are summed from the bound rows; a value that fails to convert counts as 0.
        float SumSellMoney = 0;
        float SumSellQty = 0;
        foreach(DataRow TmpDataRow in MyDataTable.Rows)
        {
            SumSellMoney += FunClass.StrToFloat(TmpDataRow["销售额"], 0);
            SumSellQty += FunClass.StrToFloat(TmpDataRow["合计数量"], 0);
        }
        // Currency format for the current culture with the ¥ sign removed.
        lbCount.Text = SumSellMoney.ToString("c").Replace("¥","");//合计销售额
        lbMoney.Text = SumSellQty.ToString();//合计数量
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            case DataControlRowType.DataRow://绑定行
                break;
        }
    }
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        DataTable MyDataTable = new DataTable();
        MyDataTable.Columns.Add(new DataColumn("客户名称", typeof(string)));
        MyDataTable.Columns.Add(new DataColumn("合计数量", typeof(float)));
        MyDataTable.Columns.Add(new DataColumn("销售金额", typeof(float)));
        MyDataTable.Columns.Add(new DataColumn("成本金额", typeof(float)));
        MyDataTable.Columns.Add(new DataColumn("合计利润", typeof(float)));
        MyDataTable.Columns.Add(new DataColumn("利润率", typeof(string)));
        string MyQuery = "";
        string MyWhere = "";
        if (Convert.ToBoolean(Session["AllRecord"]))//可以查看全部人的记录
        {
            // Only rows with State=1 and 换货=False are counted.
            MyQuery = "SELECT 客户,Sum(数量) AS 合计数量, Sum(合计) AS 销售额, Sum(数量*成本价) AS 成本额 FROM S_销售单_明细 Where 日期>=#" + ToAccessDate(tbBeginDate.Text) + "# And 日期<=#" + ToAccessDate(tbEndDate.Text) + "# And State=1 And 换货=False " + MyWhere + " GROUP BY 客户 Order By Sum(合计) Desc";
        }
        else
        {
            // Without AllRecord, only sales of product codes that the stock table lists under this
            // supplier are counted.
            MyQuery = "SELECT 客户,Sum(数量) AS 合计数量, Sum(合计) AS 销售额, Sum(数量*成本价) AS 成本额 FROM S_销售单_明细 Where 商品编号 In (Select 商品编号 From S_商品库存 Where 供应商='" + Convert.ToString(Session["BraveroGysName"]).Replace("'", "''") + "') And 日期>=#" + ToAccessDate(tbBeginDate.Text) + "# And 日期<=#" + ToAccessDate(tbEndDate.Text) + "# And State=1 And 换货=False " + MyWhere + " GROUP BY 客户 Order By Sum(合计) Desc";
        }
        DataTable tmpDataTable = RunDataTable(MyQuery);
        foreach (DataRow CurrentRow in tmpDataTable.Rows)
        {
            DataRow TmpRow = MyDataTable.NewRow();
            TmpRow["客户名称"] = CurrentRow["客户"];
            TmpRow["成本金额"] = CurrentRow["成本额"];
            TmpRow["合计数量"] = CurrentRow["合计数量"];
            float SellMoney = FunClass.StrToFloat(CurrentRow["销售额"], 0);
            float CostMoney = FunClass.StrToFloat(CurrentRow["成本额"], 0);
            TmpRow["销售金额"] = SellMoney;
            float LiRun = SellMoney - CostMoney;//利润
            TmpRow["合计利润"] = LiRun;
            //利润率
            if (CostMoney == 0)
            {
                TmpRow["利润率"] = "100%";
            }
            else
            {
                TmpRow["利润率"] = (LiRun / CostMoney * 100).ToString("F2") + "%";
            }
            MyDataTable.Rows.Add(TmpRow);
        }

        DataTableToExcel(MyDataTable, "客户销售统计");
    }
    /// <summary>
    /// The text is parsed with the invariant culture, so text that does not parse raises an
    /// exception, and it is rewritten as yyyy-MM-dd HH:mm:ss for the query strings.
    /// </summary>
    private static string ToAccessDate(string text)
    {
        DateTime value = DateTime.Parse(text.Trim(), CultureInfo.InvariantCulture);
        return value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
    }
}
