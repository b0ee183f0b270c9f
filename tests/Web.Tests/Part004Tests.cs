using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part004Tests
{
    readonly SiteFixture site;
    public Part004Tests(SiteFixture site) { this.site = site; }

    Browser Staff() => new Browser(site).Staff();

    static Dictionary<string, string> Click(string button) => new() { [button + ".x"] = "1", [button + ".y"] = "1" };

    [Fact]
    public void DisassemblyAddChecksTheStockAndMovesIt()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 仓库, 库存数, 成本价格) VALUES ('CFA-BOX', '整箱', '箱', '总仓', 2, 12), ('CFA-BOT', '单瓶', '瓶', '总仓', 0, 2)");
        var b = Staff();
        b.Get("Product/ChaiFenAdd.aspx"); // clears this user's draft lines
        var html = System.Net.WebUtility.HtmlDecode(b.Html);
        Assert.Contains("openwin('GetComm.aspx?CK=' + document.getElementById('ddlCk').value", html); // 选择商品: the goods to split
        Assert.Contains("openwin('GetSellComm2.aspx?CK=' + document.getElementById('ddlCk').value", html); // the goods it is split into
        var empty = b.Html;
        b.Get("Product/GetSellComm2.aspx?CK=总仓");
        b.Post("Product/GetSellComm2.aspx?CK=总仓", new() { ["tbKey"] = "CFA-BOT", ["__EVENTTARGET"] = "LinkButton2" });
        b.Post("Product/GetSellComm2.aspx?CK=总仓", Click("GvData$ctl02$ibSetProd"));
        b.Html = empty;
        b.Post("Product/ChaiFenAdd.aspx", Click("ibComm"));
        b.Post("Product/ChaiFenAdd.aspx", new(Click("OrderList$ctl00$ibEdit")) { ["OrderList$ctl00$tbSn"] = "6" });
        Assert.Contains("单瓶", b.Html);
        var page = b.Html;
        var form = new Dictionary<string, string> { ["ddlCk"] = "总仓", ["ddlUser"] = "管理员", ["tbCommBh"] = "", ["tbCommMc"] = "整箱", ["tbCfSn"] = "3", ["Button1"] = "拆分" };
        b.Post("Product/ChaiFenAdd.aspx", form);
        Assert.Contains("未选择被拆分商品", b.Html);
        b.Html = page;
        form["tbCommBh"] = "CFA-BOX";
        form["tbCfSn"] = "";
        b.Post("Product/ChaiFenAdd.aspx", form);
        Assert.Contains("被拆分商品数量不能为空", b.Html);
        b.Html = page;
        form["tbCfSn"] = "3";
        b.Post("Product/ChaiFenAdd.aspx", form);
        Assert.Contains("被拆分商品数量大于库存数量", b.Html); // 3 boxes asked, 2 in stock
        b.Html = page;
        form["tbCfSn"] = "2";
        b.Post("Product/ChaiFenAdd.aspx", form);
        Assert.Contains("window.close()", b.Html);
        Assert.Equal(0.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='CFA-BOX'"));
        Assert.Equal(12.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='CFA-BOT'")); // 6 a box
        Assert.Equal(12.0, site.Scalar("SELECT 总数 FROM C_商品拆分_明细 WHERE 商品编号='CFA-BOT'"));
        Assert.Equal(2.0, site.Scalar("SELECT 数量 FROM C_商品拆分 WHERE 商品编号='CFA-BOX'"));
        // the last disassembly of the box is offered again
        b.Get("Product/ChaiFenAdd.aspx");
        b.Post("Product/ChaiFenAdd.aspx", new() { ["ddlCk"] = "总仓", ["tbCommBh"] = "CFA-BOX", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("单瓶", b.Html);
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM T_销售明细 WHERE 经手人='管理员' AND 商品编号='CFA-BOT'"));
    }

    [Fact]
    public void ProductAddAnswersWithThePageKeyOnEveryRequest()
    {
        var b = Staff();
        Assert.Contains("zalrolio.txt", b.Get("Product/Add.aspx"));
        Assert.Contains("zalrolio.txt", b.Post("Product/Add.aspx", new() { ["tbBh"] = "X" }));
    }

    [Fact]
    public void ProductIndexStopsAtItsKeyAndItsLinksHandOn()
    {
        var b = Staff();
        Assert.Contains("Specified key is not a valid size", b.Get("Product/Index.aspx")); // the page key's check on the first open
        b.Post("Product/Index.aspx", new() { ["__EVENTTARGET"] = "LinkButton14" });
        Assert.EndsWith("ChaiFen.aspx", b.Location);
    }

    [Fact]
    public void SalesSheetIsExportedAsAnExcelFile()
    {
        site.Exec("INSERT INTO S_销售单 (销售单号, 销售日期, 客户名称, 经手人, 订单金额) VALUES ('XSE-1', '2026-12-06 00:00:00', '导出客户', '管理员', 30)");
        site.Exec("INSERT INTO S_销售单_明细 (销售单号, 商品编号, 商品名称, 仓库, 数量, 销售价, 合计) VALUES ('XSE-1', 'E1', '导出商品', '总仓', 3, 10, 30)");
        var b = Staff();
        try { b.Get("Product/SellExcel.aspx?OrderNo=XSE-1"); } catch (AggregateException) { } // labelled gb2312, which .NET does not read
        var html = System.Text.Encoding.UTF8.GetString(b.Response.Content.ReadAsByteArrayAsync().Result);
        Assert.Contains("导出商品", html);
        Assert.Contains("导出客户", html);
        Assert.Equal("application/vnd.ms-excel", b.Response.Content.Headers.ContentType?.MediaType);
    }

    [Fact]
    public void PurchaseGoodsPickerAddsPickedAndCheckedGoodsAtCost()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 成本价格, 计量单位) VALUES ('GB-1', '采购选品', '总仓', 5, 7.5, '个'), ('GB-2', '采购选品二', '总仓', 5, 3, '个')");
        var b = Staff();
        b.Get("Product/ChaiFenAdd.aspx"); // an opener: it starts the picked list (SelectCp)
        site.Exec("DELETE FROM T_进货明细 WHERE 经手人='管理员'");
        var url = "Product/GetBuyComm2.aspx?CK=%E6%80%BB%E4%BB%93";
        b.Get(url);
        b.Post(url, new() { ["tbKey"] = "GB-1", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("采购选品", b.Html);
        Assert.DoesNotContain("采购选品二", b.Html);
        var one = b.Html;
        b.Post(url, new() { ["GvData$ctl02$ibSetProd.x"] = "1", ["GvData$ctl02$ibSetProd.y"] = "1" });
        Assert.Contains("window.returnValue = 1", b.Html);
        Assert.Equal(7.5, site.Scalar("SELECT 进货价 FROM T_进货明细 WHERE 商品编号='GB-1' AND 经手人='管理员'"));
        b.Html = one;
        b.Post(url, new() { ["GvData$ctl02$ibSetProd.x"] = "1", ["GvData$ctl02$ibSetProd.y"] = "1" });
        Assert.Contains("该商品已经添加过", b.Html);
        b.Get(url);
        b.Post(url, new() { ["Button4"] = "添加已选(0)" });
        Assert.Contains("未选择添加商品", b.Html);
        b.Post(url, new() { ["tbKey"] = "GB-", ["__EVENTTARGET"] = "LinkButton2" });
        b.Post(url, new() { ["__EVENTTARGET"] = "LinkButton3" }); // all of the page
        Assert.Contains("添加已选(2)", b.Html);
        b.Post(url, new() { ["GvData$ctl02$chkSelect"] = "on", ["GvData$ctl03$chkSelect"] = "on", ["Button4"] = "添加已选(2)" });
        Assert.Equal(2L, site.Scalar("SELECT COUNT(*) FROM T_进货明细 WHERE 经手人='管理员'")); // GB-1 once
        site.Exec("DELETE FROM T_进货明细 WHERE 经手人='管理员'");
        // a warehouse whose name holds markup is shown as text, and its goods still list
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 成本价格, 计量单位) VALUES ('GB-M', '标记商品04', '<i>标记仓04</i>', 1, 2, '个')");
        var marked = b.Get("Product/GetBuyComm2.aspx?CK=" + Uri.EscapeDataString("<i>标记仓04</i>"));
        Assert.Contains("&lt;i&gt;标记仓04&lt;/i&gt;", marked);
        Assert.DoesNotContain("<i>标记仓04</i>", marked);
        Assert.Contains("GB-M", marked);
    }
}
