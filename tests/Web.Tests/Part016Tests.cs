using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part016Tests
{
    readonly SiteFixture site;
    public Part016Tests(SiteFixture site) { this.site = site; }

    Browser Staff() => new Browser(site).Staff();

    void PurchaseReturn(string no, string state, double refunded)
    {
        site.Exec("INSERT INTO S_进货退货 (订单号, 日期, 供应商, 数量, 订单金额, 已退款, 经手人, 仓库, State) VALUES ($1, '2026-12-01 00:00:00', '退货供应商', 3, 30, $3, '管理员', '总仓', $2)", no, state, refunded);
        site.Exec("INSERT INTO S_进货退货_明细 (订单号, 商品编号, 商品名称, 单位, 仓库, 数量, 价格, 合计) VALUES ($1, 'P1', '甲商品', '个', '总仓', 1, 10, 10), ($1, 'P2', '乙商品', '个', '总仓', 2, 10, 20)", no);
    }

    [Fact]
    public void PurchaseReturnEditChangesALineAndSavesTheTotals()
    {
        PurchaseReturn("THE-1", "0", 0);
        // Saving copies this supplier's 付款方式 to the return.
        site.Exec("INSERT INTO 供应商 (公司, 付款方式) VALUES ('退货供应商', '月结')");
        var b = Staff();
        b.Get("Product/BuyJhThEdit.aspx?OrderNo=THE-1");
        Assert.Contains("甲商品", b.Html);
        Assert.Contains("退货供应商", b.Html);
        var line = site.Scalar("SELECT ID FROM S_进货退货_明细 WHERE 订单号='THE-1' AND 商品编号='P1'");
        // Line P1 becomes 4 × 2.5 = 10.
        b.Post("Product/BuyJhThEdit.aspx?OrderNo=THE-1", new() { ["OrderList$ctl00$tbSn"] = "4", ["OrderList$ctl00$tbPrice"] = "2.5", ["OrderList$ctl00$ibEdit.x"] = "1", ["OrderList$ctl00$ibEdit.y"] = "1" });
        Assert.Equal(10.0, site.Scalar("SELECT 合计 FROM S_进货退货_明细 WHERE ID=$1", line));
        b.Post("Product/BuyJhThEdit.aspx?OrderNo=THE-1", new() { ["OrderList$ctl00$tbSn"] = "0", ["OrderList$ctl00$ibEdit.x"] = "1", ["OrderList$ctl00$ibEdit.y"] = "1" });
        Assert.Contains("商品数量不能小于0", b.Html);
        b.Post("Product/BuyJhThEdit.aspx?OrderNo=THE-1", new() { ["tbMemo"] = "改过", ["Button2"] = " 保 存 " });
        Assert.Contains("window.close()", b.Html);
        // 4 + 2 = 6 pieces. The amount is 10 + 20 = 30.
        Assert.Equal(6.0, site.Scalar("SELECT 数量 FROM S_进货退货 WHERE 订单号='THE-1'"));
        Assert.Equal(30.0, site.Scalar("SELECT 订单金额 FROM S_进货退货 WHERE 订单号='THE-1'"));
        Assert.Equal("月结", site.Scalar("SELECT 付款方式 FROM S_进货退货 WHERE 订单号='THE-1'"));
    }

    [Theory]
    [InlineData("THE-2", "1", 0, "已结算订单不允许编辑")]
    [InlineData("THE-3", "0", 5, "已退款订单不允许编辑")]
    public void PurchaseReturnEditRefusesSettledOrRefundedReturns(string no, string state, double refunded, string message)
    {
        // A State of 1 or any refund blocks editing, and the lines are not listed.
        PurchaseReturn(no, state, refunded);
        var b = Staff();
        Assert.Contains(message, b.Get("Product/BuyJhThEdit.aspx?OrderNo=" + no));
        Assert.DoesNotContain("甲商品", b.Html);
    }

    [Fact]
    public void SalesReturnFromAnOrderIsCheckedAndSaved()
    {
        site.Exec("INSERT INTO S_订购单 (订单号, 客户名称) VALUES ('XSTH-1', '退货客户')");
        // 3 at 50 with a discount of 0.9.
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 商品编号, 商品名称, 单位, 仓库, 数量, 销售价, 折扣) VALUES ('XSTH-1', 'P1', '甲商品', '个', '总仓', 3, 50, 0.9)");
        var b = Staff();
        b.Get("Product/SellXsThAdd2.aspx");
        b.Post("Product/SellXsThAdd2.aspx", new() { ["tbOrderNo"] = "", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("订货单号不能为空", b.Html);
        b.Post("Product/SellXsThAdd2.aspx", new() { ["tbOrderNo"] = "XSTH-1", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("甲商品", b.Html);
        var listed = b.Html;
        // The new return number is shown on the page before saving, and the rows are found by it.
        var no = System.Text.RegularExpressions.Regex.Match(b.Html, "XT-[0-9-]+").Value;
        // 4 is more than the 3 ordered.
        b.Post("Product/SellXsThAdd2.aspx", new() { ["tbCo"] = "退货客户", ["ddlUser"] = "管理员", ["OrderList$ctl00$tbThsn"] = "4", ["Button1"] = "保存退货单" });
        Assert.Contains("退货数量大于订货数量", b.Html);
        // The next post starts from the listed page, not the error page.
        b.Html = listed;
        b.Post("Product/SellXsThAdd2.aspx", new() { ["tbCo"] = "退货客户", ["ddlUser"] = "管理员", ["OrderList$ctl00$tbThsn"] = "0", ["Button1"] = "保存退货单" });
        Assert.Contains("未添加退货商品", b.Html);
        b.Html = listed;
        b.Post("Product/SellXsThAdd2.aspx", new() { ["tbCo"] = "退货客户", ["ddlUser"] = "管理员", ["OrderList$ctl00$tbThsn"] = "2", ["Button1"] = "保存退货单" });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal(90.0, site.Scalar("SELECT 订单金额 FROM S_销售退货 WHERE 订单号=$1", no)); // 2 at 50 x 0.9
        // Unit price 50 × 0.9 = 45.
        Assert.Equal(45.0, site.Scalar("SELECT 价格 FROM S_销售退货_明细 WHERE 订单号=$1", no));
    }

    [Fact]
    public void SalesReturnLineEditListsTheUsersLines()
    {
        site.Exec("INSERT INTO S_订购单 (订单号, 客户名称) VALUES ('XSTH-2', '退货客户')");
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 商品编号, 商品名称, 单位, 仓库, 数量, 销售价) VALUES ('XSTH-2', 'P1', '甲商品', '个', '总仓', 3, 50)");
        var b = Staff();
        b.Get("Product/SellXsThAdd2.aspx");
        b.Post("Product/SellXsThAdd2.aspx", new() { ["tbOrderNo"] = "XSTH-2", ["__EVENTTARGET"] = "LinkButton2" });
        // This draft line is added straight into the table after the order is listed. It must show
        // up after the edit postback.
        site.Exec("INSERT INTO T_销售明细 (商品编号, 商品名称, 数量, 销售价, 经手人) VALUES ('TH16', '退货草稿', 1, 50, '管理员')");
        b.Post("Product/SellXsThAdd2.aspx", new() { ["OrderList$ctl00$tbSn"] = "1", ["OrderList$ctl00$tbPrice"] = "50", ["OrderList$ctl00$ibEdit.x"] = "1", ["OrderList$ctl00$ibEdit.y"] = "1" });
        Assert.DoesNotContain("读取数据异常", b.Html);
        Assert.Contains("退货草稿", b.Html);
        // Draft lines of 管理员 are cleared, since the table is shared with other tests.
        site.Exec("DELETE FROM T_销售明细 WHERE 经手人='管理员'");
    }

    [Fact]
    public void DisassemblyListAndDeleteChecksTheStock()
    {
        // One box in stock, 5 bottles. The record below split 1 box into 6 bottles.
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('CF-A', '整箱', '总仓', 1), ('CF-B', '单瓶', '总仓', 5)");
        site.Exec("INSERT INTO C_商品拆分 (订单号, 日期, 商品编号, 商品名称, 数量, 仓库, 经手人) VALUES ('CF-9', $1, 'CF-A', '整箱', 1, '总仓', '管理员')", DateTime.Now.ToString("yyyy-MM-01 00:00:00")); // in the page's range: this month
        site.Exec("INSERT INTO C_商品拆分_明细 (订单号, 商品编号, 商品名称, 单位, 仓库, 数量, 总数) VALUES ('CF-9', 'CF-B', '单瓶', '瓶', '总仓', 6, 6)");
        var b = Staff();
        b.Get("Product/ChaiFen.aspx");
        Assert.Contains("CF-9", b.Html);
        var list = b.Html;
        // The delete button is taken from the row holding CF-9, not from a fixed grid index.
        var del = System.Text.RegularExpressions.Regex.Match(list.Split("<tr").First(r => r.Contains("CF-9")), @"GvData\$ctl\d+\$buttDel").Value;
        b.Post("Product/ChaiFen.aspx", new() { [del + ".x"] = "1", [del + ".y"] = "1" });
        // Undoing the split needs 6 bottles back.
        Assert.Contains("拆分商品库存不足", b.Html); // 5 in stock, 6 to take back
        site.Exec("UPDATE S_商品库存 SET 库存数=6 WHERE 商品编号='CF-B'");
        b.Html = list;
        b.Post("Product/ChaiFen.aspx", new() { [del + ".x"] = "1", [del + ".y"] = "1" });
        Assert.Contains("拆分商品删除成功", b.Html);
        // 1 + 1 = 2 boxes and 6 − 6 = 0 bottles after undoing.
        Assert.Equal(2.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='CF-A'"));
        Assert.Equal(0.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='CF-B'"));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM C_商品拆分_明细 WHERE 订单号='CF-9'"));
    }

    [Fact]
    public void PurchasePrintShowsTheOrder()
    {
        site.Exec("INSERT INTO S_进货单 (进货单号, 供应商, 进货日期, 经手人, 订单金额) VALUES ('JHP-1', '打印供应商', '2026-12-05 00:00:00', '管理员', 24)");
        site.Exec("INSERT INTO S_进货单_明细 (进货单号, 商品编号, 商品名称, 数量, 进货价, 合计) VALUES ('JHP-1', 'P7', '丙商品', 3, 8, 24)");
        var b = Staff();
        var html = b.Get("Product/BuyPrint.aspx?OrderNo=JHP-1");
        Assert.Contains("丙商品", html);
        Assert.Contains("打印供应商", html);
        Assert.Contains("24.00", html);
    }

    [Fact]
    public void AssemblyListAndDeleteChecksTheStock()
    {
        // Both start at 0; the record made 1 kit from 4 parts.
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('ZZ-KIT', '套装', '总仓', 0), ('ZZ-PC', '零件', '总仓', 0)");
        site.Exec("INSERT INTO C_商品组装 (订单号, 日期, 商品编号, 商品名称, 数量, 仓库, 经手人) VALUES ('ZZ-9', $1, 'ZZ-KIT', '套装', 1, '总仓', '管理员')", DateTime.Now.ToString("yyyy-MM-01 00:00:00"));
        site.Exec("INSERT INTO C_商品组装_明细 (订单号, 商品编号, 商品名称, 仓库, 数量, 总数) VALUES ('ZZ-9', 'ZZ-PC', '零件', '总仓', 4, 4)");
        var b = Staff();
        b.Get("Product/ZuZhuang.aspx");
        Assert.Contains("ZZ-9", b.Html);
        var list = b.Html;
        b.Post("Product/ZuZhuang.aspx", new() { ["GvData$ctl02$buttDel.x"] = "1", ["GvData$ctl02$buttDel.y"] = "1" });
        // Undoing the assembly needs 1 kit.
        Assert.Contains("库存不足", b.Html); // the kit is no longer in stock
        site.Exec("UPDATE S_商品库存 SET 库存数=1 WHERE 商品编号='ZZ-KIT'");
        b.Html = list;
        b.Post("Product/ZuZhuang.aspx", new() { ["GvData$ctl02$buttDel.x"] = "1", ["GvData$ctl02$buttDel.y"] = "1" });
        Assert.Contains("组装商品删除成功", b.Html);
        // 1 − 1 = 0 kits, and 0 + 4 = 4 parts returned.
        Assert.Equal(0.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='ZZ-KIT'"));
        Assert.Equal(4.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='ZZ-PC'"));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM C_商品组装 WHERE 订单号='ZZ-9'"));
    }

    [Fact]
    public void AssemblyPartsOfAProductAreAddedOnceAndRemoved()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库) VALUES ('DR-KIT', '组合', '总仓'), ('DR-PC', '组件', '总仓')");
        var kit = site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品编号='DR-KIT'");
        var url = "Product/CommDr.aspx?CK=%E6%80%BB%E4%BB%93&CommID=" + kit;
        var b = Staff();
        b.Get(url);
        var page = b.Html;
        // An empty part code is refused before anything is added.
        b.Post(url, new() { ["tbCommBh"] = "", ["__EVENTTARGET"] = "LinkButton1" });
        Assert.Contains("未选择关联商品", b.Html);
        b.Html = page;
        b.Post(url, new() { ["tbCommBh"] = "DR-PC", ["tbCommMc"] = "组件", ["__EVENTTARGET"] = "LinkButton1" });
        Assert.Contains("组件", b.Html);
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM S_商品组装 WHERE 商品ID=$1 AND 商品编号='DR-PC'", kit));
        var added = b.Html;
        // Adding the same part a second time is refused, so only one row remains.
        b.Post(url, new() { ["tbCommBh"] = "DR-PC", ["tbCommMc"] = "组件", ["__EVENTTARGET"] = "LinkButton1" });
        Assert.Contains("添加商品重复", b.Html);
        b.Html = added;
        // Deleting the only row leaves the kit without parts.
        b.Post(url, new() { ["GvData$ctl02$buttDel.x"] = "1", ["GvData$ctl02$buttDel.y"] = "1" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_商品组装 WHERE 商品ID=$1", kit));
    }

    [Fact]
    public void SalesGoodsPickerAddsThePickedGoodsOnce()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 销售价格, 成本价格, 计量单位) VALUES ('GS-1', '销售选品', '总仓', 5, 12, 8, '件')");
        var b = Staff();
        b.Get("Product/ChaiFenAdd.aspx"); // an opener: it starts the picked list (SelectCp) and clears the user's draft sale lines
        var url = "Product/GetSellComm2.aspx?CK=%E6%80%BB%E4%BB%93";
        b.Get(url);
        b.Post(url, new() { ["tbKey"] = "GS-1", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("销售选品", b.Html);
        var listed = b.Html;
        b.Post(url, new() { ["GvData$ctl02$ibSetProd.x"] = "1", ["GvData$ctl02$ibSetProd.y"] = "1" });
        // The picked goods become a draft sale line at the sale price 12.
        Assert.Contains("window.returnValue = 1", b.Html);
        Assert.Equal(12.0, site.Scalar("SELECT 销售价 FROM T_销售明细 WHERE 商品编号='GS-1' AND 经手人='管理员'"));
        b.Html = listed;
        // The same row is posted from the listed page again.
        b.Post(url, new() { ["GvData$ctl02$ibSetProd.x"] = "1", ["GvData$ctl02$ibSetProd.y"] = "1" });
        Assert.Contains("该商品已经添加过", b.Html);
        // The user's draft sale lines are cleared for the other tests.
        site.Exec("DELETE FROM T_销售明细 WHERE 经手人='管理员'");
    }

    [Fact]
    public void PurchaseEditStopsAtTheLicenceAndItsPostbackSaveIsChecked()
    {
        site.Exec("INSERT INTO S_进货单 (进货单号, 供应商, 进货日期, 经手人, 仓库, State) VALUES ('JHE-1', '编辑供应商', '2026-12-05 00:00:00', '管理员', '总仓', '0')");
        var b = Staff();
        Assert.Contains("zalrolio.txt", b.Get("Product/BuyEdit.aspx?OrderNo=JHE-1")); // the page key is read on the first open
        b.Post("Product/BuyEdit.aspx?OrderNo=JHE-1", new() { ["Button1"] = "x" });
        Assert.Contains("请选出货仓库", b.Html); // behind the licence its form holds no warehouse
        // The refused save leaves the order unchanged.
        Assert.Equal("编辑供应商", site.Scalar("SELECT 供应商 FROM S_进货单 WHERE 进货单号='JHE-1'"));
    }

    [Fact]
    public void OtherStockInPrintShowsTheSheet()
    {
        site.Exec("INSERT INTO C_其它入库 (订单号, 日期, 类别, 仓库, 经手人) VALUES ('QR-1', '2026-12-01 00:00:00', '赠品入库', '总仓', '管理员')");
        site.Exec("INSERT INTO C_其它入库_明细 (订单号, 商品编号, 商品名称, 数量, 价格, 合计) VALUES ('QR-1', 'QR-P', '入库品', 3, 2, 6)");
        var b = Staff();
        var html = b.Get("Product/QiTaRuKuPrint.aspx?OrderNo=QR-1");
        Assert.Contains("赠品入库", html);
        Assert.Contains("入库品", html);
        // 3 × 2 = 6, printed with two decimals.
        Assert.Contains("6.00", html);
    }

    [Fact]
    public void OtherStockInPrintTotalsLargeAmountsToTheCent()
    {
        site.Exec("INSERT INTO C_其它入库 (订单号, 日期, 类别, 仓库, 经手人) VALUES ('QR-2', '2026-12-01 00:00:00', '赠品入库', '总仓', '管理员')");
        site.Exec("INSERT INTO C_其它入库_明细 (订单号, 商品编号, 商品名称, 数量, 价格, 合计) VALUES ('QR-2', 'QR-A', '大额品', 1, 1234567.89, 1234567.89), ('QR-2', 'QR-B', '小额品', 1, 0.02, 0.02)");
        // 1234567.89 + 0.02 must print as 1234567.91.
        Assert.Contains("1234567.91", Staff().Get("Product/QiTaRuKuPrint.aspx?OrderNo=QR-2"));
    }
}
