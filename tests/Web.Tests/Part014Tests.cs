using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part014Tests
{
    readonly SiteFixture site;
    public Part014Tests(SiteFixture site) { this.site = site; }

    Browser Staff() => new Browser(site).Staff();

    /// <summary>
    /// An image button posts its click as name.x and name.y, not as name itself.
    /// </summary>
    static Dictionary<string, string> Click(string button) => new() { [button + ".x"] = "1", [button + ".y"] = "1" };

    [Fact]
    public void StockCountRecordsTheCountedQuantitiesAndSavesTheSheet()
    {
        var b = Staff();
        b.Get("Product/KcPdAdd.aspx"); // clears this user's unattached lines
        // The sheet number is read from the page because the save files the sheet under it.
        var no = Regex.Match(b.Html, "PD-[0-9-]+").Value;
        var empty = b.Html;
        b.Post("Product/KcPdAdd.aspx", new() { ["ddlCk"] = "总仓", ["ddlUser"] = "管理员", ["Button1"] = "保存" });
        Assert.Contains("未添加盘点商品", b.Html);
        Assert.Contains("openwin('GetKcPdComm.aspx?CK=' + document.getElementById('ddlCk').value", WebUtility.HtmlDecode(empty)); // the goods picker, with the warehouse
        // The goods are added only after the empty page is saved. The book quantity is 10.
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('PD-P1', '盘点商品', '总仓', 10)");
        b.Get("Product/GetKcPdComm.aspx?CK=总仓");
        b.Post("Product/GetKcPdComm.aspx?CK=总仓", new() { ["tbKey"] = "PD-P1", ["__EVENTTARGET"] = "LinkButton2" });
        // The picker row's button adds the goods to this user's count lines.
        b.Post("Product/GetKcPdComm.aspx?CK=总仓", Click("GvData$ctl02$buttState"));
        b.Html = empty;
        // ibComm reloads the lines onto the restored empty sheet.
        b.Post("Product/KcPdAdd.aspx", Click("ibComm"));
        Assert.Contains("盘点商品", b.Html);
        var listed = b.Html;
        // new(Click(...)) copies the click pair and adds the row's field. A blank counted quantity
        // is refused.
        b.Post("Product/KcPdAdd.aspx", new(Click("OrderList$ctl00$ibEdit")) { ["OrderList$ctl00$tbKcs"] = "" });
        Assert.Contains("实盘数量不能为空", b.Html);
        b.Html = listed;
        b.Post("Product/KcPdAdd.aspx", new(Click("OrderList$ctl00$ibEdit")) { ["OrderList$ctl00$tbKcs"] = "7", ["OrderList$ctl00$tbBz"] = "破损" });
        // 7 counted against 10 in stock gives -3.
        Assert.Equal(-3.0, site.Scalar("SELECT 差异数量 FROM S_盘点单_明细 WHERE 商品编号='PD-P1'"));
        // The save resends the row with 8 counted, so the stored difference becomes 8 - 10 = -2.
        b.Post("Product/KcPdAdd.aspx", new() { ["ddlCk"] = "总仓", ["ddlUser"] = "管理员", ["tbMemo"] = "月底", ["OrderList$ctl00$tbKcs"] = "8", ["OrderList$ctl00$tbBz"] = "破损", ["Button1"] = "保存" });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal("月底", site.Scalar("SELECT 备注 FROM S_盘点单 WHERE 盘点单号=$1", no));
        Assert.Equal(-2.0, site.Scalar("SELECT 差异数量 FROM S_盘点单_明细 WHERE 盘点单号=$1 AND 商品编号='PD-P1'", no));
    }

    [Fact]
    public void SaleToPurchaseEditsItsLinesAndSavesThePurchaseOrder()
    {
        // Other tests share this table, so pending lines for this handler are cleared before and
        // after.
        site.Exec("DELETE FROM T_进货明细 WHERE 经手人='管理员'");
        site.Exec("INSERT INTO T_进货明细 (商品编号, 商品名称, 单位, 仓库, 数量, 进货价, 合计, 经手人) VALUES ('STB-1', '转采购商品', '件', '总仓', 2, 8, 16, '管理员')");
        site.Exec("INSERT INTO 供应商 (公司, 姓名, 手机, 地址) VALUES ('转采购供应商', '李四', '13900000000', '北京')");
        var b = Staff();
        b.Get("Product/SellToBuy.aspx?Co=转采购供应商");
        Assert.Contains("李四", b.Html);
        Assert.Contains("转采购商品", b.Html);
        var no = Regex.Match(b.Html, "JH-[0-9-]+").Value;
        var page = b.Html;
        b.Post("Product/SellToBuy.aspx?Co=转采购供应商", new(Click("OrderList$ctl00$ibEdit")) { ["OrderList$ctl00$tbSn"] = "3", ["OrderList$ctl00$tbPrice"] = "0" });
        // A price of 0 is refused.
        Assert.Contains("商品进货价格不能小于0", b.Html);
        b.Html = page;
        b.Post("Product/SellToBuy.aspx?Co=转采购供应商", new(Click("OrderList$ctl00$ibEdit")) { ["OrderList$ctl00$tbSn"] = "3", ["OrderList$ctl00$tbPrice"] = "8" });
        // 3 × 8 = 24.
        Assert.Equal(24.0, site.Scalar("SELECT 合计 FROM T_进货明细 WHERE 商品编号='STB-1'"));
        b.Post("Product/SellToBuy.aspx?Co=转采购供应商", new() { ["ddlUser"] = "管理员", ["ddlCk"] = "总仓", ["tbFy"] = "0", ["Button1"] = "转采购单" });
        Assert.Contains("转采购单成功", b.Html);
        // With tbFy at 0 the order amount is just the line total of 24.
        Assert.Equal(24.0, site.Scalar("SELECT 订单金额 FROM S_进货单 WHERE 进货单号=$1", no));
        Assert.Equal("转采购供应商", site.Scalar("SELECT 供应商 FROM S_进货单_明细 WHERE 进货单号=$1", no));
        site.Exec("DELETE FROM T_进货明细 WHERE 经手人='管理员'");
    }

    [Fact]
    public void SaleToPurchaseTakesThePendingLinesOnce()
    {
        site.Exec("DELETE FROM T_进货明细 WHERE 经手人='管理员'");
        site.Exec("INSERT INTO T_进货明细 (商品编号, 商品名称, 单位, 仓库, 数量, 进货价, 合计, 经手人) VALUES ('STB-2', '转采购二', '件', '总仓', 1, 5, 5, '管理员')");
        var b = Staff();
        // There is no Co here. The save still takes the pending lines and then removes them, so
        // they cannot be saved twice.
        b.Get("Product/SellToBuy.aspx");
        b.Post("Product/SellToBuy.aspx", new() { ["ddlUser"] = "管理员", ["ddlCk"] = "总仓", ["tbFy"] = "0", ["Button1"] = "转采购单" });
        Assert.Contains("转采购单成功", b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM T_进货明细 WHERE 经手人='管理员'"));
    }

    [Fact]
    public void StockLossEditSavesTheDateHandlerAndReason()
    {
        site.Exec("INSERT INTO S_报损 (日期, 商品编号, 商品名称, 仓库, 报损数量, 经手人, 备注) VALUES ('2026-12-02 00:00:00', 'BS-1', '报损商品', '总仓', 2, '管理员', '')");
        var id = site.Scalar("SELECT ID FROM S_报损 WHERE 商品编号='BS-1'");
        var b = Staff();
        b.Get("Product/KcBsEdit.aspx?ID=" + id);
        Assert.Contains("报损商品", b.Html);
        var page = b.Html;
        // The placeholder option, with its spaces, counts as no handler chosen.
        b.Post("Product/KcBsEdit.aspx?ID=" + id, new() { ["ddlUser"] = " -- 选择经手人 -- ", ["Button1"] = "x" });
        Assert.Contains("请选择经手人", b.Html);
        b.Html = page;
        b.Post("Product/KcBsEdit.aspx?ID=" + id, new() { ["ddlUser"] = "管理员", ["tbDate"] = "2026-12-03", ["tbMemo"] = "过期", ["Button1"] = "x" });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal("过期", site.Scalar("SELECT 备注 FROM S_报损 WHERE ID=$1", id));
        // The date is compared by its leading text, because the column comes back as a date-time
        // value.
        Assert.StartsWith("2026-12-03", site.Scalar("SELECT 日期 FROM S_报损 WHERE ID=$1", id).ToString());
    }

    [Fact]
    public void AssemblyPrintAndPurchaseExcelShowTheirOrders()
    {
        site.Exec("INSERT INTO C_商品组装 (订单号, 日期, 商品编号, 商品名称, 数量, 仓库, 经手人) VALUES ('ZZP-1', '2026-12-04 00:00:00', 'ZZ-SET', '礼盒', 1, '总仓', '管理员')");
        site.Exec("INSERT INTO C_商品组装_明细 (订单号, 商品编号, 商品名称, 仓库, 数量, 总数) VALUES ('ZZP-1', 'ZZ-PART', '礼盒配件', '总仓', 2, 2)");
        site.Exec("INSERT INTO S_进货单 (进货单号, 供应商, 进货日期, 经手人) VALUES ('JHX-1', 'Excel供应商', '2026-12-05 00:00:00', '管理员')");
        site.Exec("INSERT INTO S_进货单_明细 (进货单号, 商品编号, 商品名称, 数量, 进货价, 合计) VALUES ('JHX-1', 'X1', 'Excel商品', 2, 6, 12)");
        var b = Staff();
        var html = b.Get("Product/ZuZhuangPrint.aspx?OrderNo=ZZP-1");
        Assert.Contains("ZZ-SET", html);
        Assert.Contains("礼盒配件", html);
        try { b.Get("Product/BuyExcel.aspx?OrderNo=JHX-1"); } catch (AggregateException) { } // labelled gb2312, which .NET does not read
        // After the failed read, the body bytes are decoded as UTF-8 directly, bypassing the
        // charset label.
        html = System.Text.Encoding.UTF8.GetString(b.Response.Content.ReadAsByteArrayAsync().Result);
        Assert.Contains("Excel商品", html);
        Assert.Contains("12.00", html);
        Assert.Equal("application/vnd.ms-excel", b.Response.Content.Headers.ContentType?.MediaType);
    }

    // The image button's click in the grid row that shows key (other tests leave rows too).
    static Dictionary<string, string> Click(string html, string key, string id)
    {
        // First throws if no row contains key.
        var row = System.Text.RegularExpressions.Regex.Matches(html, "<tr.*?</tr>", System.Text.RegularExpressions.RegexOptions.Singleline).Select(m => m.Value).First(r => r.Contains(key));
        // The control's name ends in $ followed by id. If no such name is found, the pair posted
        // is ".x" and ".y".
        var name = System.Text.RegularExpressions.Regex.Match(row, "name=\"([^\"]*\\$" + id + ")\"").Groups[1].Value;
        return new() { [name + ".x"] = "1", [name + ".y"] = "1" };
    }

    [Fact]
    public void OtherStockOutIsTakenOutAndBackAndOnlyOpenOnesDeleted()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('QC-1', '其它出库商品', '总仓', 10)");
        // The date is the first of the current month, and State '0' marks the issue as not yet
        // taken out.
        site.Exec("INSERT INTO C_其它出库 (订单号, 日期, 类别, 仓库, 合计数量, 经手人, State) VALUES ('QC-9', $1, '领用出库', '总仓', 3, '管理员', '0')", DateTime.Now.ToString("yyyy-MM-01 00:00:00"));
        site.Exec("INSERT INTO C_其它出库_明细 (订单号, 商品编号, 商品名称, 仓库, 数量, 价格, 合计) VALUES ('QC-9', 'QC-1', '其它出库商品', '总仓', 3, 2, 6)");
        var b = Staff();
        b.Get("Product/QiTaCuKu.aspx");
        Assert.Contains("QC-9", b.Html);
        var list = b.Html;
        b.Post("Product/QiTaCuKu.aspx", Click(b.Html, "QC-9", "buttState"));
        // Taking it out drops stock to 10 - 3 = 7 and sets State to 1.
        Assert.Equal(7.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='QC-1'"));
        Assert.Equal("1", site.Scalar("SELECT State FROM C_其它出库 WHERE 订单号='QC-9'").ToString());
        // The list is reloaded so the row's buttons match the new state.
        b.Get("Product/QiTaCuKu.aspx");
        var done = b.Html;
        b.Post("Product/QiTaCuKu.aspx", Click(b.Html, "QC-9", "buttDel"));
        Assert.Contains("已出库订单不允许删除", b.Html);
        b.Html = done;
        // Clicking again puts the goods back (7 + 3 = 10), after which delete goes through.
        b.Post("Product/QiTaCuKu.aspx", Click(b.Html, "QC-9", "buttState"));
        Assert.Equal(10.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='QC-1'"));
        b.Get("Product/QiTaCuKu.aspx");
        b.Post("Product/QiTaCuKu.aspx", Click(b.Html, "QC-9", "buttDel"));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM C_其它出库 WHERE 订单号='QC-9'"));
    }

    [Fact]
    public void OtherStockOutClickedAgainFromTheOldListTakesTheStockOnce()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('QC-2', '其它出库二', '总仓', 10)");
        site.Exec("INSERT INTO C_其它出库 (订单号, 日期, 类别, 仓库, 合计数量, 经手人, State) VALUES ('QC-8', $1, '领用出库', '总仓', 3, '管理员', '0')", DateTime.Now.ToString("yyyy-MM-01 00:00:00"));
        site.Exec("INSERT INTO C_其它出库_明细 (订单号, 商品编号, 商品名称, 仓库, 数量, 价格, 合计) VALUES ('QC-8', 'QC-2', '其它出库二', '总仓', 3, 2, 6)");
        var b = Staff();
        var list = b.Get("Product/QiTaCuKu.aspx");
        b.Post("Product/QiTaCuKu.aspx", Click(list, "QC-8", "buttState"));
        b.Html = list;
        // The same click is resent from the stale list. The page sees the state already changed
        // and leaves stock at 7.
        b.Post("Product/QiTaCuKu.aspx", Click(list, "QC-8", "buttState"));
        Assert.Contains("订单状态已变更", b.Html);
        Assert.Equal(7.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='QC-2'"));
    }

    [Fact]
    public void StockLossAddChecksTheStockAndTakesItOut()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('BSA-1', '报损品', '总仓', 4)");
        var b = Staff();
        b.Get("Product/KcBsAdd.aspx");
        var page = b.Html;
        // The same form is reused for three posts. First, 5 is asked against a stock of 4.
        var form = new Dictionary<string, string> { ["ddlCk"] = "总仓", ["ddlUser"] = "管理员", ["tbCommBh"] = "BSA-1", ["tbCommMc"] = "报损品", ["tbSn"] = "5", ["tbMemo"] = "过期", ["Button1"] = "x" };
        b.Post("Product/KcBsAdd.aspx", form);
        Assert.Contains("该商品库存数量不足", b.Html);
        b.Html = page;
        // This code has no stock row in this warehouse.
        form["tbCommBh"] = "BSA-X";
        b.Post("Product/KcBsAdd.aspx", form);
        Assert.Contains("该仓库未找到报损商品", b.Html);
        b.Html = page;
        // 4 - 3 = 1 left in stock.
        form["tbCommBh"] = "BSA-1"; form["tbSn"] = "3";
        b.Post("Product/KcBsAdd.aspx", form);
        Assert.Contains("window.close()", b.Html);
        Assert.Equal(1.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='BSA-1'"));
        Assert.Equal("过期", site.Scalar("SELECT 备注 FROM S_报损 WHERE 商品编号='BSA-1'"));
    }

    [Fact]
    public void TransferEditChangesItsLinesAndRefusesASettledOne()
    {
        site.Exec("INSERT INTO S_调拨单 (订单号, 日期, 调出仓库, 调入仓库, 数量, 经手人, State) VALUES ('TD-1', '2026-12-01 00:00:00', '总仓', '分仓', 2, '管理员', '0'), ('TD-2', '2026-12-01 00:00:00', '总仓', '分仓', 1, '管理员', '1')");
        site.Exec("INSERT INTO S_调拨单_明细 (订单号, 商品编号, 商品名称, 数量) VALUES ('TD-1', 'TD-P', '调拨品', 2)");
        var b = Staff();
        // State 1 marks TD-2 as settled, and it is refused on load.
        Assert.Contains("已结算完成调拨单不允许编辑", b.Get("Product/KcdbEdit.aspx?OrderNo=TD-2"));
        b.Get("Product/KcdbEdit.aspx?OrderNo=TD-1");
        Assert.Contains("调拨品", b.Html);
        var page = b.Html;
        // A quantity of 0 is refused.
        b.Post("Product/KcdbEdit.aspx?OrderNo=TD-1", new(Click("OrderList$ctl00$ibEdit")) { ["OrderList$ctl00$tbSn"] = "0" });
        Assert.Contains("商品数量不能小于0", b.Html);
        b.Html = page;
        b.Post("Product/KcdbEdit.aspx?OrderNo=TD-1", new(Click("OrderList$ctl00$ibEdit")) { ["OrderList$ctl00$tbSn"] = "5" });
        Assert.Equal(5.0, site.Scalar("SELECT 数量 FROM S_调拨单_明细 WHERE 订单号='TD-1'"));
        // The save resends the line's 5, so the header quantity follows it.
        b.Post("Product/KcdbEdit.aspx?OrderNo=TD-1", new() { ["ddlUser"] = "管理员", ["tbMemo"] = "改数", ["OrderList$ctl00$tbSn"] = "5", ["Button1"] = "x" });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal(5.0, site.Scalar("SELECT 数量 FROM S_调拨单 WHERE 订单号='TD-1'"));
        Assert.Equal("改数", site.Scalar("SELECT 备注 FROM S_调拨单 WHERE 订单号='TD-1'"));
    }

    // The goods button (选择商品, onclick SetComm()) opens the goods picker at the chosen warehouse, through the opener that
    // the page writes after the site's script; the picker's 选择商品 link (in its own window) hands the goods' code, name
    // and unit back into the page's fields. Both windows run under node.
    [Fact]
    public void StockLossGoodsButtonOpensThePickerWhoseChoiceFillsTheForm()
    {
        // The warehouse name is used by no other test, so the picker's first 选择商品 link is this
        // item.
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 仓库, 上架) VALUES ('BSP-1', '选报损品', '箱', '选品仓14', 1)");
        var b = Staff();
        var html = b.Get("Product/KcBsAdd.aspx");
        Assert.Contains("onclick=\"SetComm();", html);
        var script = b.Get("www.bravero.co_CSS/FunScript.js");
        // The opener is the inline script written right after the FunScript.js include.
        var opener = Regex.Match(html, "FunScript\\.js\"></script>\\s*<script[^>]*>(.*?)</script>", RegexOptions.Singleline).Groups[1].Value;
        // The href is HTML-decoded so its quotes reach node as written.
        var link = WebUtility.HtmlDecode(Regex.Match(b.Get("Product/GetComm.aspx?CK=" + Uri.EscapeDataString("选品仓14")), "href=\"javascript:(SetComm\\([^\"]*\\))\"").Groups[1].Value);
        // JSON serialization turns the script and link into string literals inside the node
        // program. window.open is stubbed to record the URL and return the picker window.
        var output = Part001Tests.Node(Part001Tests.Dom + script + "\n" + opener + """

            E("ddlCk").value = "选品仓14"; E("tbCommBh"); E("tbCommMc"); E("tbCommDw");
            window.document = document;
            var opened, picker = { close() { } };
            window.open = function (url) { opened = url; return picker; };
            SetComm();
            require("vm").runInNewContext(SCRIPT + LINK, { window: picker });
            console.log([opened, els.tbCommBh.value, els.tbCommMc.value, els.tbCommDw.value].join("|"));
            """.Replace("SCRIPT", System.Text.Json.JsonSerializer.Serialize(script)).Replace("LINK", System.Text.Json.JsonSerializer.Serialize(";" + link)));
        // The opened URL comes first, then the code, name and unit filled into the page's fields.
        Assert.Equal("GetComm.aspx?CK=选品仓14|BSP-1|选报损品|箱", output.Trim());
    }
}
