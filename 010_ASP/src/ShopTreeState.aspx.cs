/*
 * Shows one customer's order totals for a chosen date range, split over a three-level product
 * category tree. Page_Load checks the shop login and restores the date range from Session or uses
 * defaults. GetInfo then runs one summing query per category and binds the rows to the Repeater,
 * which turns each row into percentages of the grand totals held in lbCount and lbSum. The
 * customer always comes from Session["公司"]. The queries use #-delimited date literals and InStr.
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

public class Shop_ShopTreeState : FunClass
{
    protected ASP.shop_top_ascx Top1;
    protected TextBox tbBeginDate;
    protected TextBox tbEndDate;
    protected LinkButton LinkButton2;
    protected LinkButton LinkButton7;
    protected Label lbCount;
    protected Label lbSum;
    protected Repeater OrderList;
    protected ASP.shop_end_ascx End1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();
        // Dates are only loaded on the first request, so a postback keeps whatever the user typed
        // into the boxes.
        if (!Page.IsPostBack)
        {
            //当Session中存储了开始日期时，就加载它。不然就加载30天前的日期
            if (Session["tbBeginDate"] == null)
            {
                tbBeginDate.Text = DateTime.Today.AddDays(-30).ToShortDateString();
            }
            else
            {
                tbBeginDate.Text = Session["tbBeginDate"].ToString();
            }

            //当Session中存储了结束日期时，就加载它。不然就加载今天的日期
            if (Session["tbEndDate"] == null)
            {
                tbEndDate.Text = GetDate();
            }
            else
            {
                tbEndDate.Text = Session["tbEndDate"].ToString();
            }

            //获取统计信息
            GetInfo();
        }
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal, so O'Neil
    /// becomes O''Neil. Null becomes an empty string.
    /// </summary>
    private static string SqlText(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }

    /// <summary>
    /// A parsed date is rewritten in invariant yyyy-MM-dd HH:mm:ss form, so the literal does not
    /// depend on the server culture. Text that will not parse has # and ' removed so it cannot
    /// close the surrounding literal.
    /// </summary>
    private static string SqlDate(string text)
    {
        DateTime date;
        if (DateTime.TryParse(text, out date))
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
        return text == null ? "" : text.Replace("#", "").Replace("'", "");
    }

    protected void GetInfo()
    {
        // Each part starts with " And" because it is appended after an existing Where condition.
        String strCriteria = "";

        strCriteria += " And 客户='" + SqlText(Session["公司"]) + "'";
        strCriteria += " And (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#)";

        DataTable dt = new DataTable();
        dt.Columns.Add(new DataColumn("类别名称", typeof(String)));
        dt.Columns.Add(new DataColumn("销售数量", typeof(float)));
        dt.Columns.Add(new DataColumn("销售总额", typeof(float)));

        //查询累计订货数量合同总金额
        String strSql = "SELECT Sum(数量) As 合计数量,Sum(合计) As 销售总额 From S_订购单_明细 Where (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) And 客户='" + SqlText(Session["公司"]) + "'";
        DataRow dr_;
        DataRow dr;
        float intSumCount = 0;
        float floSumPrice = 0;
        // These are the grand totals for the customer and range. They end up in lbCount and lbSum
        // and become the denominators for the row percentages.
        DataRow drZb = RunDataRow(strSql);
        intSumCount = StrToFloat(  drZb[0].ToString(),0);
        floSumPrice = StrToFloat( drZb[1].ToString(),0);

        // Top-level codes are two characters long. Children are four characters and start with
        // their parent's code, and grandchildren are six, as in 01, 0101 and 010101. The nested
        // loops add each row directly after its parent, so the table reads depth-first.
        DataTable dtGoodsType = RunDataTable("Select * From A_商品类别 Where Len(编号)=2 Order By 排序");
        foreach (DataRow drW in dtGoodsType.Rows)
        {
            // The category match looks for "|" followed by the category code anywhere in the
            // item's category field. The date range and the customer filter are applied to the
            // order details through strCriteria.
            strSql = "Select Sum(数量) As 合计数量,Sum(合计) As 销售总额 From S_订购单_明细 Where 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,商品类别,'|" + SqlText(drW["编号"]) + "',0)<>0)" + strCriteria;
            dr = RunDataRow(strSql);

            // When no sales match, SQL Sum returns NULL, so these cells can hold DBNull.
            dr_ = dt.NewRow();
            dr_["类别名称"] = drW["类别名称"];
            dr_["销售数量"] = dr[0];
            dr_["销售总额"] =  dr[1];
            dt.Rows.Add(dr_);

            DataTable dtGoodsType1 = RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)='" + SqlText(drW["编号"]) + "' Order By 排序");
            foreach (DataRow drW1 in dtGoodsType1.Rows)
            {
                strSql = "Select Sum(数量) As 合计数量,Sum(合计) As 销售总额 From S_订购单_明细 Where 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,商品类别,'|" + SqlText(drW1["编号"]) + "',0)<>0)" + strCriteria;
                dr = RunDataRow(strSql);

                dr_ = dt.NewRow();
                // The full-width space and ├ indent the name to show its level in the tree.
                dr_["类别名称"] = "　├" + drW1["类别名称"];
                dr_["销售数量"] = dr[0];
                dr_["销售总额"] = dr[1];
                dt.Rows.Add(dr_);

                DataTable dtGoodsType2 = RunDataTable("Select * From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + SqlText(drW1["编号"]) + "' Order By 排序");
                foreach (DataRow drW2 in dtGoodsType2.Rows)
                {
                    strSql = "Select Sum(数量) As 合计数量,Sum(合计) As 销售总额 From S_订购单_明细 Where 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,商品类别,'|" + SqlText(drW2["编号"]) + "',0)<>0)" + strCriteria;
                    dr = RunDataRow(strSql);

                    dr_ = dt.NewRow();
                    dr_["类别名称"] = "　　 ├" + drW2["类别名称"];
                    dr_["销售数量"] = dr[0];
                    dr_["销售总额"] = dr[1];
                    dt.Rows.Add(dr_);

                }

            }

        }
        // These labels must be set before DataBind, because ItemDataBound reads their text back as
        // denominators.
        lbCount.Text = intSumCount.ToString();
        lbSum.Text = floSumPrice.ToString("F2");
        OrderList.DataSource = dt;
        OrderList.DataBind();

    }

    protected void Button1_Click(object sender, EventArgs e)
    {
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        // Saving the range lets Page_Load restore it on a later first visit.
        Session["tbBeginDate"] = tbBeginDate.Text;
        Session["tbEndDate"] = tbEndDate.Text;
        GetInfo();
    }
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        // Groups by warehouse, item code and name, sorted by total quantity, largest first. 平均单价
        // divides the two aliased sums.
        String strSql = "SELECT 商品编号,商品名称,Sum(数量) As 订货数量,Sum(合计) As 合计金额,(合计金额/订货数量) As 平均单价 From S_订购单_明细 Where (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) And 客户='" + SqlText(Session["公司"]) + "' Group By 仓库,商品编号,商品名称 Order By Sum(数量) Desc";
        DataTable dt1 = RunDataTable(strSql);
        DataTableToExcel(dt1, tbBeginDate.Text + " 至 " + tbEndDate.Text + "分类订货统计");

    }
    protected void OrderList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        Label lbSnZb = (Label)e.Item.Controls[0].FindControl("lbSnZb");
        Label lbJeZb = (Label)e.Item.Controls[0].FindControl("lbJeZb");
        // A zero or unparseable quantity shows 0 for both shares and skips the division.
        if (StrToFloat(lbSnZb.ToolTip, 0) == 0)
        {
            lbSnZb.Text = "0";
            lbJeZb.Text = "0";
            return;
        }
        // The ToolTip holds the row's raw value. A quantity of 25 against a total of 200 gives
        // 12.50.
        lbSnZb.Text = (StrToFloat(lbSnZb.ToolTip, 0) / StrToFloat(lbCount.Text, 0) * 100).ToString("F2");
        lbJeZb.Text = (StrToFloat(lbJeZb.ToolTip, 0) / StrToFloat(lbSum.Text, 0) * 100).ToString("F2");


    }
}
