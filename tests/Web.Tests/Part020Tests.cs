using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part020Tests
{
    readonly SiteFixture site;
    public Part020Tests(SiteFixture site) { this.site = site; }

    Browser Staff(string user = "管理员") => new Browser(site).Staff(user);

    static string Sale(string day, string client, string code, string name, double qty, double total, double cost, string user = "管理员") =>
        $"('{day}','{client}','{code}','{name}',{qty},{total},{cost},'总仓','{user}',0,1)";

    const string SaleCols = "INSERT INTO S_销售单_明细 (日期, 客户, 商品编号, 商品名称, 数量, 合计, 成本价, 仓库, 经手人, 换货, State) VALUES ";

    [Fact]
    public void BusinessAnalysisDrawsTheTopFiveOfTheChosenPeriod()
    {
        site.Exec(SaleCols + Sale("2020-03-05 00:00:00", "P020客", "P020-1", "P020甲", 5, 50, 1) + "," + Sale("2020-03-06 00:00:00", "P020客", "P020-2", "P020乙", 9, 20, 1));
        var b = Staff();
        // the page checks its key on the first GET (no licence ships): it is driven by its postbacks
        b.Post("Stat/JingYingFenXi.aspx", new() { ["tbBeginDate"] = "2020-03-01", ["tbEndDate"] = "2020-03-31", ["__EVENTTARGET"] = "LinkButton1" });
        Assert.Contains("商品销售前5名", b.Html);
        Assert.Matches("P020甲: 50.*P020乙: 20", b.Html); // by amount, largest first
        b.Post("Stat/JingYingFenXi.aspx", new() { ["tbBeginDate"] = "2020-03-01", ["tbEndDate"] = "2020-03-31", ["MyType"] = "rButtSn", ["__EVENTTARGET"] = "LinkButton1" });
        Assert.Matches("P020乙: 9.*P020甲: 5", b.Html); // by quantity
        b.Post("Stat/JingYingFenXi.aspx", new() { ["tbBeginDate"] = "2019-03-01", ["tbEndDate"] = "2019-03-31", ["__EVENTTARGET"] = "LinkButton1" });
        Assert.Contains("暂无数据: 1", b.Html);
    }

    [Fact]
    public void ClientChartNeedsAClientThenShowsItsMonths()
    {
        var year = DateTime.Today.Year;
        site.Exec(SaleCols + Sale($"{year}-02-10 00:00:00", "P020月客", "P020-3", "P020丙", 1, 3000, 1));
        var b = Staff();
        Assert.Contains("ddlYyyy", b.Get("Stat/ChartClientSell.aspx"));
        b.Post("Stat/ChartClientSell.aspx", new() { ["tbCo"] = "", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("未选择查询商品！", b.Html);
        b.Post("Stat/ChartClientSell.aspx", new() { ["tbCo"] = "P020月客", ["ddlYyyy"] = year.ToString(), ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains($"P020月客 - {year}年月销售走势图", b.Html);
        Assert.Contains("2月: 3<", b.Html); // in thousands
        Assert.Contains("1月: 0<", b.Html);
    }

    [Fact]
    public void DailyChartShowsEachDaysSalesAndProfit()
    {
        var year = DateTime.Today.Year - 3;
        site.Exec(SaleCols + Sale($"{year}-04-07 00:00:00", "P020日客", "P020-4", "P020丁", 2, 88, 10));
        var b = Staff();
        Assert.Contains("月份每日销售统计", b.Get("Stat/ChartRiSell.aspx"));
        b.Post("Stat/ChartRiSell.aspx", new() { ["ddlYear"] = year.ToString(), ["ddlMonth"] = "4", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains($"{year}年4月份每日销售统计", b.Html);
        Assert.Contains("7号: 88<", b.Html);  // sales
        Assert.Contains("7号: 68<", b.Html);  // profit: 88 - 2 x 10
        Assert.Contains("30号: 0<", b.Html);
        Assert.DoesNotContain("31号", b.Html);
        b.Post("Stat/ChartRiSell.aspx", new() { ["__EVENTTARGET"] = "LinkButton11" }); // the monthly income/expense chart
        Assert.Equal("/Money/ChartFenXiYue.aspx", b.Location);
        Assert.Contains("每月收/支分析图表", b.Get(b.Location.TrimStart('/')));
    }

    [Fact]
    public void GoodsSalesStatsSumTheirProfitAndExportBehindTheKey()
    {
        site.Exec(SaleCols + Sale("2020-05-05 00:00:00", "P020商客", "P020-5", "P020戊", 4, 40, 6) + "," + Sale("2020-05-06 00:00:00", "P020商客", "P020-5", "P020戊", 1, 12, 6));
        var b = Staff();
        var form = new Dictionary<string, string> { ["tbBeginDate"] = "2020-05-01", ["tbEndDate"] = "2020-05-31", ["tbCo"] = "P020戊", ["__EVENTTARGET"] = "LinkButton2" };
        b.Post("Stat/CommSellStat.aspx", form);
        Assert.Contains("<span id=\"lbOrderSn\"", b.Html);
        Assert.Matches("lbOrderSn\"[^>]*>5<", b.Html);
        Assert.Matches("lbCountXs\"[^>]*>52.00<", b.Html);
        Assert.Matches("lbCountLr\"[^>]*>22.00<", b.Html); // 52 - 5 x 6
        form["__EVENTTARGET"] = "LinkButton7"; // the export checks the page key first: no licence ships
        b.Post("Stat/CommSellStat.aspx", form);
        Assert.Contains("zalrolio.txt", b.Html);
    }

    [Fact]
    public void GoodsSalesStatsShowTheSoldCountOfAllWarehouses()
    {
        site.Exec(SaleCols + Sale("2020-09-05 00:00:00", "P020累客", "P020-9", "P020壬", 3, 30, 1));
        var b = Staff();
        b.Post("Stat/CommSellStat.aspx", new() { ["tbBeginDate"] = "2020-09-01", ["tbEndDate"] = "2020-09-30", ["tbCo"] = "P020壬", ["ddlCk"] = "", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Matches("P020壬</td>(<t[dh][^>]*>[^<]*</t[dh]>){6}<t[dh][^>]*>3</t[dh]>", b.Html); // 累计销售数, not 0
    }

    [Fact]
    public void TransferStatsNeedBothWarehousesAndFollowTheDirection()
    {
        site.Exec("INSERT INTO A_仓库 (仓库名称) VALUES ('P020分仓')");
        // transfers are added on Product/KcdbAdd.aspx, which stops at its page key
        site.Exec("INSERT INTO S_调拨单 (订单号, 日期, 调出仓库, 调入仓库, State) VALUES ('P020-DB', '2020-06-03 00:00:00', '总仓', 'P020分仓', 1), ('P020-DB2', '2020-06-04 00:00:00', '总仓', 'P020分仓', 1)");
        site.Exec("INSERT INTO S_调拨单_明细 (订单号, 商品编号, 商品名称, 规格, 单位, 数量) VALUES ('P020-DB', 'P020-6', 'P020己', '', '个', 7), ('P020-DB2', 'P020-6', 'P020己', '', '个', 3)");
        var b = Staff();
        Assert.Contains("未选择查询统计仓库", b.Get("Stat/KcDbStat.aspx"));
        var form = new Dictionary<string, string> { ["tbBeginDate"] = "2020-06-01", ["tbEndDate"] = "2020-06-30", ["ddlCk"] = "总仓", ["ddlCk2"] = "P020分仓", ["xType"] = "调出", ["__EVENTTARGET"] = "LinkButton2" };
        b.Post("Stat/KcDbStat.aspx", form);
        Assert.Single(System.Text.RegularExpressions.Regex.Matches(b.Html, "<td>P020己</td>")); // one row for the goods
        Assert.Matches("lbCount\"[^>]*>1<", b.Html);
        Assert.Matches("lbMoney\"[^>]*>10<", b.Html);
        form["xType"] = "调入"; // into 总仓 from P020分仓: none
        b.Post("Stat/KcDbStat.aspx", form);
        Assert.DoesNotContain("P020己", b.Html);
    }

    [Fact]
    public void CategorySalesFollowTheGoodsCategoryTree()
    {
        site.Exec("INSERT INTO A_商品类别 (编号, 类别名称, 排序) VALUES ('P1', 'P020类', 1)");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 商品类别, 仓库) VALUES ('P020-7', 'P020庚', '|P1', '总仓')");
        site.Exec(SaleCols + Sale("2020-07-07 00:00:00", "P020类客", "P020-7", "P020庚", 3, 30, 4));
        File.Delete(Path.Combine(site.Site, "UploadFiles", "ProdTree.xml")); // made again from A_商品类别 on the next page
        var b = Staff();
        b.Post("Stat/TreeSellStat.aspx", new() { ["tbBeginDate"] = "2020-07-01", ["tbEndDate"] = "2020-07-31", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("<td>P020类</td><td>3</td><td>30</td><td>12</td><td>18</td>", b.Html);
    }
}
