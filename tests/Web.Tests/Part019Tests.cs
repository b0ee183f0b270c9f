using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part019Tests
{
    readonly SiteFixture site;
    public Part019Tests(SiteFixture site) { this.site = site; }

    static Browser Staff(SiteFixture site) => new Browser(site).Staff();

    [Fact]
    public void StockOverflowListShowsTheRecentRows()
    {
        var day = DateTime.Now.AddDays(-2).ToString("yyyy-MM-dd 10:00:00");
        site.Exec("INSERT INTO S_报溢 (日期, 商品编号, 商品名称, 仓库, 报溢数量, 经手人) VALUES ($1, 'Y19-1', '报溢品十九', '总仓', 3, '管理员')", day);
        site.Exec("INSERT INTO S_报溢 (日期, 商品编号, 商品名称, 仓库, 报溢数量, 经手人) VALUES ('2020-01-01 10:00:00', 'Y19-2', '旧报溢品', '总仓', 1, '管理员')");
        var html = Staff(site).Get("Product/KcBy.aspx");
        Assert.Contains("报溢品十九", html);
        Assert.DoesNotContain("旧报溢品", html);
    }

    [Fact]
    public void CategoryTreePageShowsTheWarehouseGoods()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 商品类别) VALUES ('C19-1', '0分类品十九', '总仓', '')");
        var b = Staff(site);
        var html = b.Get("Product/CommUpTree.aspx");
        Assert.Contains("0分类品十九", html);
        b.Post("Product/CommUpTree.aspx", new() { [RowInput(html, "0分类品十九", "chkDelete")] = "on", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("提醒，你未选择新商品分类", b.Html);
    }

    // The name of the button id in the grid row that shows key.
    static string RowButton(string html, string key, string id) =>
        Regex.Matches(html, "<tr.*?</tr>", RegexOptions.Singleline).Select(m => m.Value).Where(r => r.Contains(key))
            .Select(r => Regex.Match(r, "name=\"([^\"]*\\$" + id + ")\"").Groups[1].Value).First(n => n != "");

    [Theory]
    [InlineData(4, false, 6.0, 4.0, "1")]
    [InlineData(12, true, 10.0, 0.0, "0")]
    public void SettlingATransferMovesTheGoodsUnlessStockIsShort(int count, bool forbidNegative, double fromLeft, double toHas, string state)
    {
        var no = "DB19-" + count;
        site.Exec("INSERT INTO A_仓库 (仓库名称) VALUES ('分仓19')");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ($1, '调拨品十九', '总仓', 10)", "T" + no);
        site.Exec("INSERT INTO S_调拨单 (订单号, 日期, 调出仓库, 调入仓库, 数量, 经手人, State) VALUES ($1, $2, '总仓', '分仓19', $3, '管理员', '0')", no, DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 10:00:00"), count);
        site.Exec("INSERT INTO S_调拨单_明细 (订单号, 商品编号, 商品名称, 数量) VALUES ($1, $2, '调拨品十九', $3)", no, "T" + no, count);
        site.Exec("UPDATE A_企业信息 SET 负库存数=$1 WHERE ID=1", forbidNegative ? 1 : 0);
        try
        {
            var b = Staff(site);
            var button = RowButton(b.Get("Product/Kcdb.aspx"), no, "buttState");
            b.Post("Product/Kcdb.aspx", new() { [button + ".x"] = "1", [button + ".y"] = "1" });
            Assert.Contains(forbidNegative ? "库存调拨失败，调出仓库库存不足" : "调拨完成", b.Html);
        }
        finally { site.Exec("UPDATE A_企业信息 SET 负库存数=0 WHERE ID=1"); }
        Assert.Equal(fromLeft, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号=$1 AND 仓库='总仓'", "T" + no));
        Assert.Equal(toHas, site.Scalar("SELECT IFNULL(SUM(库存数), 0.0) FROM S_商品库存 WHERE 商品编号=$1 AND 仓库='分仓19'", "T" + no));
        Assert.Equal(state, site.Scalar("SELECT State FROM S_调拨单 WHERE 订单号=$1", no)?.ToString());
    }

    [Fact]
    public void SettlingFromAStalePageMovesTheGoodsOnce()
    {
        site.Exec("INSERT INTO A_仓库 (仓库名称) VALUES ('分仓19')");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('TDB19-S', '调拨品十九', '总仓', 10)");
        site.Exec("INSERT INTO S_调拨单 (订单号, 日期, 调出仓库, 调入仓库, 数量, 经手人, State) VALUES ('DB19-S', $1, '总仓', '分仓19', 4, '管理员', '0')", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 10:00:00"));
        site.Exec("INSERT INTO S_调拨单_明细 (订单号, 商品编号, 商品名称, 数量) VALUES ('DB19-S', 'TDB19-S', '调拨品十九', 4)");
        Browser first = Staff(site), second = Staff(site);
        var button = RowButton(first.Get("Product/Kcdb.aspx"), "DB19-S", "buttState");
        second.Get("Product/Kcdb.aspx"); // a second window still shows the transfer open
        first.Post("Product/Kcdb.aspx", new() { [button + ".x"] = "1", [button + ".y"] = "1" });
        second.Post("Product/Kcdb.aspx", new() { [button + ".x"] = "1", [button + ".y"] = "1" });
        Assert.Equal(6.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='TDB19-S' AND 仓库='总仓'"));
        Assert.Equal(4.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='TDB19-S' AND 仓库='分仓19'"));
    }

    [Fact]
    public void SettlingStopsBeforeAnyStockMovesWhenTheSourceLacksAGoods()
    {
        site.Exec("INSERT INTO A_仓库 (仓库名称) VALUES ('分仓19')");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('TDB19-M1', '调拨品十九甲', '总仓', 10)");
        site.Exec("INSERT INTO S_调拨单 (订单号, 日期, 调出仓库, 调入仓库, 数量, 经手人, State) VALUES ('DB19-M', $1, '总仓', '分仓19', 3, '管理员', '0')", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 10:00:00"));
        site.Exec("INSERT INTO S_调拨单_明细 (订单号, 商品编号, 商品名称, 数量) VALUES ('DB19-M', 'TDB19-M1', '调拨品十九甲', 2), ('DB19-M', 'TDB19-M2', '调拨品十九乙', 1)");
        var b = Staff(site);
        var button = RowButton(b.Get("Product/Kcdb.aspx"), "DB19-M", "buttState");
        b.Post("Product/Kcdb.aspx", new() { [button + ".x"] = "1", [button + ".y"] = "1" });
        Assert.Contains("调出(发货)仓库未找到调拨商品(调拨品十九乙)", b.Html);
        Assert.Equal(10.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='TDB19-M1' AND 仓库='总仓'"));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_商品库存 WHERE 仓库='分仓19' AND 商品编号 LIKE 'TDB19-M%'"));
        Assert.Equal("0", site.Scalar("SELECT State FROM S_调拨单 WHERE 订单号='DB19-M'")?.ToString());
    }

    [Fact]
    public void StockWarningsCountOpenOrdersAgainstTheLowerLimit()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 库存下限) VALUES ('W19-1', '预警品十九', '总仓', 10, 5), ('W19-2', '充足品十九', '总仓', 10, 0), ('W19-3', '无单品十九', '总仓', 45, 10)");
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 商品编号, 仓库, 数量, State) VALUES ('DD19-1', 'W19-1', '总仓', 8, 0), ('DD19-1', 'W19-2', '总仓', 1, 0)");
        var b = Staff(site);
        b.Get("Product/KcBj2.aspx");
        b.Post("Product/KcBj2.aspx", new() { ["__EVENTTARGET"] = "LinkButton1" });
        Assert.Contains("批量更新虚拟库存完成", b.Html);
        Assert.Equal(2.0, site.Scalar("SELECT 虚拟库存 FROM S_商品库存 WHERE 商品编号='W19-1'"));
        Assert.Equal(8.0, site.Scalar("SELECT 预订数量 FROM S_商品库存 WHERE 商品编号='W19-1'"));
        Assert.Equal(45.0, site.Scalar("SELECT 虚拟库存 FROM S_商品库存 WHERE 商品编号='W19-3'")); // no open orders: the stock itself
        b.Post("Product/KcBj2.aspx", new() { ["ddlType"] = "低于库存下限", ["Button1"] = "x" });
        Assert.Contains("预警品十九", b.Html);
        Assert.DoesNotContain("充足品十九", b.Html);
        Assert.DoesNotContain("无单品十九", b.Html);
    }

    static string RowInput(string html, string key, string id) =>
        Regex.Matches(html, "<tr.*?</tr>", RegexOptions.Singleline).Select(m => m.Value).Where(r => r.Contains(key))
            .Select(r => Regex.Match(r, "name=\"([^\"]*\\$" + id + ")\"").Groups[1].Value).First(n => n != "");

    [Fact]
    public void BatchUpdateStoresTheEditedPricesOfTheListedGoods()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 销售价格, 品牌) VALUES ('U19-1', '批改品十九', '总仓', 4, 10, '旧牌')");
        var b = Staff(site);
        b.Get("Product/CommUpdate.aspx");
        var html = b.Post("Product/CommUpdate.aspx", new() { ["tbKey"] = "U19-1", ["__EVENTTARGET"] = "LinkButton2" });
        b.Post("Product/CommUpdate.aspx", new() { [RowInput(html, "批改品十九", "销售价格")] = "12.5", [RowInput(html, "批改品十九", "tbPp")] = "新牌", ["Button3"] = "x" });
        Assert.Contains("修改成功", b.Html);
        Assert.Equal(12.5, site.Scalar("SELECT 销售价格 FROM S_商品库存 WHERE 商品编号='U19-1'"));
        Assert.Equal("新牌", site.Scalar("SELECT 品牌 FROM S_商品库存 WHERE 商品编号='U19-1'"));
        Assert.Equal(4.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='U19-1'"));
    }

    [Theory]
    [InlineData("退货客户十九", "")]
    [InlineData("无此客户十九", "该客户不存在")]
    public void SalesReturnRefundToTheClientsDepositNeedsAKnownClient(string client, string message)
    {
        if (message == "") site.Exec("INSERT INTO Client (公司, 预存款) VALUES ($1, 20)", client);
        var b = Staff(site);
        var page = "Product/SellXsThFk.aspx?OrderNo=XT19-" + client + "&Money=30&Client=" + Uri.EscapeDataString(client);
        b.Get(page);
        b.Post(page, new() { ["ddlBank"] = "客户预存款", ["tbMoney"] = "8", ["Button1"] = "x" });
        if (message == "") Assert.Equal(28.0, site.Scalar("SELECT 预存款 FROM Client WHERE 公司=$1", client));
        else Assert.Contains(message, b.Html);
        Assert.Equal(message == "" ? 1L : 0L, site.Scalar("SELECT COUNT(*) FROM M_收付款 WHERE 订单号=$1 AND 收付方式='销售退货'", "XT19-" + client));
    }

    [Fact]
    public void MergedReceiptBooksTheChosenSalesOfTheClient()
    {
        site.Exec("INSERT INTO A_银行 (银行, 金额) VALUES ('合并行19', 0)");
        site.Exec("INSERT INTO S_销售单 (销售单号, 销售日期, 客户名称, 订单金额, 已收款, 经手人, 仓库, State) VALUES ('HB19-1', '2026-12-01 10:00:00', '合并客户十九', 30, 10, '管理员', '总仓', '1'), ('HB19-2', '2026-12-02 10:00:00', '合并客户十九', 5, 0, '管理员', '总仓', '1')");
        var b = Staff(site);
        var page = "Product/SellHbSk.aspx?Co=" + Uri.EscapeDataString("合并客户十九");
        var html = b.Get(page);
        b.Post(page, new() { [RowInput(html, "HB19-1", "chkSelect")] = "on", ["ddlBank"] = "合并行19", ["Button1"] = "x" });
        Assert.Contains("客户订单合并收款完成", b.Html);
        Assert.Equal(30.0, site.Scalar("SELECT 已收款 FROM S_销售单 WHERE 销售单号='HB19-1'"));
        Assert.Equal(0.0, site.Scalar("SELECT 已收款 FROM S_销售单 WHERE 销售单号='HB19-2'"));
        Assert.Equal(20.0, site.Scalar("SELECT 金额 FROM A_银行 WHERE 银行='合并行19'"));
        Assert.Equal(20.0, site.Scalar("SELECT 金额 FROM M_收付款 WHERE 订单号='HB19-1' AND 收付方式='销售收款'"));
    }

    [Fact]
    public void MergedReceiptIsNotBookedByStaffWithoutTheReceiptRight()
    {
        Staff(site).AddStaff("无收款部19", "E019", "无收款员19");
        site.Exec("INSERT INTO S_销售单 (销售单号, 销售日期, 客户名称, 订单金额, 已收款, 经手人, 仓库, State) VALUES ('HB19-N', '2026-12-03 10:00:00', '无权客户十九', 30, 0, '管理员', '总仓', '1')");
        var b = new Browser(site).Staff("无收款员19");
        b.Html = "";
        b.Post("Product/SellHbSk.aspx", new() { ["tbCo"] = "无权客户十九", ["__EVENTTARGET"] = "LinkButton1" });
        b.Post("Product/SellHbSk.aspx", new() { ["GvData$ctl02$chkSelect"] = "on", ["Button1"] = "x" });
        Assert.Contains("没有使用权限", b.Html);
        Assert.Equal(0.0, site.Scalar("SELECT 已收款 FROM S_销售单 WHERE 销售单号='HB19-N'"));
    }

    // Transfers are made by KcdbAdd.aspx, which stops at its page key (NewTransferAsksForItsWarehouses): they are put in by SQL.
    static void Transfer(SiteFixture site, string no, string goods)
    {
        site.Exec("INSERT INTO S_调拨单 (订单号, 日期, 调出仓库, 调入仓库, 数量, 经手人, 备注, State) VALUES ($1, $2, '总仓', '分仓19', 2, '管理员', '补货', '0')", no, DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
        site.Exec("INSERT INTO S_调拨单_明细 (订单号, 商品编号, 商品名称, 单位, 数量) VALUES ($1, $2, $3, '件', 2)", no, "G" + no, goods);
    }

    [Fact]
    public void TransferListPrintsAndDeletesAnOpenTransfer()
    {
        Transfer(site, "DB19-D", "删调品十九");
        var b = Staff(site);
        var html = b.Get("Product/Kcdb.aspx");
        Assert.Contains("KcdbAdd.aspx", html);
        Assert.Contains("ondblclick=\"javascript:openwin2(&#39;KcdbPrint.aspx?OrderNo=DB19-D&#39;", html);
        b.Post("Product/Kcdb.aspx", new() { [RowInput(html, "DB19-D", "chkDelete")] = "on", ["Button4"] = "x" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_调拨单 WHERE 订单号='DB19-D'"));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_调拨单_明细 WHERE 订单号='DB19-D'"));
    }

    [Fact]
    public void TransferRecordsExportListsTheLinesOfTheTransfers()
    {
        System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance); // the export is labelled gb2312
        Transfer(site, "DB19-E", "导出调品十九");
        var b = Staff(site);
        b.Get("Product/Kcdb.aspx");
        b.Post("Product/Kcdb.aspx", new() { ["__EVENTTARGET"] = "LinkButton4" });
        Assert.Equal("application/vnd.ms-excel", b.Response.Content.Headers.ContentType?.MediaType);
        var xls = System.Text.Encoding.UTF8.GetString(b.Response.Content.ReadAsByteArrayAsync().Result);
        Assert.Contains("导出调品十九", xls);
        Assert.Contains("分仓19", xls);
        Assert.Contains("补货", xls);
    }

    [Fact]
    public void DeletingAnOverflowTakesItsQuantityBackOutOfStock()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('Y19-3', '删溢品十九', '总仓', 3)");
        var b = Staff(site);
        b.Get("Product/KcByAdd.aspx");
        b.Post("Product/KcByAdd.aspx", new() { ["tbCommBh"] = "Y19-3", ["tbCommMc"] = "删溢品十九", ["tbSn"] = "2", ["ddlCk"] = "总仓", ["Button1"] = "x" });
        Assert.Equal(5.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='Y19-3'"));
        var html = b.Get("Product/KcBy.aspx");
        Assert.Contains("KcByAdd.aspx", html);
        Assert.Contains("KcByEdit.aspx?ID=" + site.Scalar("SELECT ID FROM S_报溢 WHERE 商品编号='Y19-3'"), html);
        b.Post("Product/KcBy.aspx", new() { [RowInput(html, "删溢品十九", "chkDelete")] = "on", ["Button4"] = "x" });
        Assert.Equal(3.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='Y19-3'"));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_报溢 WHERE 商品编号='Y19-3'"));
    }

    [Fact]
    public void NewTransferAsksForItsWarehouses()
    {
        var b = Staff(site);
        b.Post("Product/KcdbAdd.aspx", new() { ["Button1"] = "x" }); // the page checks its key on GET: driven by postbacks
        Assert.Contains("请选择调出(发货)仓库", b.Html);
    }

    [Fact]
    public void SalesReturnSlipPrintsItsLines()
    {
        site.Exec("INSERT INTO S_销售退货 (订单号, 日期, 客户名称, 经手人, 仓库, State) VALUES ('XT19-P', '2026-12-01 10:00:00', '客户十九', '管理员', '总仓', '1')");
        site.Exec("INSERT INTO S_销售退货_明细 (订单号, 商品编号, 商品名称, 仓库, 数量) VALUES ('XT19-P', 'P19-1', '退印品十九', '总仓', 1)");
        var b = Staff(site);
        Assert.Contains("退印品十九", b.Get("Product/SellXsThPrint.aspx?OrderNo=XT19-P"));
        Assert.Contains("退印品十九", b.Get("ShopAdmin/SellXsThPrint.aspx?OrderNo=XT19-P")); // ShopAdmin/SellHbSk's relative link
    }

    [Fact]
    public void PostingAStockCountSetsTheStockToTheCountedQuantityOnce()
    {
        var day = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 10:00:00");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('K19-1', '盘点品十九', '总仓', 10)");
        site.Exec("INSERT INTO S_盘点单 (盘点单号, 日期, 仓库, 经手人, State) VALUES ('PD19-1', $1, '总仓', '管理员', '0')", day);
        site.Exec("INSERT INTO S_盘点单_明细 (盘点单号, 商品编号, 商品名称, 仓库, 帐存数量, 实盘数量) VALUES ('PD19-1', 'K19-1', '盘点品十九', '总仓', 10, 7)");
        var b = Staff(site);
        // The count list checks its page key on the first GET; it is driven by its search postback.
        var search = new Dictionary<string, string> { ["tbBeginDate"] = DateTime.Now.AddDays(-5).ToString("yyyy-MM-dd"), ["tbEndDate"] = DateTime.Now.ToString("yyyy-MM-dd"), ["__EVENTTARGET"] = "LinkButton2" };
        var button = RowInput(b.Post("Product/KcPd.aspx", search), "PD19-1", "buttState");
        b.Post("Product/KcPd.aspx", new() { [button + ".x"] = "1", [button + ".y"] = "1" });
        Assert.Equal(7.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='K19-1'"));
        Assert.Equal("1", site.Scalar("SELECT State FROM S_盘点单 WHERE 盘点单号='PD19-1'")?.ToString());
        site.Exec("UPDATE S_商品库存 SET 库存数=9 WHERE 商品编号='K19-1'");
        button = RowInput(b.Post("Product/KcPd.aspx", search), "PD19-1", "buttState");
        b.Post("Product/KcPd.aspx", new() { [button + ".x"] = "1", [button + ".y"] = "1" });
        Assert.Contains("已更新完成盘点单，不允许再反结算单据", b.Html);
        Assert.Equal(9.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='K19-1'"));
    }
}
