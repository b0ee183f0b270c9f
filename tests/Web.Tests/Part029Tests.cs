using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part029Tests
{
    readonly SiteFixture site;
    public Part029Tests(SiteFixture site) { this.site = site; }

    /// <summary>
    /// Each call logs in a new browser as staff.
    /// </summary>
    static Browser Staff(SiteFixture site) => new Browser(site).Staff();

    [Fact]
    public void ApprovingAPurchaseReturnTakesItsGoodsOutOfStockAndUndoingPutsThemBack()
    {
        // Stock is 10 and the return takes 4, so settling leaves 6 and undoing restores 10.
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('T29-1', '退货品', '总仓', 10)");
        site.Exec("INSERT INTO S_进货退货 (订单号, 日期, 供应商, 订单金额, 经手人, 仓库, State) VALUES ('JT29-1', '2026-12-01 10:00:00', '甲', 20, '管理员', '总仓', '0')");
        site.Exec("INSERT INTO S_进货退货_明细 (订单号, 商品编号, 商品名称, 仓库, 数量) VALUES ('JT29-1', 'T29-1', '退货品', '总仓', 4)");
        var b = Staff(site);
        Assert.Contains("结算采购退货单，同时将减少库存数量", b.Get("Product/BuyJhThShenHe.aspx?OrderNo=JT29-1"));
        // The same button settles when State is 0 and undoes when it is 1, as the two prompts
        // show.
        b.Post("Product/BuyJhThShenHe.aspx?OrderNo=JT29-1", new() { ["Button1"] = "x" });
        Assert.Equal(6.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='T29-1'"));
        Assert.Equal("1", site.Scalar("SELECT State FROM S_进货退货 WHERE 订单号='JT29-1'")?.ToString());
        Assert.Contains("反结算采购退货单，同时将增加库存数量", b.Get("Product/BuyJhThShenHe.aspx?OrderNo=JT29-1"));
        b.Post("Product/BuyJhThShenHe.aspx?OrderNo=JT29-1", new() { ["Button1"] = "x" });
        Assert.Equal(10.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='T29-1'"));
        Assert.Equal("0", site.Scalar("SELECT State FROM S_进货退货 WHERE 订单号='JT29-1'")?.ToString());
    }

    [Fact]
    public void NewPurchaseReturnIsSavedThroughItsPickers()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 成本价格) VALUES ('N29-1', '退货新品二九', '总仓', 3)");
        var b = Staff(site);
        b.Get("Client/GysAdd.aspx");
        b.Post("Client/GysAdd.aspx", new() { ["tbCoName"] = "供应商二九", ["tbName"] = "王二九", ["tbMoveTel"] = "139", ["ddlCk"] = "总仓", ["Button1"] = " 保 存 " });
        var page = b.Get("Product/BuyJhThAdd.aspx"); // opening it clears the staff member's scratch lines
        // The order number is read from the page because the save files the return under it.
        var no = System.Text.RegularExpressions.Regex.Match(page, "JT-\\d{12}-\\d+").Value;
        // Saving with no scratch lines is refused.
        b.Post("Product/BuyJhThAdd.aspx", new() { ["Button1"] = "x" });
        Assert.Contains("订单数量不能为空", b.Html);
        // Decoded, because attribute values can come back entity-encoded.
        var html = System.Net.WebUtility.HtmlDecode(page);
        Assert.Contains("name=\"Button1\" value=\"保存\"", html);
        Assert.Contains("name=\"ibUpdata\" value=\"刷新\"", html);
        Assert.Contains("openwin('../Client/GetCoGys.aspx'", html);
        Assert.Contains("SetClient('供应商二九')", System.Net.WebUtility.HtmlDecode(b.Get("Client/GetCoGys.aspx")));
        Assert.Contains("openwin('GetBuyComm2.aspx?CK=' + document.getElementById('ddlCk').value", html);
        // CK is 总仓, URL-encoded.
        const string picker = "Product/GetBuyComm2.aspx?CK=%E6%80%BB%E4%BB%93";
        b.Get(picker);
        // The search runs as a LinkButton postback named in __EVENTTARGET.
        b.Post(picker, new() { ["tbKey"] = "N29-1", ["__EVENTTARGET"] = "LinkButton2" });
        // ctl02 is the grid's first data row. The key search leaves N29-1 as the only match.
        b.Post(picker, new() { ["GvData$ctl02$ibSetProd.x"] = "1", ["GvData$ctl02$ibSetProd.y"] = "1" });
        // The add page's form is restored so that the next postback comes from it and not from the
        // picker.
        b.Html = page;
        Assert.Contains("退货新品二九", b.Post("Product/BuyJhThAdd.aspx", new() { ["ibUpdata"] = "x" }));
        // Quantity 3 at price 3 gives a line total of 9.
        b.Post("Product/BuyJhThAdd.aspx", new() { ["OrderList$ctl00$tbSn"] = "3", ["OrderList$ctl00$tbPrice"] = "3", ["OrderList$ctl00$ibEdit.x"] = "1", ["OrderList$ctl00$ibEdit.y"] = "1" });
        b.Post("Product/BuyJhThAdd.aspx", new() { ["tbCo"] = "供应商二九", ["Button1"] = "x" });
        Assert.Equal("供应商二九", site.Scalar("SELECT 供应商 FROM S_进货退货 WHERE 订单号=$1", no));
        Assert.Equal(9.0, site.Scalar("SELECT 合计 FROM S_进货退货_明细 WHERE 订单号=$1 AND 商品编号='N29-1'", no));
        // Saving clears the handler's scratch purchase lines.
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM T_进货明细 WHERE 经手人='管理员'"));
        var slip = b.Get("Product/BuyJhThPrint.aspx?OrderNo=" + no);
        Assert.Contains("供应商二九", slip);
        Assert.Contains("退货新品二九", slip);
        Assert.Contains("<strong>9.00</strong>", slip);
    }

    /// <summary>
    /// Rows may span lines, hence Singleline with a lazy match. First throws when no row holding
    /// the key has a control ending in $id.
    /// </summary>
    static string RowButton(string html, string key, string id) =>
        Regex.Matches(html, "<tr.*?</tr>", RegexOptions.Singleline).Select(m => m.Value).Where(r => r.Contains(key))
            .Select(r => Regex.Match(r, "name=\"([^\"]*\\$" + id + ")\"").Groups[1].Value).First(n => n != "");

    // The sales return list checks its page key on the first GET; it is driven by its search postback.
    static string SalesReturns(Browser b) =>
        b.Post("Product/SellXsTh.aspx", new() { ["tbBeginDate"] = DateTime.Now.AddDays(-5).ToString("yyyy-MM-dd"), ["tbEndDate"] = DateTime.Now.ToString("yyyy-MM-dd"), ["__EVENTTARGET"] = "LinkButton2" });

    /// <summary>
    /// Without a bank account the return settles and its 2 units come back, so 5 becomes 7. With
    /// 工行29 holding 5 against the 30 to pay, the settle is refused and stock and State stay as they
    /// were.
    /// </summary>
    [Theory]
    [InlineData("", 100.0, "销售退货单结算完成", 7.0, "1")]
    [InlineData("工行29", 5.0, "付款银行账号余额不足", 5.0, "0")]
    public void SettlingASalesReturnPutsTheGoodsBackAndPaysFromTheBank(string bank, double balance, string message, double stock, string state)
    {
        // Each case gets its own order and goods number so the two runs do not share rows.
        var no = "XT29-" + (bank == "" ? "1" : "2");
        site.Exec("INSERT INTO A_银行 (银行, 金额) VALUES ('工行29', $1)", balance);
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ($1, '退回品二九', '总仓', 5)", "R" + no);
        // Dated yesterday so the row falls inside the list's five-day search window.
        site.Exec("INSERT INTO S_销售退货 (订单号, 日期, 客户名称, 订单金额, 经手人, 仓库, 银行帐号, State) VALUES ($1, $2, '客户二九', 30, '管理员', '总仓', $3, '0')", no, DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 10:00:00"), bank);
        site.Exec("INSERT INTO S_销售退货_明细 (订单号, 商品编号, 商品名称, 仓库, 数量) VALUES ($1, $2, '退回品二九', '总仓', 2)", no, "R" + no);
        var b = Staff(site);
        var list = SalesReturns(b);
        // The row opens its print slip on double-click. The quotes come back as &#39;.
        Assert.Contains("ondblclick=\"javascript:openwin2(&#39;SellXsThPrint.aspx?OrderNo=" + no + "&#39;", list);
        var button = RowButton(list, no, "buttState");
        b.Post("Product/SellXsTh.aspx", new() { [button + ".x"] = "1", [button + ".y"] = "1" });
        Assert.Contains(message, b.Html);
        Assert.Equal(stock, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号=$1", "R" + no));
        Assert.Equal(state, site.Scalar("SELECT State FROM S_销售退货 WHERE 订单号=$1", no)?.ToString());
    }

    [Fact]
    public void UndoingASalesReturnWhoseGoodsHaveNoStockRowCompletes()
    {
        // State 1 means the return is already settled, and NS29-3 has no stock row.
        site.Exec("INSERT INTO S_销售退货 (订单号, 日期, 客户名称, 订单金额, 经手人, 仓库, State) VALUES ('XT29-3', $1, '客户二九', 30, '管理员', '总仓', '1')", DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd 10:00:00"));
        site.Exec("INSERT INTO S_销售退货_明细 (订单号, 商品编号, 商品名称, 仓库, 数量) VALUES ('XT29-3', 'NS29-3', '无库存品二九', '总仓', 2)");
        var b = Staff(site);
        var button = RowButton(SalesReturns(b), "XT29-3", "buttState");
        b.Post("Product/SellXsTh.aspx", new() { [button + ".x"] = "1", [button + ".y"] = "1" });
        Assert.Contains("反结算退货单完成", b.Html);
        Assert.Equal("0", site.Scalar("SELECT State FROM S_销售退货 WHERE 订单号='XT29-3'")?.ToString());
    }

    [Fact]
    public void CountImportRecordsBookAndCountedQuantities()
    {
        // C29-1 is found by its barcode. C29-2 has an empty barcode, so it is matched by goods
        // number.
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 条码, 仓库, 库存数) VALUES ('C29-1', '盘点品二九', '690029', '总仓', 7), ('C29-2', '盘点品二九乙', '', '总仓', 1)");
        var b = Staff(site);
        b.Get("Product/KcPdDrComm.aspx");
        // Without CK in the URL no warehouse is chosen.
        b.Post("Product/KcPdDrComm.aspx", new() { ["tbDr"] = "690029,5", ["Button1"] = "x" });
        Assert.Contains("未选择仓库", b.Html);
        const string page = "Product/KcPdDrComm.aspx?CK=%E6%80%BB%E4%BB%93"; // CK=总仓
        Assert.Matches("<textarea[^>]*name=\"tbDr\"", b.Get(page)); // a box a browser posts with all its lines
        // Each line is "key,count" and lines are separated by CRLF.
        b.Post(page, new() { ["tbDr"] = "690029,5\r\nC29-2,4", ["Button1"] = "x" });
        // The book quantity comes from the stock row, and the counted quantity comes from the
        // import.
        Assert.Equal(7.0, site.Scalar("SELECT 帐存数量 FROM S_盘点单_明细 WHERE 商品编号='C29-1'"));
        Assert.Equal(5.0, site.Scalar("SELECT 实盘数量 FROM S_盘点单_明细 WHERE 商品编号='C29-1'"));
        Assert.Equal(4.0, site.Scalar("SELECT 实盘数量 FROM S_盘点单_明细 WHERE 商品编号='C29-2'"));
    }

    [Fact]
    public void CopyingAWarehouseReplacesTheTargetsGoodsWithTheSourcesOnes()
    {
        site.Exec("INSERT INTO A_仓库 (仓库名称) VALUES ('源仓29'), ('目标仓29')");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 销售价格, 组装) VALUES ('K29-1', '复制品二九', '源仓29', 3, 9, 0), ('K29-2', '组装品二九', '源仓29', 1, 1, 1), ('K29-3', '旧品二九', '目标仓29', 1, 1, 0)");
        var b = Staff(site);
        b.Get("Product/CommCopy.aspx");
        // Copying a warehouse onto itself is refused.
        b.Post("Product/CommCopy.aspx", new() { ["ddlCkA"] = "源仓29", ["ddlCkB"] = "源仓29", ["Button3"] = "x" });
        Assert.Contains("复制仓库不能是同一个", b.Html);
        b.Post("Product/CommCopy.aspx", new() { ["ddlCkA"] = "源仓29", ["ddlCkB"] = "目标仓29", ["Button3"] = "x" });
        Assert.Contains("批量复制完成", b.Html);
        // Only K29-1 remains: the target's own K29-3 is removed, and assembled goods (组装 1) are
        // not copied.
        Assert.Equal("K29-1", site.Scalar("SELECT group_concat(商品编号) FROM S_商品库存 WHERE 仓库='目标仓29'"));
        Assert.Equal(9.0, site.Scalar("SELECT 销售价格 FROM S_商品库存 WHERE 仓库='目标仓29'"));
    }

    [Fact]
    public void BatchCalculationChangesTheChosenColumnAndMemberPricesFollowThePrice()
    {
        site.Exec("INSERT INTO A_仓库 (仓库名称) VALUES ('计算仓29')");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 销售价格) VALUES ('P29-1', '计算品二九', '计算仓29', 20)");
        var b = Staff(site);
        var html = b.Get("Product/CommCopy.aspx");
        Assert.Contains("value=\"批量计算\"", html);
        Assert.Contains("<option value=\"*\">*</option>", html);
        // 20 × 1.5 = 30.
        b.Post("Product/CommCopy.aspx", new() { ["ddlCk"] = "计算仓29", ["ddlType"] = "销售价格", ["ddlYS"] = "*", ["tbPrice"] = "1.5", ["Button4"] = "x" });
        Assert.Contains("批量更新完成", b.Html);
        Assert.Equal(30.0, site.Scalar("SELECT 销售价格 FROM S_商品库存 WHERE 商品编号='P29-1'"));
        // Member price 1 is taken from the already updated price: 30 × 0.9 = 27.
        b.Post("Product/CommCopy.aspx", new() { ["ddlCk"] = "计算仓29", ["会员价格"] = "会员价格1", ["ddlType2"] = "销售价格", ["ddlYS2"] = "*", ["tbPrice2"] = "0.9", ["Button5"] = "x" });
        Assert.Equal(27.0, site.Scalar("SELECT 会员价格1 FROM S_商品库存 WHERE 商品编号='P29-1'"));
    }

    [Fact]
    public void TransferAndCountSlipsPrintTheirLines()
    {
        site.Exec("INSERT INTO S_调拨单 (订单号, 日期, 调出仓库, 调入仓库, 经手人, State) VALUES ('DB29-1', '2026-12-01 10:00:00', '总仓', '分仓', '管理员', '0')");
        site.Exec("INSERT INTO S_调拨单_明细 (订单号, 商品编号, 商品名称, 数量) VALUES ('DB29-1', 'D29-1', '调拨印品二九', 4)");
        site.Exec("INSERT INTO S_盘点单 (盘点单号, 日期, 仓库, 经手人, State) VALUES ('PD29-1', '2026-12-01 10:00:00', '总仓', '管理员', '0')");
        site.Exec("INSERT INTO S_盘点单_明细 (盘点单号, 商品编号, 商品名称, 仓库, 帐存数量, 实盘数量) VALUES ('PD29-1', 'D29-2', '盘点印品二九', '总仓', 10, 8)");
        var b = Staff(site);
        Assert.Contains("调拨印品二九", b.Get("Product/KcdbPrint.aspx?OrderNo=DB29-1"));
        Assert.Contains("盘点印品二九", b.Get("Product/KcPdPrint.aspx?OrderNo=PD29-1"));
    }

    [Fact]
    public void PurchaseReturnPrintOpensOnlyForStaff()
    {
        // Without a login the print page answers with the session-expired text.
        Assert.Contains("会话过期", new Browser(site).Get("Product/BuyJhThPrint.aspx?OrderNo=JT29-1"));
    }

    [Fact]
    public void StockOverflowEditKeepsTheQuantityAndStoresTheNote()
    {
        // RETURNING hands back the new row's ID in the same statement.
        var id = site.Scalar("INSERT INTO S_报溢 (日期, 商品编号, 商品名称, 仓库, 报溢数量, 经手人, 备注) VALUES ('2026-12-01 10:00:00', 'Y29-1', '报溢改品二九', '总仓', 3, '管理员', '旧注') RETURNING ID");
        var page = "Product/KcByEdit.aspx?ID=" + id;
        var b = Staff(site);
        var html = b.Get(page);
        Assert.Contains("报溢改品二九", html);
        b.Post(page, new() { ["ddlUser"] = "", ["tbMemo"] = "新注", ["Button1"] = "x" });
        Assert.Contains("请选择经手人", b.Html);
        // The quantity posted here is ignored by the edit, and the stored 3 must remain.
        b.Post(page, new() { ["ddlUser"] = "管理员", ["tbMemo"] = "新注", ["tbSn"] = "99", ["Button1"] = "x" });
        Assert.Equal("新注", site.Scalar("SELECT 备注 FROM S_报溢 WHERE ID=$1", id));
        Assert.Equal(3.0, site.Scalar("SELECT 报溢数量 FROM S_报溢 WHERE ID=$1", id));
    }
}
