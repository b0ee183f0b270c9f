using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part037Tests
{
    readonly SiteFixture site;
    public Part037Tests(SiteFixture site) { this.site = site; }

    Browser Staff() => new Browser(site).Staff();

    // An export: an Excel sheet as HTML, sent with the charset gb2312 in its header and written in UTF-8.
    static string Export(Browser b, string path, Dictionary<string, string> form)
    {
        try { b.Post(path, form); } catch (AggregateException) { }
        Assert.Equal("application/vnd.ms-excel", b.Response.Content.Headers.ContentType?.MediaType);
        return System.Text.Encoding.UTF8.GetString(b.Response.Content.ReadAsByteArrayAsync().Result);
    }

    static string GetExport(Browser b, string path)
    {
        try { b.Get(path); } catch (AggregateException) { }
        return System.Text.Encoding.UTF8.GetString(b.Response.Content.ReadAsByteArrayAsync().Result);
    }

    static Dictionary<string, string> Form(string month, string target, params (string, string)[] more)
    {
        var f = new Dictionary<string, string> { ["tbBeginDate"] = month + "-01", ["tbEndDate"] = month + "-28", ["__EVENTTARGET"] = target };
        foreach (var (k, v) in more) f[k] = v;
        return f;
    }

    [Fact]
    public void StockMovementsListSalesOrPurchasesOfAWarehouse()
    {
        // settled lines: settling (Product/Sell.aspx, Buy.aspx) lists nothing behind the page key
        site.Exec("INSERT INTO S_销售单_明细 (日期, 客户, 商品编号, 商品名称, 数量, 销售价, 合计, 仓库, 经手人, State) VALUES ('2021-01-05 00:00:00','P037客','P037-1','P037甲',6,10,60,'总仓','管理员',1), ('2021-01-05 00:00:00','P037他仓客','P037-1','P037甲',1,10,10,'P037仓','管理员',1)");
        site.Exec("INSERT INTO S_进货单_明细 (进货单号, 日期, 供应商, 商品编号, 商品名称, 数量, 进货价, 合计, 仓库, 经手人, State) VALUES ('P037-JH','2021-01-06 00:00:00','P037供','P037-1','P037甲',3,30,90,'总仓','管理员',1)");
        var b = Staff();
        b.Get("Stat/CkMX.aspx");
        b.Post("Stat/CkMX.aspx", Form("2021-01", "LinkButton2", ("ddlCk", ""), ("ddlType", "销售")));
        Assert.Contains("未选择查询仓库", b.Html);
        b.Post("Stat/CkMX.aspx", Form("2021-01", "LinkButton2", ("ddlCk", "总仓"), ("ddlType", "销售")));
        Assert.Contains("P037客", b.Html);
        Assert.Contains("<span id=\"lbCount\">6</span>", b.Html);
        var xls = Export(b, "Stat/CkMX.aspx", Form("2021-01", "LinkButton7", ("ddlCk", "总仓"), ("ddlType", "销售")));
        Assert.Contains("P037客", xls);
        Assert.DoesNotContain("P037他仓客", xls); // the export keeps to the chosen warehouse, as the list does
        b.Get("Stat/CkMX.aspx");
        b.Post("Stat/CkMX.aspx", Form("2021-01", "LinkButton2", ("ddlCk", "总仓"), ("ddlType", "进货")));
        Assert.Contains("P037-JH", b.Html);
        Assert.Contains("<span id=\"lbCount\">3</span>", b.Html);
        Assert.Contains("￥90.00", b.Html);
    }

    [Fact]
    public void StockMovementsExportKeepsToTheListsFilters()
    {
        site.Exec("INSERT INTO S_销售单_明细 (日期, 客户, 商品编号, 商品名称, 数量, 合计, 仓库, 经手人, State) VALUES ('2021-08-05 00:00:00','P037键客','P037K-1','P037键甲',1,10,'总仓','管理员',1), ('2021-08-05 00:00:00','P037键客','P037K-2','P037键乙',1,10,'总仓','管理员',1)");
        var b = Staff();
        b.Get("Stat/CkMX.aspx");
        var xls = Export(b, "Stat/CkMX.aspx", Form("2021-08", "LinkButton7", ("ddlCk", "总仓"), ("ddlType", "销售"), ("tbKey", "P037键甲")));
        Assert.Contains("P037键甲", xls);
        Assert.DoesNotContain("P037键乙", xls);
        // other inbound lines have no supplier: the partner text doesn't filter them
        site.Exec("INSERT INTO C_其它入库_明细 (订单号, 日期, 商品编号, 商品名称, 数量, 合计, 仓库, 经手人, State) VALUES ('P037-QR','2021-08-07 00:00:00','P037K-3','P037键丙',2,20,'总仓','管理员',1)");
        xls = Export(b, "Stat/CkMX.aspx", Form("2021-08", "LinkButton7", ("ddlCk", "总仓"), ("ddlType", "其它入库"), ("tbCo", "P037某供")));
        Assert.Contains("P037键丙", xls);
    }

    [Fact]
    public void OrderSheetCrossesGoodsWithClients()
    {
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 日期, 客户, 商品编号, 商品名称, 单位, 数量, 销售价, 仓库, 状态) VALUES ('P037-D1','2021-02-03 00:00:00','P037表甲','P037-2','P037乙','个',4,10,'总仓','已审核'), ('P037-D2','2021-02-04 00:00:00','P037表乙','P037-2','P037乙','个',1,10,'总仓','待处理')");
        var b = Staff();
        var html = GetExport(b, "Stat/ClientDhTjExcel.aspx?BeginDate=2021-02-01&EndDate=2021-02-28&Co=&Bm=&Group=&KhFz=&State=已审核");
        Assert.Contains("P037表甲", html);
        Assert.Contains("P037乙", html);
        Assert.DoesNotContain("待处理", html);
        Assert.Matches("P037乙\\s*</td>(\\s*<td[^>]*>\\s*[04]\\s*</td>){2}\\s*<td[^>]*><font[^>]*><strong>\\s*4\\s*<", html); // 4 and 0: P037表乙's line is of another state
        // the selection page fills the order lines' client, state and date from their orders, then asks a warehouse first
        site.Exec("INSERT INTO S_订购单 (订单号, 客户名称, 销售日期, 状态) VALUES ('P037-D3','P037表丙','2021-02-05 00:00:00','已审核')");
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 商品编号, 商品名称, 单位, 数量, 仓库) VALUES ('P037-D3','P037-2','P037乙','个',2,'总仓')");
        b.Get("Stat/ClientSellStatSel.aspx");
        Assert.Equal("P037表丙|已审核", site.Scalar("SELECT 客户 || '|' || 状态 FROM S_订购单_明细 WHERE 订单号='P037-D3'"));
        b.Post("Stat/ClientSellStatSel.aspx", new() { ["tbBeginDate"] = "2021-02-01", ["tbEndDate"] = "2021-02-28", ["ddlCk"] = "", ["__EVENTTARGET"] = "lbSearch" });
        Assert.Contains("未选择查询仓库！", b.Html);
        b.Post("Stat/ClientSellStatSel.aspx", new() { ["tbBeginDate"] = "2021-02-01", ["tbEndDate"] = "2021-02-28", ["ddlCk"] = "总仓", ["__EVENTTARGET"] = "lbSearch" });
        Assert.Contains("value=\"P037表甲\"", b.Html);
        Assert.Contains("value=\"P037表丙\"", b.Html);
        Assert.Contains("value=\"P037-2|P037乙|个\"", b.Html);
    }

    [Fact]
    public void SalesReturnsAreNettedAndTheRangeIsAtMostAMonth()
    {
        site.Exec("INSERT INTO S_销售单_明细 (日期, 客户, 商品编号, 商品名称, 规格, 单位, 数量, 合计, 仓库, 经手人, State) VALUES ('2021-03-05 00:00:00','P037退客','P037-3','P037丙','大','个',6,60,'总仓','管理员',1)");
        site.Exec("INSERT INTO S_销售退货 (订单号, 日期, 客户名称, 仓库, State) VALUES ('P037-TH','2021-03-06 00:00:00','P037退客','总仓',1)");
        site.Exec("INSERT INTO S_销售退货_明细 (订单号, 商品编号, 商品名称, 数量, 合计) VALUES ('P037-TH','P037-3','P037丙',2,20)");
        var b = Staff();
        b.Get("Stat/CommSellThStat.aspx");
        b.Post("Stat/CommSellThStat.aspx", Form("2021-03", "LinkButton2", ("tbCo", "P037退客")));
        Assert.Contains("<span id=\"lbCount\">6</span>", b.Html);
        Assert.Contains("<span id=\"lbMoney\">2</span>", b.Html);
        Assert.Contains("<span id=\"lbSum\">4</span>", b.Html);
        Assert.Matches("lbSumMoney\"[^>]*>40.00<", b.Html);
        b.Post("Stat/CommSellThStat.aspx", new() { ["tbBeginDate"] = "2021-01-01", ["tbEndDate"] = "2021-03-31", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("查询区间不能超过一个月", b.Html);
    }

    [Fact]
    public void ReferrerStatsSumTheReferredClientsOrdersAndTheirCommission()
    {
        site.Exec("INSERT INTO Client (公司, 推荐人) VALUES ('P037下客', 'P037荐人')");
        site.Exec("INSERT INTO S_订购单 (订单号, 客户名称, 销售日期, 订单金额, 状态) VALUES ('P037-F1','P037下客','2021-04-05 00:00:00',50,'已审核'), ('P037-F2','P037下客','2021-04-06 00:00:00',30,'待处理')");
        site.Exec("INSERT INTO MS推荐 (推荐客户, 上级推荐, 会员类型, 订单金额, 状态) VALUES ('P037下级','P037上级','VIP',200,'正常'), ('P037上级','','VIP',0,'正常')");
        var b = Staff();
        b.Get("Stat/FgsSellStat.aspx");
        b.Post("Stat/FgsSellStat.aspx", Form("2021-04", "LinkButton2", ("tbTc", "5")));
        Assert.Contains("<td>P037荐人</td><td>1</td><td>50</td><td>2.5</td>", b.Html); // the pending order is left out; 5%
        // the commission page checks its key on the first GET: driven by its postback
        b = Staff();
        b.Post("Stat/TcSellStat.aspx", Form("2021-04", "LinkButton2"));
        Assert.Matches("P037上级</td><td[^>]*>1</td><td[^>]*>￥200.00</td><td[^>]*>￥10.00</td>", b.Html);
        Assert.Contains("TcSellStatMx.aspx?Co=P037上级", b.Html);
        // a staff member without the right is refused on the postback too
        site.Exec("INSERT INTO A_人事 (姓名, 密码, 进货统计) VALUES ('P037无权', 'e10adc3949ba59abbe56e057f20f883e', 0)");
        b = new Browser(site).Staff("P037无权");
        b.Post("Stat/TcSellStat.aspx", Form("2021-04", "LinkButton2"));
        Assert.Contains("没有使用权限", b.Html);
        Assert.DoesNotContain("P037上级", b.Html);
    }

    [Fact]
    public void ReferrerCommissionFollowsTheRateBox()
    {
        site.Exec("INSERT INTO MS推荐 (推荐客户, 上级推荐, 会员类型, 订单金额, 状态) VALUES ('P037率下级','P037率上级','VIP',300,'正常'), ('P037率上级','','VIP',0,'正常')");
        var b = Staff();
        b.Post("Stat/TcSellStat.aspx", Form("2021-04", "LinkButton2", ("tbTc", "10")));
        Assert.Matches("P037率上级</td><td[^>]*>1</td><td[^>]*>￥300.00</td><td[^>]*>￥30.00</td>", b.Html);
    }

    [Fact]
    public void PurchaseStatsByOrderAndByGoods()
    {
        site.Exec("INSERT INTO S_进货单 (进货单号, 进货日期, 供应商, 数量, 订单金额, 已付款, 费用, 仓库, 经手人, State) VALUES ('P037-J1','2021-05-05 00:00:00','P037进供',3,90,40,5,'总仓','管理员',1)");
        site.Exec("INSERT INTO S_进货单_明细 (进货单号, 日期, 供应商, 商品编号, 商品名称, 规格, 数量, 合计, 仓库, 经手人, State) VALUES ('P037-J1','2021-05-05 00:00:00','P037进供','P037-5','P037戊','大',3,90,'总仓','管理员',1), ('P037-J2','2021-05-06 00:00:00','P037进供','P037-5','P037戊','大',1,20,'总仓','管理员',1)");
        var b = Staff();
        b.Post("Stat/BuyStat.aspx", Form("2021-05", "LinkButton2", ("tbCo", "P037进供"))); // key on the first GET
        Assert.Contains("<td>P037-J1</td>", b.Html);
        Assert.Contains("<span id=\"lbCountXs\">90.00</span>", b.Html);
        Assert.Contains("<span id=\"lbCountCb\">5.00</span>", b.Html);
        b.Get("Stat/CommBuyStat.aspx");
        b.Post("Stat/CommBuyStat.aspx", Form("2021-05", "LinkButton2", ("tbCo", "P037进供")));
        Assert.Contains("<td>P037-5</td><td>P037戊</td><td>大</td><td>4</td><td>110</td><td>27.5</td>", b.Html); // average price
        Assert.Contains("P037戊", Export(b, "Stat/CommBuyStat.aspx", Form("2021-05", "LinkButton7", ("tbCo", "P037进供"))));
    }

    [Fact]
    public void OrderedGoodsStatsFollowTheTickedStates()
    {
        site.Exec("INSERT INTO 供应商 (公司) VALUES ('P037订供')");
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 日期, 客户, 商品编号, 商品名称, 数量, 合计, 仓库, 供应商, 状态) VALUES ('P037-O1','2021-06-05 00:00:00','P037订客','P037-6','P037己',5,50,'总仓','P037订供','已审核'), ('P037-O2','2021-06-06 00:00:00','P037订客','P037-6','P037己',2,20,'总仓','P037订供','待处理')");
        var b = Staff();
        b.Get("Stat/CommDhStat.aspx");
        b.Post("Stat/CommDhStat.aspx", Form("2021-06", "LinkButton2", ("tbCo", "P037订客"), ("cbState$1", "已审核")));
        Assert.Contains("<span id=\"lbOrderSn\">5</span>", b.Html);
        Assert.Contains("<span id=\"lbCountXs\">50.00</span>", b.Html);
        b.Post("Stat/CommDhStat.aspx", Form("2021-06", "LinkButton2", ("tbCo", "P037订客"), ("cbState$0", "待处理"), ("cbState$1", "已审核")));
        Assert.Contains("<span id=\"lbOrderSn\">7</span>", b.Html);
        // a category's goods (from the category tree's link)
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 商品类别, 仓库) VALUES ('P037-6', 'P037己', '|P7', '总仓')");
        Assert.DoesNotContain("读取数据异常", b.Get("Stat/CommDhStat.aspx?Code=P7"));
        b.Post("Stat/CommDhStat.aspx?Code=P7", Form("2021-06", "LinkButton2", ("tbCo", "P037订客"), ("cbState$1", "已审核")));
        Assert.Contains("<span id=\"lbOrderSn\">5</span>", b.Html);
        b.Post("Stat/CommDhStat.aspx?Code=P8", Form("2021-06", "LinkButton2", ("tbCo", "P037订客"), ("cbState$1", "已审核")));
        Assert.Contains("<span id=\"lbOrderSn\">0</span>", b.Html);
    }

    [Fact]
    public void GoodsDetailByClientNeedsAWarehouseAndGoods()
    {
        site.Exec("INSERT INTO S_销售单_明细 (日期, 客户, 商品编号, 商品名称, 数量, 合计, 仓库, 经手人, State) VALUES ('2021-07-05 00:00:00','P037明客','P037-7','P037庚',6,60,'总仓','管理员',1)");
        var b = Staff();
        b.Get("Stat/CommMXClient.aspx?CommBh=P037-7&CommMc=P037庚&CK=总仓");
        b.Post("Stat/CommMXClient.aspx", Form("2021-07", "LinkButton2", ("tbCommBh", "P037-7"), ("ddlCk", "总仓")));
        Assert.Contains("<td>P037明客</td><td>6</td><td>60</td>", b.Html);
        Assert.Contains("<span id=\"lbMoney\">60.00</span>", b.Html);
        var page = b.Html;
        Assert.Matches("P037明客</td><td>6</td><td>60</td>", Export(b, "Stat/CommMXClient.aspx", Form("2021-07", "LinkButton7", ("tbCommBh", "P037-7"), ("ddlCk", "总仓"))));
        b.Html = page;
        b.Post("Stat/CommMXClient.aspx", Form("2021-07", "LinkButton2", ("tbCommBh", "P037-7"), ("ddlCk", "")));
        Assert.Contains("未选择查询仓库", b.Html);
        b.Post("Stat/CommMXClient.aspx", Form("2021-07", "LinkButton2", ("tbCommBh", ""), ("ddlCk", "总仓")));
        Assert.Contains("未选择查询商品", b.Html);
    }
}
