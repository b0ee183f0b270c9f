using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part047Tests
{
    readonly SiteFixture site;
    public Part047Tests(SiteFixture site) { this.site = site; }

    Browser Staff()
    {
        var b = new Browser(site).Staff();
        b.Html = "";
        return b;
    }

    [Fact]
    public void CustomerStatementTotalsSalesAndReceipts()
    {
        site.Exec("INSERT INTO S_销售单 (销售单号, 客户名称, 销售日期, 订单金额, State) VALUES ('DZ-1', '对帐公司', '2026-03-01 00:00:00', 1500, '1'), ('DZ-2', '对帐公司', '2026-03-02 00:00:00', 99, '0')");
        site.Exec("INSERT INTO M_收付款 (流水账号, 客户名称, 日期, 金额, 收付方式, 经手人) VALUES ('DZ-P1', '对帐公司', '2026-03-05 00:00:00', 1200.5, '销售收款', '管理员'), ('DZ-P2', '对帐公司', '2026-04-05 00:00:00', 7, '销售收款', '管理员')");
        var b = Staff();
        b.Get("Money/FenXiDuiZhangYj.aspx");
        b.Post("Money/FenXiDuiZhangYj.aspx", new() { ["tbCo"] = "", ["tbBeginDate"] = "2026-03-01", ["tbEndDate"] = "2026-03-31", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("未选择客户", b.Html);
        b.Post("Money/FenXiDuiZhangYj.aspx", new() { ["tbCo"] = "对帐公司", ["tbBeginDate"] = "2026-03-01", ["tbEndDate"] = "2026-03-31", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("DZ-P1", b.Html);
        Assert.DoesNotContain("DZ-P2", b.Html);
        Assert.Contains(">1500.00<", b.Html);
        Assert.Contains(">1200.50<", b.Html);
        Assert.Contains(">299.50<", b.Html);
        Assert.Contains("FenXiDuiZhangYjExcel.aspx?BegDate=2026-03-01&amp;EndDate=2026-03-31&amp;Ck=&amp;CoName=对帐公司", b.Html);
    }

    // A customer owing 1234567.89 from two opening receivables (made on Client/ChuShiYsk.aspx): the
    // statement keeps the cents of totals in the millions.
    [Fact]
    public void CustomerStatementKeepsTheCentsOfTotalsInTheMillions()
    {
        var b = Staff();
        b.Get("Client/Add.aspx");
        b.Post("Client/Add.aspx", new() { ["tbCoName"] = "百万对帐公司", ["tbName"] = "钱四七", ["tbMoveTel"] = "13800000047", ["tbUserName"] = "qian047", ["tbPassWord"] = "abc", ["Button1"] = "Button1" });
        b.Html = ""; // the form of Client/ChuShiYsk.aspx, not the one last read
        foreach (var amount in new[] { "1234567", "0.89" })
            b.Post("Client/ChuShiYsk.aspx", new() { ["RadioButtonList1"] = "客户应收款", ["tbCo"] = "百万对帐公司", ["tbMan"] = "钱四七", ["tbPrice"] = amount, ["tbDate"] = "2026-03-10", ["Button1"] = "Button1" });
        b.Get("Money/FenXiDuiZhangYj.aspx");
        b.Post("Money/FenXiDuiZhangYj.aspx", new() { ["tbCo"] = "百万对帐公司", ["tbBeginDate"] = "2026-03-01", ["tbEndDate"] = "2026-03-31", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("id=\"lbSellSum\">1234567.89<", b.Html);
        Assert.Contains("id=\"lbQkSum\">1234567.89<", b.Html);
    }

    [Fact]
    public void SupplierPayableDetailListsDoneOrders()
    {
        site.Exec("INSERT INTO S_进货单 (进货单号, 供应商, 进货日期, 订单金额, State) VALUES ('JH-1', '应付供应商', '2026-05-03 00:00:00', 300, '1'), ('JH-2', '应付供应商', '2026-05-04 00:00:00', 40, '0'), ('JH-3', '应付供应商', '2026-07-01 00:00:00', 50, '1')");
        var b = Staff();
        var html = b.Get("Money/YFuKuanMx.aspx?Co=应付供应商&BeginDate=2026-05-01&EndDate=2026-05-31");
        Assert.Contains("JH-1", html);
        Assert.DoesNotContain("JH-2", html);
        Assert.DoesNotContain("JH-3", html);
        Assert.Contains("2026-05-01 至 2026-05-31", html);
    }

    // The two exports of the purchase statement: an Excel sheet as HTML, charset gb2312 in its header
    // and written in UTF-8; done orders of the supplier in the range, with the unpaid total.
    [Fact]
    public void PurchaseStatementExportsListTheSuppliersDoneOrders()
    {
        site.Exec("INSERT INTO S_进货单 (进货单号, 供应商, 进货日期, 订单金额, 已付款, State) VALUES ('DZ-1', '对帐供应商', '2026-06-03 00:00:00', 300, 100, '1'), ('DZ-2', '对帐供应商', '2026-06-04 00:00:00', 40, 0, '0'), ('DZ-3', '对帐供应商', '2026-07-01 00:00:00', 50, 0, '1')");
        var b = Staff();
        foreach (var page in new[] { "Money/BuyDuiZhangExcel.aspx", "Money/BuyDuiZhangExcelMx.aspx" })
        {
            try { b.Get(page + "?CoName=对帐供应商&BegDate=2026-06-01&EndDate=2026-06-30"); } catch (AggregateException) { }
            Assert.Equal("application/vnd.ms-excel", b.Response.Content.Headers.ContentType?.MediaType);
            var sheet = System.Text.Encoding.UTF8.GetString(b.Response.Content.ReadAsByteArrayAsync().Result);
            Assert.Contains("DZ-1", sheet);
            Assert.DoesNotContain("DZ-2", sheet);
            Assert.DoesNotContain("DZ-3", sheet);
            Assert.Contains("200.00", sheet);
        }
    }

    [Fact]
    public void IncomeAndSpendingChartsByDayAndMonth()
    {
        var year = DateTime.Now.Year - 3;
        site.Exec("INSERT INTO M_收付款 (流水账号, 类别, 收付方式, 日期, 金额) VALUES ('CH-1', '收入', '销售收款', $1, 2500), ('CH-2', '收入', '内部转入', $1, 9000), ('CH-3', '支出', '房租', $2, 1000)",
            year + "-03-03 00:00:00", year + "-03-04 00:00:00");
        var b = Staff();
        b.Get("Money/ChartFenXiRi.aspx");
        Assert.Contains("<div id=\"chart3\"", b.Html);
        b.Post("Money/ChartFenXiRi.aspx", new() { ["ddlYear"] = year.ToString(), ["ddlMonth"] = "3", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains(year + "年3月份日收/支分析图表", b.Html);
        Assert.Contains("<title>3号: 2500</title>", b.Html);
        Assert.Contains("<title>4号: 1000</title>", b.Html);
        Assert.Contains("<title>31号: ", b.Html);
        b.Get("Money/ChartFenXiYue.aspx");
        b.Post("Money/ChartFenXiYue.aspx", new() { ["ddlYear"] = year.ToString(), ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("<title>3月: 2.5</title>", b.Html);
        Assert.Contains("<title>3月: 1</title>", b.Html);
    }

    [Fact]
    public void PurchaseStatementPageOpensOnTheLastThirtyDays()
    {
        var html = Staff().Get("Money/BuyDuiZhang.aspx");
        Assert.Contains("value=\"" + DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd") + "\"", html);
        Assert.Contains("value=\"" + DateTime.Now.ToString("yyyy-MM-dd") + "\"", html);
    }

    // The search lists the supplier's done purchases (S_进货单, State 1, as the statement pages read them)
    // in the range by order number, what is paid and what is owed, and the payable total.
    [Fact]
    public void PurchaseStatementSearchListsTheSuppliersOrdersByNumber()
    {
        site.Exec("INSERT INTO S_进货单 (进货单号, 进货日期, 供应商, 订单金额, 已付款, State) VALUES ('CGDZ-2', '2025-02-03 10:00:00', '对账采购商', 80, 0, '1'), ('CGDZ-1', '2025-02-05 09:00:00', '对账采购商', 500, 200, '1'), ('CGDZ-3', '2025-03-01 00:00:00', '对账采购商', 7, 0, '1'), ('CGDZ-4', '2025-02-04 00:00:00', '对账采购商', 11, 0, '0'), ('CGDZ-0', '2025-02-04 00:00:00', '别的采购商', 9, 0, '1')");
        var b = Staff();
        b.Get("Money/BuyDuiZhang.aspx");
        b.Post("Money/BuyDuiZhang.aspx", new() { ["tbBeginDate"] = "2025-02-01", ["tbEndDate"] = "2025-02-28", ["tbCo"] = "对账采购商", ["__EVENTTARGET"] = "LinkButton2" });
        var first = b.Html.IndexOf(">CGDZ-1<");
        Assert.True(first > 0 && first < b.Html.IndexOf(">CGDZ-2<"));
        Assert.DoesNotContain("CGDZ-0", b.Html);
        Assert.DoesNotContain("CGDZ-3", b.Html);
        Assert.DoesNotContain("CGDZ-4", b.Html);
        Assert.Contains(">200.00<", b.Html);
        Assert.Contains(">300.00<", b.Html);
        Assert.Contains("id=\"lbCount\">380.00<", b.Html);
    }

    // The pay link of a supplier's order (openwin in a javascript: link) carries a supplier name
    // with an ampersand whole to the payment page, as the browser reads the link.
    [Fact]
    public void SupplierPayableDetailPayLinkCarriesTheWholeSupplierName()
    {
        site.Exec("INSERT INTO S_进货单 (进货单号, 供应商, 进货日期, 订单金额, State) VALUES ('JHFK-1', '甲&乙商行', '2026-05-03 00:00:00', 300, '1')");
        var b = Staff();
        var html = b.Get("Money/YFuKuanMx.aspx?Co=" + Uri.EscapeDataString("甲&乙商行") + "&BeginDate=2026-05-01&EndDate=2026-05-31");
        var href = System.Text.RegularExpressions.Regex.Match(html, "href=\"(javascript:openwin\\([^\"]*BuyJhFk[^\"]*)\"").Groups[1].Value;
        var script = Uri.UnescapeDataString(System.Net.WebUtility.HtmlDecode(href));
        var url = System.Text.RegularExpressions.Regex.Unescape(System.Text.RegularExpressions.Regex.Match(script, "openwin\\('\\.\\./((?:[^'\\\\]|\\\\.)*)'").Groups[1].Value);
        var page = b.Get(url);
        Assert.Equal("甲&乙商行", System.Net.WebUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(page, "id=\"lbClient\">([^<]*)<").Groups[1].Value));
        Assert.Contains("id=\"lbZje\">300.00<", page);
    }

    // 客户对帐单 exports the searched supplier's done orders in the range.
    [Fact]
    public void PurchaseStatementSheetExportsTheSearchedOrders()
    {
        site.Exec("INSERT INTO S_进货单 (进货单号, 进货日期, 供应商, 订单金额, 已付款, State) VALUES ('CGDC-1', '2025-04-03 00:00:00', '导出采购商', 80, 20, '1'), ('CGDC-2', '2025-05-03 00:00:00', '导出采购商', 7, 0, '1'), ('CGDC-3', '2025-04-04 00:00:00', '别的导出商', 9, 0, '1')");
        var b = Staff();
        b.Get("Money/BuyDuiZhang.aspx");
        b.Post("Money/BuyDuiZhang.aspx", new() { ["tbBeginDate"] = "2025-04-01", ["tbEndDate"] = "2025-04-30", ["tbCo"] = "导出采购商", ["__EVENTTARGET"] = "LinkButton2" });
        try { b.Post("Money/BuyDuiZhang.aspx", new() { ["tbBeginDate"] = "2025-04-01", ["tbEndDate"] = "2025-04-30", ["tbCo"] = "导出采购商", ["__EVENTTARGET"] = "LinkButton12" }); } catch (AggregateException) { }
        Assert.Equal("application/vnd.ms-excel", b.Response.Content.Headers.ContentType?.MediaType);
        var sheet = System.Text.Encoding.UTF8.GetString(b.Response.Content.ReadAsByteArrayAsync().Result);
        Assert.Contains("CGDC-1", sheet);
        Assert.DoesNotContain("CGDC-2", sheet);
        Assert.DoesNotContain("CGDC-3", sheet);
    }

    // A staff member who may export but sees only their own records exports only those.
    [Fact]
    public void MoneyExportOfAStaffMemberHoldsOnlyTheirOwnRecords()
    {
        var admin = Staff();
        admin.AddStaff("出纳部", "E047", "出纳甲", "财务查询", "财务导出");
        site.Exec("INSERT INTO M_收付款 (流水账号, 类别, 收付方式, 日期, 金额, 经手人) VALUES ('SFK-OWN', '收入', '销售收款', '2026-02-03 00:00:00', 10, '出纳甲'), ('SFK-OTHER', '收入', '销售收款', '2026-02-04 00:00:00', 20, '管理员')");
        var b = new Browser(site).Staff("出纳甲");
        b.Html = "";
        try { b.Post("Money/index.aspx", new() { ["tbBeginDate"] = "2026-02-01", ["tbEndDate"] = "2026-02-28", ["__EVENTTARGET"] = "LinkButton7" }); } catch (AggregateException) { }
        Assert.Equal("application/vnd.ms-excel", b.Response.Content.Headers.ContentType?.MediaType);
        var sheet = System.Text.Encoding.UTF8.GetString(b.Response.Content.ReadAsByteArrayAsync().Result);
        Assert.Contains("SFK-OWN", sheet);
        Assert.DoesNotContain("SFK-OTHER", sheet);
    }
}
