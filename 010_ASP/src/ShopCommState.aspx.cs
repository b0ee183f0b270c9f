/*
 * Builds a per-product summary of the session company's order-detail rows over a date range, and
 * keeps a per-client 购物车 table that the page edits. Page_Load checks the shop login, then on first
 * load fills missing detail fields, restores the date range and calls ibUpdata_Click and GetInfo.
 * GetInfo writes the grand totals into lbCount and lbSum before binding. OrderList_ItemDataBound
 * and LinkButton7_Click read those labels back as the denominators of their percentage shares.
 * Every handler that changes 购物车 ends by calling ibUpdata_Click, which re-reads the table for the
 * count, money and list.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using ASPNET.WebControls;
using Wuqi.Webdiyer;

public partial class Shop_ShopCommState : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();

        if (!IsPostBack)
        {
            // Copies 客户名称 and 销售日期 from the header row onto detail rows whose 客户 is empty or null.
            // GetInfo and the export filter detail rows on 客户 and 日期 alone, so rows left unfilled
            // would drop out of the summary.
            RunSql("UPDATE S_订购单_明细 AS A INNER JOIN S_订购单 AS B ON A.订单号=B.订单号 SET A.客户 = B.客户名称,A.日期 = B.销售日期 Where A.客户='' or isnull(A.客户)");

            // The dates come from Session only after LinkButton2_Click has stored them; otherwise
            // the range runs from 30 days ago to GetDate().
            if (Session["tbBeginDate"] == null)
            {
                tbBeginDate.Text = DateTime.Today.AddDays(-30).ToShortDateString();
            }
            else
            {
                tbBeginDate.Text = Session["tbBeginDate"].ToString();
            }
            if (Session["tbEndDate"] == null)
            {
                tbEndDate.Text = GetDate();
            }
            else
            {
                tbEndDate.Text = Session["tbEndDate"].ToString();
            }

            ibUpdata_Click(this, null);

            GetInfo();
        }
    }

    /// <summary>
    /// Doubles each single quote so the value stays inside a '...' SQL literal, e.g. O'Neil becomes
    /// O''Neil; null gives "".
    /// </summary>
    private static string SqlText(object value)
    {
        return value == null ? "" : value.ToString().Replace("'", "''");
    }

    /// <summary>
    /// Strips every '#' so the text cannot end the #...# date literal it is placed in.
    /// </summary>
    private static string SqlDate(string value)
    {
        return value == null ? "" : value.Replace("#", "");
    }

    /// <summary>
    /// Rows are grouped by 仓库 as well as product, so one product held in two 仓库 gives two rows.
    /// CommID is the S_商品库存 ID for that 仓库 and product, which the buy buttons use.
    /// </summary>
    protected void GetInfo()
    {
        string mySql = "SELECT 商品编号,商品名称,Sum(数量) As 合计数量,Sum(合计) As 销售总额,(销售总额/合计数量) As 平均售价,(Select ID From S_商品库存 Where 仓库=S_订购单_明细.仓库 And 商品编号=S_订购单_明细.商品编号) As CommID From S_订购单_明细 Where (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) And 客户='" + SqlText(Session["公司"]) + "' Group By 仓库,商品编号,商品名称 Order By Sum(数量) Desc";

        DataTable oTable = RunDataTable(mySql);
        float myCount = 0;
        float myMoney = 0;
        // The totals cover every row, not only the page shown. They must be set before DataBind,
        // because OrderList_ItemDataBound divides by these labels.
        foreach (DataRow myRow in oTable.Rows)
        {
            myCount += StrToFloat(myRow["合计数量"], 0);
            myMoney += StrToFloat(myRow["销售总额"], 0);
        }
        lbCount.Text = myCount.ToString();
        lbSum.Text = myMoney.ToString("F2");

        PagedDataSource objPage = new PagedDataSource();
        objPage.DataSource = oTable.DefaultView;
        objPage.AllowPaging = true;
        objPage.PageSize = 20;
        // Page comes from the query string and is 1-based. Page=3 gives CurrentPageIndex 2, which
        // is rows 41–60 at 20 per page.
        int page;
        if (Request.QueryString["Page"] != null)
            page = Convert.ToInt32(Request.QueryString["Page"]);
        else
            page = 1;

        objPage.CurrentPageIndex = page - 1;
        OrderList.DataSource = objPage;
        OrderList.DataBind();
        // The pager gets the full row count so it can work out the number of pages; lbError shows
        // only when the range has no rows.
        AspNetPager.RecordCount = oTable.Rows.Count;
        lbError.Visible = (oTable.Rows.Count == 0) ? true : false;
    }

    protected void Button1_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Saves the range so later first loads restore it, then rebuilds the summary.
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        Session["tbBeginDate"] = tbBeginDate.Text;
        Session["tbEndDate"] = tbEndDate.Text;

        GetInfo();
    }

    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        // The share columns divide by the totals GetInfo last wrote into lbCount and lbSum. They
        // round to 2 places, e.g. 30 of 120 gives 25.
        string mySql = "SELECT 商品编号,商品名称,Sum(数量) As 订货数量,Sum(合计) As 合计金额,(合计金额/订货数量) As 平均单价,round(订货数量 / " + StrToFloat(lbCount.Text, 0) + " * 100,2) As 数量占比,round(合计金额 / " + StrToFloat(lbSum.Text, 0) + " * 100,2) As 金额占比  From S_订购单_明细 Where (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) And 客户='" + SqlText(Session["公司"]) + "' Group By 仓库,商品编号,商品名称 Order By Sum(数量) Desc";

        DataTable oTable = RunDataTable(mySql);
        DataTableToExcel(oTable, tbBeginDate.Text + " 至 " + tbEndDate.Text + "订货统计");
    }

    protected void OrderList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // Each label's ToolTip holds the row's own quantity or amount. With ToolTip 30 and lbCount
        // 120, lbSnZb shows 25.00.
        Label lbSnZb = e.Item.Controls[0].FindControl("lbSnZb") as Label;
        Label lbJeZb = e.Item.Controls[0].FindControl("lbJeZb") as Label;
        lbSnZb.Text = (StrToFloat(lbSnZb.ToolTip, 0) / StrToFloat(lbCount.Text, 0) * 100).ToString("F2");
        lbJeZb.Text = (StrToFloat(lbJeZb.ToolTip, 0) / StrToFloat(lbSum.Text, 0) * 100).ToString("F2");
    }

    protected void buttBuy_Click(object sender, EventArgs e)
    {
        // A 会员状态 of "1" blocks any change to the 购物车 table.
        if (Session["会员状态"].ToString() == "1")
        {
            MsgBox("会员处于锁定/待审核状态,不能订购产品！");
            return;
        }

        string MsgBoxText = "";
        // CommandName carries the S_商品库存 ID, and CssClass carries the row's index in
        // OrderList.Items, which locates that row's tbSn box.
        string MyID = (sender as LinkButton).CommandName;
        int MyIndex = StrToInt((sender as LinkButton).CssClass);
        TextBox tbSn = OrderList.Items[MyIndex].Controls[0].FindControl("tbSn") as TextBox;
        string tbSnText = tbSn.Text.Trim();
        float MyPrice = StrToFloat(GetPrice(MyID), 0);
        // The limit checks run only for a positive quantity. 限购数量 applies only when above 0, and
        // the first failed check alerts and returns before anything is written.
        if (StrToFloat(tbSnText, 0) > 0)
        {
            DataRow oRow = RunDataRow("Select 商品名称,库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + MyID);
            if (StrToFloat(oRow["限购数量"], 0) > 0 && StrToFloat(tbSnText, 0) > StrToFloat(oRow["限购数量"], 0))
            {
                MsgBoxText = "(" + oRow["商品名称"] + ")最大限购" + oRow["限购数量"] + oRow["计量单位"] + "，无法订购！";
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('" + MsgBoxText + "');", true);
                return;
            }
            if (StrToFloat(tbSnText, 0) < StrToFloat(oRow["起订量"], 0))
            {
                MsgBoxText = "(" + oRow["商品名称"] + ")最低起订量" + oRow["起订量"] + oRow["计量单位"] + "，订购数不足！";
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('" + MsgBoxText + "');", true);
                return;
            }
        }

        float MyMoney = StrToFloat(tbSnText, 0) * MyPrice;

        // Zero or a negative quantity removes the product's row. Otherwise the row is updated in
        // place or inserted, so there is one row per client and product.
        if (StrToFloat(tbSnText, 0) <= 0)
        {
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID);
        }
        else
        {
            if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID))
            {
                RunSql("Update 购物车 Set 数量=" + StrToFloat(tbSnText, 0) + ",价格=" + MyPrice + ",合计金额=" + MyMoney + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyID);
            }
            else
            {
                RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + MyID + "," + StrToFloat(tbSnText, 0) + "," + MyPrice + "," + MyMoney + ")");
            }
        }
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('已加入购物车！');", true);
        ibUpdata_Click(this, null);
    }

    /// <summary>
    /// Picks the unit price as text. A positive client-specific price in S_商品指定价 wins first. Next,
    /// when 销售折扣 reads as 1, it uses the 会员价格 column matching 会员等级ID if that is non-zero, else
    /// 销售价格. Otherwise it multiplies 销售价格 by 销售折扣, e.g. 100 × 0.9 = 90.
    /// </summary>
    public string GetPrice(string MyID)
    {
        DataRow oRow = RunDataRow("Select 销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where ID=" + MyID);
        if (StrToFloat(oRow["指定价"], 0) > 0)
        {
            return oRow["指定价"].ToString();
        }
        if (StrToFloat(Session["销售折扣"], 1) == 1)
        {
            switch (Session["会员等级ID"].ToString())
            {
                case "1":
                    if (StrToFloat(oRow["会员价格1"].ToString(), 0) != 0)
                        return oRow["会员价格1"].ToString();
                    break;
                case "2":
                    if (StrToFloat(oRow["会员价格2"].ToString(), 0) != 0)
                        return oRow["会员价格2"].ToString();
                    break;
                case "3":
                    if (StrToFloat(oRow["会员价格3"].ToString(), 0) != 0)
                        return oRow["会员价格3"].ToString();
                    break;
                case "4":
                    if (StrToFloat(oRow["会员价格4"].ToString(), 0) != 0)
                        return oRow["会员价格4"].ToString();
                    break;
                case "5":
                    if (StrToFloat(oRow["会员价格5"].ToString(), 0) != 0)
                        return oRow["会员价格5"].ToString();
                    break;
                case "6":
                    if (StrToFloat(oRow["会员价格6"].ToString(), 0) != 0)
                        return oRow["会员价格6"].ToString();
                    break;
                default:
                    return oRow["销售价格"].ToString();
            }
            return oRow["销售价格"].ToString();
        }
        return (StrToFloat(oRow["销售价格"].ToString(), 0) * StrToFloat(Session["销售折扣"].ToString(), 1)).ToString();
    }

    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        // These sums cover all of the client's rows and feed the count and money labels, shown to
        // 2 decimals.
        DataRow oRow = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + Session["ShopClientID"]);
        lbCartSn.Text = StrToFloat(oRow[0].ToString(), 0).ToString();
        lbCartMoney.Text = StrToFloat(oRow[1].ToString(), 0).ToString("F2").Replace("¥", "");

        // The join adds the product fields; ordering by 购物车.ID descending lists the newest
        // additions first.
        string mySql = "Select 购物车.*,S_商品库存.商品编号,S_商品库存.商品名称,S_商品库存.起订量,S_商品库存.限购数量 From 购物车,S_商品库存 Where S_商品库存.ID=购物车.产品ID And 购物车.客户ID=" + Session["ShopClientID"] + " Order By 购物车.ID Desc";
        CartList.DataSource = RunDataTable(mySql);
        CartList.DataBind();
    }

    /// <summary>
    /// Here CommandName is the 购物车 row ID, not the product ID, so the delete targets that one row.
    /// GetInfo and ibUpdata_Click then refresh both lists.
    /// </summary>
    protected void buttDel_Click(object sender, EventArgs e)
    {
        string MyID = (sender as LinkButton).CommandName;
        int MyIndex = StrToInt((sender as LinkButton).CssClass);

        RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And ID=" + MyID);
        GetInfo();
        ibUpdata_Click(this, null);
    }

    protected void ibCartEdit_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < CartList.Items.Count; i++)
        {
            string MsgBoxText = "";
            // In each cart row, buttDel's CommandName holds the 购物车 row ID and its CommandArgument
            // holds the product ID. tbSn's ValidationGroup holds the unit price stored for that
            // row.
            string MyID = ((CartList.Items[i].Controls[1].FindControl("buttDel") as LinkButton).CommandName);
            string MyCommID = ((CartList.Items[i].Controls[1].FindControl("buttDel") as LinkButton).CommandArgument);
            string tbSnText = ((CartList.Items[i].Controls[1].FindControl("tbSn") as TextBox).Text);
            float MyPrice = StrToFloat((CartList.Items[i].Controls[1].FindControl("tbSn") as TextBox).ValidationGroup, 0);
            float MyMoney = StrToFloat(tbSnText, 0) * MyPrice;

            DataRow oRow = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + MyCommID);
            // A failed check returns at once. Rows earlier in the loop have already been written,
            // and later rows are left as they were.
            if (StrToFloat(oRow["限购数量"], 0) > 0 && StrToFloat(tbSnText, 0) > StrToFloat(oRow["限购数量"], 0))
            {
                MsgBoxText = "该商品最大限购" + oRow["限购数量"] + oRow["计量单位"] + "，无法订购！";
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('" + MsgBoxText + "');", true);
                return;
            }
            // This minimum check runs before the delete branch, so a quantity below 起订量 returns
            // here instead of removing the row.
            if (StrToFloat(tbSnText, 0) < StrToFloat(oRow["起订量"], 1))
            {
                MsgBoxText = "该商品最低起订量" + oRow["起订量"] + oRow["计量单位"] + "，订购数不足！";
                ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('" + MsgBoxText + "');", true);
                return;
            }

            if (StrToFloat(tbSnText, 0) <= 0)
            {
                RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And ID=" + MyID);
            }
            else
            {
                // The update changes quantity and total but keeps the stored price. The insert
                // branch handles a row that no longer exists and re-adds it with the product ID
                // and price read from the form.
                if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And ID=" + MyID))
                {
                    RunSql("Update 购物车 Set 数量=" + StrToFloat(tbSnText, 0) + ",合计金额=" + MyMoney + " Where 客户ID=" + Session["ShopClientID"] + " And ID=" + MyID);
                }
                else
                {
                    RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + MyCommID + "," + StrToFloat(tbSnText, 0) + "," + MyPrice + "," + MyMoney + ")");
                }
            }
        }
        ibUpdata_Click(this, null);
    }
}
