using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part038Tests
{
    readonly SiteFixture site;
    public Part038Tests(SiteFixture site) { this.site = site; }

    /// <summary>
    /// The default user is the 经手人 the seeded purchase and sales lines carry; the sales test also
    /// clears T_销售明细 rows by this name.
    /// </summary>
    Browser Staff(string user = "管理员") => new Browser(site).Staff(user);

    // An export: an Excel sheet as HTML, sent with the charset gb2312 in its header and written in UTF-8.
    static string Export(Browser b, string path, Dictionary<string, string> form)
    {
        // An AggregateException from the post is swallowed so the response it leaves behind can
        // still be checked below.
        try { b.Post(path, form); } catch (AggregateException) { }
        Assert.Equal("application/vnd.ms-excel", b.Response.Content.Headers.ContentType?.MediaType);
        // The bytes are decoded as UTF-8 by hand because the declared gb2312 would garble the
        // Chinese text.
        return System.Text.Encoding.UTF8.GetString(b.Response.Content.ReadAsByteArrayAsync().Result);
    }

    /// <summary>
    /// For example, "2021-09" gives tbBeginDate 2021-09-01 and tbEndDate 2021-09-28. Day 28 exists
    /// in every month, and the seeded dates fall on days 5 to 9.
    /// </summary>
    static Dictionary<string, string> Form(string month, string target, params (string, string)[] more)
    {
        var f = new Dictionary<string, string> { ["tbBeginDate"] = month + "-01", ["tbEndDate"] = month + "-28", ["__EVENTTARGET"] = target };
        // Later pairs overwrite the defaults, so ("tbBeginDate", "") posts an empty start date.
        foreach (var (k, v) in more) f[k] = v;
        return f;
    }

    [Fact]
    public void DepartmentStatsTakeTheReturnsOff()
    {
        site.Exec("INSERT INTO S_部门 (名称, 指令) VALUES ('P038部', 1)");
        var id = site.Scalar("SELECT ID FROM S_部门 WHERE 名称='P038部'");
        // Only the approved order (qty 3, amount 90) should count. The pending one (qty 1, amount
        // 10) must stay out of every column.
        site.Exec("INSERT INTO S_订购单 (订单号, 客户名称, 销售日期, 订单数量, 订单金额, 状态, 部门) VALUES ('P038-B1','P038部客','2021-09-05 00:00:00',3,90,'已审核',$1), ('P038-B2','P038部客','2021-09-06 00:00:00',1,10,'待处理',$1)", id);
        // This is a settled return (State 1) of one unit, amount 30 and cost 20, in the same
        // department, so the row nets its quantity to 2.
        site.Exec("INSERT INTO S_销售退货 (订单号, 日期, 客户名称, 订单金额, 订单数量, 订单成本, 部门, State) VALUES ('P038-BT','2021-09-07 00:00:00','P038部客',30,1,20,$1,1)", id);
        var b = Staff();
        b.Get("Stat/BmStat.aspx");
        b.Post("Stat/BmStat.aspx", Form("2021-09", "LinkButton2"));
        Assert.Contains("<td>P038部</td><td>2</td><td>90</td><td>20</td><td>70</td>", b.Html); // qty 3-1; the pending order is left out
        b.Post("Stat/BmStat.aspx", Form("2021-09", "LinkButton2", ("tbBeginDate", ""))); // a cleared date box: this month's first day
        Assert.Contains("<td>P038部</td>", b.Html);
    }

    [Fact]
    public void ClientSalesStatsNetTheirReturns()
    {
        site.Exec("INSERT INTO S_销售单 (销售单号, 销售日期, 客户名称, State) VALUES ('P038-C1','2021-10-05 00:00:00','P038销客',1)");
        site.Exec("INSERT INTO S_销售单_明细 (销售单号, 日期, 客户, 数量, 合计, 成本价, State) VALUES ('P038-C1','2021-10-05 00:00:00','P038销客',3,100,20,1)");
        site.Exec("INSERT INTO S_销售退货_明细 (订单号, 日期, 客户, 数量, 合计, 成本价, State) VALUES ('P038-CT','2021-10-06 00:00:00','P038销客',1,30,20,1)");
        var b = Staff();
        b.Post("Stat/ClientSellStat.aspx", Form("2021-10", "LinkButton2")); // key on the first GET: driven by its postback
        // Reading the columns: sales 100; cost 60 (3 × 20); profit 40; returns 30; return cost 20;
        // return profit 10; net sales 70 (100 − 30); net profit 30 (40 − 10).
        Assert.Contains("<td>P038销客</td><td>100</td><td>60</td><td>40</td><td>30</td><td>20</td><td>10</td><td>70</td><td>30</td>", b.Html);
    }

    [Fact]
    public void DailyOrderChartShowsOrdersAndReturnsOfTheMonth()
    {
        // The year is relative to today, so the test reads the same in any year.
        var year = DateTime.Today.Year - 2;
        site.Exec("INSERT INTO S_订购单 (订单号, 客户名称, 销售日期, 订单金额, 状态) VALUES ('P038-R1','P038日客',$1,120,'已审核'), ('P038-R2','P038日客',$1,50,'订单取消')", $"{year}-10-09 00:00:00");
        // The Replace swaps the two values so that $1, the date, lands in 日期 and the name in 客户名称,
        // matching the column list.
        site.Exec("INSERT INTO S_销售退货 (订单号, 日期, 客户名称, 订单金额, State) VALUES ('P038-RT','P038日客',$1,20,1)".Replace("'P038日客',$1", "$1,'P038日客'"), $"{year}-10-09 00:00:00");
        var b = Staff();
        b.Get("Stat/OrderRiSell.aspx");
        b.Post("Stat/OrderRiSell.aspx", new() { ["ddlYear"] = year.ToString(), ["ddlMonth"] = "10", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains($"{year}年10月份每日销售统计", b.Html);
        // Only the approved 120 counts; the cancelled 50 stays out. Net is 120 − 20 returned =
        // 100. The day is shown without a leading zero.
        Assert.Contains($"<td>{year}-10-9</td><td>120</td><td>20</td><td>100</td>", b.Html);
        Assert.Contains("9号: 100<", b.Html); // the chart shows the net sales
        b.Post("Stat/OrderRiSell.aspx", new() { ["__EVENTTARGET"] = "LinkButton13" }); // the daily income/expense chart
        Assert.Equal("/Money/ChartFenXiRi.aspx", b.Location);
        // Location is rooted, while Get takes paths relative to the site, hence the trimmed slash.
        Assert.Contains("日收/支分析图表", b.Get(b.Location.TrimStart('/')));
    }

    [Fact]
    public void ShortagesListTheOrderLinesOutOfStock()
    {
        // Only Q1 is flagged 缺货; Q2 has an empty stock state and must not be listed.
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 日期, 客户, 商品编号, 商品名称, 数量, 仓库, 库存状态) VALUES ('P038-Q1','2021-11-05 00:00:00','P038缺客','P038-2','P038乙',3,'总仓','缺货'), ('P038-Q2','2021-11-05 00:00:00','P038缺客','P038-3','P038丙',9,'总仓','')");
        var b = Staff();
        b.Get("Stat/QueHuoTongJi.aspx");
        b.Post("Stat/QueHuoTongJi.aspx", Form("2021-11", "LinkButton2", ("tbCo", "P038缺客")));
        Assert.Contains("P038-Q1", b.Html);
        Assert.DoesNotContain("P038-Q2", b.Html);
        // The total is Q1's 3 alone, not 3 + 9.
        Assert.Contains("<span id=\"lbCount\">3</span>", b.Html);
        Assert.Contains("P038乙", Export(b, "Stat/QueHuoTongJi.aspx", Form("2021-11", "LinkButton7", ("tbCo", "P038缺客"))));
    }

    [Fact]
    public void OrderSheetCrossesTheClientsOrderedGoods()
    {
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 日期, 客户, 商品编号, 商品名称, 数量, 状态) VALUES ('P038-T1','2021-12-05 00:00:00','P038表客','P038-4','P038丁',3,'已发货'), ('P038-T2','2021-12-06 00:00:00','P038表客','P038-4','P038丁',4,'待处理')");
        var b = Staff();
        // The filters come from the query string alone, with no postback. Only the 已发货 line (3)
        // should be counted, not the pending 4.
        var html = b.Get("Stat/ClientDhTj.aspx?BeginDate=2021-12-01&EndDate=2021-12-28&Co=P038表客&Bm=&Group=&KhFz=&State=已发货");
        Assert.Matches("P038-4\\s*</td>\\s*<td[^>]*>\\s*P038丁\\s*</td>\\s*<td[^>]*>\\s*3\\s*</td>", html); // the line of the unticked state is left out
        // The export link carries the same query.
        Assert.Contains("ClientDhTjExcel.aspx?BeginDate=2021-12-01", html);
    }

    [Fact]
    public void ClientRebateNetsSalesAndReturns()
    {
        site.Exec("INSERT INTO S_销售单 (销售单号, 销售日期, 客户名称, 联系人, 订单金额, 运费, State) VALUES ('P038-F1','2022-01-05 00:00:00','P038返客','赵六',100,10,1)");
        site.Exec("INSERT INTO S_销售退货 (订单号, 日期, 客户名称, 订单金额, State) VALUES ('P038-FT','2022-01-06 00:00:00','P038返客',30,1)");
        var b = Staff();
        b.Get("Stat/ClientSellFl.aspx");
        b.Post("Stat/ClientSellFl.aspx", Form("2022-01", "LinkButton2"));
        // Sales 90.00 is the order's 100 less its 10 freight; the net after the 30 return is
        // 60.00.
        Assert.Matches("P038返客</td><td[^>]*>赵六</td><td[^>]*>90.00</td><td[^>]*>30.00</td><td[^>]*>60.00</td>", b.Html);
    }

    [Fact]
    public void SupplierAndCategoryPurchaseStats()
    {
        site.Exec("INSERT INTO A_商品类别 (编号, 类别名称, 排序) VALUES ('Q8', 'P038类', 1)");
        // The goods' category is the code Q8 with a leading bar, which the category stats match to
        // 'P038类'.
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 商品类别, 仓库) VALUES ('P038-5', 'P038戊', '|Q8', '总仓')");
        site.Exec("INSERT INTO S_进货单_明细 (进货单号, 日期, 供应商, 商品编号, 商品名称, 数量, 合计, 仓库, 经手人, State) VALUES ('P038-J1','2022-02-05 00:00:00','P038供','P038-5','P038戊',4,80,'总仓','管理员',1)");
        var b = Staff();
        b.Get("Stat/GysBuyStat.aspx");
        b.Post("Stat/GysBuyStat.aspx", Form("2022-02", "LinkButton2"));
        Assert.Matches("P038供</td><td[^>]*>4</td><td[^>]*>80.00</td>", b.Html);
        Assert.Contains("<span id=\"lbMoney\">80.00</span>", b.Html);
        Assert.Contains("P038供", Export(b, "Stat/GysBuyStat.aspx", Form("2022-02", "LinkButton7")));
        b = Staff();
        b.Get("Stat/TreeBuyStat.aspx");
        b.Post("Stat/TreeBuyStat.aspx", Form("2022-02", "LinkButton2"));
        // The category row sums the one purchase line: qty 4, total 80.
        Assert.Contains("<td>P038类</td><td>4</td><td>80</td>", b.Html);
    }

    [Fact]
    public void GoodsDetailShowsItsSalesOrPurchases()
    {
        site.Exec("INSERT INTO S_销售单_明细 (销售单号, 日期, 客户, 商品编号, 商品名称, 数量, 合计, 仓库, 经手人, State) VALUES ('P038-M1','2022-03-05 00:00:00','P038明客','P038-6','P038己',3,100,'总仓','管理员',1)");
        site.Exec("INSERT INTO S_进货单_明细 (进货单号, 日期, 供应商, 商品编号, 商品名称, 数量, 合计, 仓库, 经手人, State) VALUES ('P038-M2','2022-03-06 00:00:00','P038明供','P038-6','P038己',7,70,'总仓','管理员',1)");
        var b = Staff(); // key on the first GET: driven by its postbacks
        // ddlType picks the table. 销售 lists M1 with its 3 units; 进货 lists M2 with its 7.
        b.Post("Stat/CommMx.aspx", Form("2022-03", "LinkButton2", ("tbCommBh", "P038-6"), ("ddlCk", "总仓"), ("ddlType", "销售")));
        Assert.Contains("<td>P038-M1</td>", b.Html);
        Assert.Contains("<span id=\"lbCount\">3</span>", b.Html);
        b.Post("Stat/CommMx.aspx", Form("2022-03", "LinkButton2", ("tbCommBh", "P038-6"), ("ddlCk", "总仓"), ("ddlType", "进货")));
        Assert.Contains("<td>P038-M2</td>", b.Html);
        Assert.Contains("<span id=\"lbCount\">7</span>", b.Html);
    }

    [Fact]
    public void DistributionCentreListsTheLinesOfTheTickedStates()
    {
        site.Exec("INSERT INTO 供应商 (公司) VALUES ('P038配供')");
        site.Exec("INSERT INTO S_订购单 (订单号, 客户名称, 销售日期, 状态) VALUES ('P038-P1','P038配客','2022-04-05 00:00:00','已审核'), ('P038-P2','P038配客','2022-04-05 00:00:00','已完成')");
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 日期, 客户, 商品编号, 商品名称, 数量, 合计, 仓库, 供应商) VALUES ('P038-P1','2022-04-05 00:00:00','P038配客','P038-7','P038庚',3,90,'总仓','P038配供'), ('P038-P2','2022-04-05 00:00:00','P038配客','P038-8','P038辛',1,10,'总仓','P038配供')");
        var b = Staff();
        b.Get("Stat/DhdPhStat.aspx");
        // Only 已审核 is ticked, so P2 (已完成) is left out: one order, 90.00 of sales.
        b.Post("Stat/DhdPhStat.aspx", Form("2022-04", "LinkButton2", ("tbCo", "P038配客"), ("ddlGys", "P038配供"), ("cbState$1", "已审核")));
        Assert.Contains("P038-P1", b.Html);
        Assert.DoesNotContain("P038-P2", b.Html);
        Assert.Matches("lbOrderSn\"[^>]*>1<", b.Html);
        Assert.Matches("lbCountXs\"[^>]*>90.00<", b.Html);
        // The export goes by the ticks it is posted with, not the earlier search; with both states
        // ticked, both lines appear.
        var xls = Export(b, "Stat/DhdPhStat.aspx", Form("2022-04", "LinkButton7", ("tbCo", "P038配客"), ("cbState$1", "已审核"), ("cbState$6", "已完成")));
        Assert.Contains("P038庚", xls);
        Assert.Contains("P038辛", xls);
    }

    [Fact]
    public void SalesStatsSumTheOrdersWithTheirProfitRate()
    {
        // the sale's line comes from the purchase list's 转销售, which stops at the page key
        site.Exec("DELETE FROM T_销售明细 WHERE 经手人='管理员'");
        site.Exec("INSERT INTO T_销售明细 (商品编号, 商品名称, 单位, 仓库, 数量, 销售价, 折扣, 合计, 成本价, 经手人) VALUES ('P038-9', 'P038统品', '个', '总仓', 4, 25, 1, 100, 6, '管理员')");
        var b = Staff();
        b.Get("Product/BuyToSell.aspx");
        // The sale number is taken from the page before posting so it can be found in the stats.
        var no = System.Text.RegularExpressions.Regex.Match(b.Html, "XS-[0-9-]+").Value;
        b.Post("Product/BuyToSell.aspx", new() { ["tbCo"] = "P038统客", ["ddlUser"] = "管理员", ["ddlCk"] = "总仓", ["tbFy"] = "10", ["Button1"] = "x" });
        Assert.Contains("转销售单成功", b.Html);
        // The sale is expected under today's date, so the search spans only today.
        var today = DateTime.Now.ToString("yyyy-MM-dd");
        var form = new Dictionary<string, string> { ["tbBeginDate"] = today, ["tbEndDate"] = today, ["tbCo"] = "P038统客", ["__EVENTTARGET"] = "LinkButton2" };
        b.Get("Stat/SellStat.aspx");
        b.Post("Stat/SellStat.aspx", form);
        Assert.DoesNotContain(no, b.Html); // not settled (State 0)
        // settling it on Product/Sell.aspx lists nothing behind that page's key
        site.Exec("UPDATE S_销售单 SET State=1 WHERE 销售单号=$1", no);
        b.Post("Stat/SellStat.aspx", form);
        Assert.Contains(no, b.Html);
        Assert.Matches("lbCountXs\"[^>]*>100.00<", b.Html);
        Assert.Matches("lbCountCb\"[^>]*>24.00<", b.Html); // 4 × 6
        Assert.Matches("lbCountLr\"[^>]*>66.00<", b.Html); // less the 10 of 费用
        // The profit rate is 66 profit ÷ 100 sales.
        Assert.Contains("66.00%", b.Html);
        form["__EVENTTARGET"] = "LinkButton7";
        Assert.Contains(no, Export(b, "Stat/SellStat.aspx", form));
    }
}
