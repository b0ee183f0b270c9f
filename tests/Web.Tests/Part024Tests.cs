using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part024Tests
{
    readonly SiteFixture site;
    public Part024Tests(SiteFixture site) { this.site = site; }

    static Browser Staff(SiteFixture site) => new Browser(site).Staff();

    [Fact]
    public void PagesNameTheirCharacterSet() // else a browser reads them as windows-1252 and posts typed Chinese as &#NNNNN;
    {
        var b = Staff(site);
        b.Get("Product/KcByAdd.aspx");
        Assert.Equal("text/html; charset=utf-8", b.Response.Content.Headers.ContentType?.ToString());
    }

    [Fact]
    public void GoodsPickerListsTheGoodsOfTheWarehouse()
    {
        site.Exec("INSERT INTO A_仓库 (仓库名称) VALUES ('分仓24')");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库) VALUES ('G24-1', '总仓品二四', '总仓'), ('G24-2', '分仓品二四', '分仓24')");
        var html = Staff(site).Get("Product/GetBuyCommEdit.aspx?CK=" + Uri.EscapeDataString("分仓24"));
        Assert.Contains("分仓品二四", html);
        Assert.DoesNotContain("总仓品二四", html);
        // a warehouse whose name holds markup is shown as text, and its goods still list
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库) VALUES ('G24-M', '标记品二四', '<i>标记仓24</i>')");
        html = Staff(site).Get("Product/GetBuyCommEdit.aspx?CK=" + Uri.EscapeDataString("<i>标记仓24</i>"));
        Assert.Contains("&lt;i&gt;标记仓24&lt;/i&gt;", html);
        Assert.DoesNotContain("<i>标记仓24</i>", html);
        Assert.Contains("标记品二四", html);
    }

    [Fact]
    public void SalesReturnPickerAddsTheGoodsAtItsSalePrice()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 销售价格, 成本价格) VALUES ('G24-3', '退货选品二四', '总仓', 8, 5)");
        var b = Staff(site);
        const string page = "Product/GetXsThComm.aspx?OrderNo=XT24-1&CK=%E6%80%BB%E4%BB%93";
        var html = b.Get(page);
        Assert.Contains("退货选品二四", html);
        var button = RowField(html, "退货选品二四", "buttState");
        b.Post(page, new() { [button + ".x"] = "1", [button + ".y"] = "1" });
        Assert.Equal(8.0, site.Scalar("SELECT 价格 FROM S_销售退货_明细 WHERE 订单号='XT24-1' AND 商品编号='G24-3'"));
        Assert.Equal(5.0, site.Scalar("SELECT 成本价 FROM S_销售退货_明细 WHERE 订单号='XT24-1'"));
    }

    [Fact]
    public void DeliveryNotePrintsOnlyShippedSales()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 销售价格, 计量单位) VALUES ('D24-1', '配货品二四甲', '总仓', 5, 9, '件'), ('D24-2', '配货品二四乙', '总仓', 5, 4, '件')");
        var b = Staff(site);
        var no = Part032Tests.Sale(site, b, "配货客户二四", "配货品二四甲", "配货品二四乙");
        Assert.Contains("订单状态未出库，不允许打印", b.Get("Product/SellPrintPhd.aspx?OrderNo=" + no));
        site.Exec("UPDATE S_销售单 SET State=1 WHERE 销售单号=$1", no); // shipping is the Sell list's, which stops at its page key
        var html = b.Get("Product/SellPrintPhd.aspx?OrderNo=" + no);
        Assert.DoesNotContain("不允许打印", html);
        Assert.Contains("配货客户二四", html);
        Assert.Contains("配货品二四甲", html);
        Assert.Contains("配货品二四乙", html);
        Assert.Matches("(?s)合计数量：.*?<strong>2</strong>", html);
    }

    [Fact]
    public void SalesListExportsTheClientsShippedSalesAsExcel()
    {
        System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance); // the export answers in gb2312
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 销售价格, 计量单位) VALUES ('E24-1', '清单品二四', '总仓', 5, 11, '件')");
        var b = Staff(site);
        var no = Part032Tests.Sale(site, b, "清单客户二四", "清单品二四");
        site.Exec("UPDATE S_销售单 SET State=1 WHERE 销售单号=$1", no); // shipping is the Sell list's, which stops at its page key
        // the export link of Money/FenXiDuiZhangYj.aspx
        var page = "Product/SellExcel2.aspx?BegDate=" + DateTime.Now.ToString("yyyy-MM-01") + "&EndDate=" + DateTime.Now.ToString("yyyy-MM-dd") + "&Ck=&CoName=" + Uri.EscapeDataString("清单客户二四");
        Assert.Contains("清单品二四", b.Get(page));
        b.Post(page, new() { ["ImageButton1.x"] = "1", ["ImageButton1.y"] = "1" });
        Assert.Equal("application/vnd.ms-excel", b.Response.Content.Headers.ContentType?.MediaType);
        Assert.Contains(".xls", string.Join(";", b.Response.Content.Headers.GetValues("Content-Disposition")));
        var xls = System.Text.Encoding.UTF8.GetString(b.Response.Content.ReadAsByteArrayAsync().Result);
        Assert.Contains(no, xls);
        Assert.Contains("清单品二四", xls);
        Assert.Contains("<strong>11.00</strong>", xls);
    }

    [Fact]
    public void StockOverflowIsAddedAndRaisesTheStock()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('Y24-1', '报溢品二四', '总仓', 3)");
        site.Exec("INSERT INTO A_仓库 (仓库名称) VALUES ('报溢仓24')");
        var b = Staff(site);
        b.Get("Product/KcByAdd.aspx");
        var form = new Dictionary<string, string> { ["tbCommBh"] = "Y24-1", ["tbCommMc"] = "报溢品二四", ["tbSn"] = "2", ["tbMemo"] = "盘盈", ["ddlCk"] = "", ["Button1"] = "x" };
        b.Post("Product/KcByAdd.aspx", form);
        Assert.Contains("请选择商品仓库", b.Html);
        form["ddlCk"] = "报溢仓24"; // the goods have no stock row there: nothing is booked
        b.Post("Product/KcByAdd.aspx", form);
        Assert.Contains("该仓库未找到报溢商品", b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_报溢 WHERE 商品编号='Y24-1' AND 仓库='报溢仓24'"));
        form["ddlCk"] = "总仓";
        b.Post("Product/KcByAdd.aspx", form);
        Assert.Equal(5.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='Y24-1'"));
        Assert.Equal(2.0, site.Scalar("SELECT 报溢数量 FROM S_报溢 WHERE 商品编号='Y24-1' AND 备注='盘盈'"));
    }

    [Fact]
    public void OtherStockInOrderOpensForEditUntilItIsStockedIn()
    {
        site.Exec("INSERT INTO C_其它入库 (订单号, 日期, 仓库, 经手人, 合计数量, State) VALUES ('RK24-1', '2026-12-01 10:00:00', '总仓', '管理员', 0, '0'), ('RK24-2', '2026-12-01 10:00:00', '总仓', '管理员', 1, '1')");
        var b = Staff(site);
        Assert.Contains("RK24-1", b.Get("Product/QiTaRuKuEdit.aspx?OrderNo=RK24-1"));
        b.Post("Product/QiTaRuKuEdit.aspx?OrderNo=RK24-1", new() { ["Button2"] = "x" });
        Assert.Contains("订单为空，不能保存", b.Html);
        Assert.Contains("【已入库】订单不允许编辑", b.Get("Product/QiTaRuKuEdit.aspx?OrderNo=RK24-2"));
    }

    [Fact]
    public void ClientPricesNeedAKnownClient()
    {
        site.Exec("INSERT INTO Client (公司) VALUES ('价格客户二四')");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库) VALUES ('P24-1', '价格品二四', '总仓')");
        var b = Staff(site);
        b.Get("Product/CommClientPrice2.aspx");
        b.Post("Product/CommClientPrice2.aspx", new() { ["tbCo"] = "", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("未选择客户名称", b.Html);
        b.Post("Product/CommClientPrice2.aspx", new() { ["tbCo"] = "无此客户二四", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("客户资料错误", b.Html);
        b.Post("Product/CommClientPrice2.aspx", new() { ["tbCo"] = "价格客户二四", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("价格品二四", b.Html);
    }

    // A code with a quote shows in the grid HTML-encoded: the price lookup decodes it before it escapes it.
    [Fact]
    public void ClientPricesShowThePriceOfGoodsWithAQuoteInTheirCode()
    {
        site.Exec("INSERT INTO A_仓库 (仓库名称) VALUES ('价仓24')");
        site.Exec("INSERT INTO Client (公司) VALUES ('引号客户二四')");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 销售价格) VALUES ('P24''Q', '引号品二四', '价仓24', 12)");
        var b = Staff(site);
        b.Get("Product/CommClientPrice2.aspx");
        b.Post("Product/CommClientPrice2.aspx", new() { ["tbCo"] = "引号客户二四", ["ddlCk"] = "价仓24", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains(">12.00<", b.Html.Split("<tr").First(r => r.Contains("引号品二四")));
    }

    // The name fields take any text; the digits-only rules and the 11-character limit are the phone field's.
    [Fact]
    public void OrderNoticeKeepsThePhoneRulesOnThePhoneField()
    {
        site.Exec("INSERT INTO S_销售单 (销售单号, 销售日期, 客户名称, 联系人, 客户电话, 经手人, 仓库, State) VALUES ('XS24-N', '2026-12-01 10:00:00', '名称客户二四', '李四', '13800000025', '管理员', '总仓', '1')");
        var html = Staff(site).Get("Product/TongZhi.aspx?OrderNo=XS24-N");
        string Input(string id) => Regex.Match(html, "<input[^>]*id=\"" + id + "\"[^>]*>").Value;
        Assert.DoesNotContain("onKeyUp", Input("tbCo"));
        Assert.DoesNotContain("maxlength", Input("tbMan"));
        Assert.Contains("maxlength=\"11\"", Input("tbTel"));
    }

    [Fact]
    public void OrderNoticeGoesOutBySmsWithTheShopsSignature()
    {
        var smsDb = "Data Source=" + Path.Combine(site.Site, "App_Data", "app_db.sqlite");
        using (var c = new Microsoft.Data.Sqlite.SqliteConnection(smsDb))
        {
            c.Open();
            using var cmd = c.CreateCommand();
            cmd.CommandText = "INSERT INTO SmsUser (KeyCode, SmsCount) VALUES ('KEY-TONGZHI-24', 10)";
            cmd.ExecuteNonQuery();
        }
        site.Exec("INSERT INTO S_销售单 (销售单号, 销售日期, 客户名称, 联系人, 客户电话, 经手人, 仓库, State) VALUES ('XS24-T', '2026-12-01 10:00:00', '通知客户二四', '张三', '13800000024', '管理员', '总仓', '1')");
        site.Exec("UPDATE A_企业信息 SET 短信Key='KEY-TONGZHI-24' WHERE ID=1");
        try
        {
            var b = Staff(site); // the login reads the SMS key into the session
            Assert.Contains("13800000024", b.Get("Product/TongZhi.aspx?OrderNo=XS24-T"));
            b.Post("Product/TongZhi.aspx?OrderNo=XS24-T", new() { ["tbSmsText"] = "您的订单XS24-T已发货，请查收。", ["Button2"] = "x" });
            Assert.Contains("短信内容后面必须加上签名", b.Html);
            b.Post("Product/TongZhi.aspx?OrderNo=XS24-T", new() { ["tbSmsText"] = "您的订单XS24-T已发货，请查收。【蓝海商行】", ["Button2"] = "x" });
            Assert.Contains("短信提醒发送成功", b.Html);
        }
        finally { site.Exec("UPDATE A_企业信息 SET 短信Key='' WHERE ID=1"); }
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM 短信记录 WHERE 短信内容 LIKE '%XS24-T%'"));
        using (var c = new Microsoft.Data.Sqlite.SqliteConnection(smsDb))
        {
            c.Open();
            using var cmd = c.CreateCommand();
            cmd.CommandText = "SELECT SmsCount FROM SmsUser WHERE KeyCode='KEY-TONGZHI-24'";
            Assert.Equal(9L, cmd.ExecuteScalar());
        }
    }

    static string RowField(string html, string key, string id) =>
        Regex.Matches(html, "<tr.*?</tr>", RegexOptions.Singleline).Select(m => m.Value).Where(r => r.Contains(key))
            .Select(r => Regex.Match(r, "name=\"([^\"]*\\$" + id + ")\"").Groups[1].Value).First(n => n != "");

    [Fact]
    public void BatchPicturePageUploadsAGoodsPicture()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库) VALUES ('U24-1', '传图品二四', '总仓')");
        var b = Staff(site);
        b.Get("Product/CommUpPic.aspx");
        var html = b.Post("Product/CommUpPic.aspx", new() { ["tbKey"] = "U24-1", ["__EVENTTARGET"] = "LinkButton2" });
        var form = new MultipartFormDataContent();
        foreach (Match m in Regex.Matches(html, "<input[^>]*type=\"hidden\"[^>]*>"))
            form.Add(new StringContent(System.Net.WebUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value)), Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value);
        form.Add(new StringContent("x"), RowField(html, "U24-1", "buttUpFile"));
        var png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg==");
        form.Add(new ByteArrayContent(png), RowField(html, "U24-1", "FileUpload1"), "u.png");
        using var http = new HttpClient(new HttpClientHandler { CookieContainer = b.Cookies, AllowAutoRedirect = false });
        http.PostAsync(site.Url("Product/CommUpPic.aspx"), form).Result.EnsureSuccessStatusCode();
        var thumb = site.Scalar("SELECT 缩略图 FROM S_商品库存 WHERE 商品编号='U24-1'")?.ToString() ?? "";
        Assert.StartsWith("UploadFiles/", thumb);
        Assert.True(File.Exists(Path.Combine(site.Site, thumb)));
    }

    [Fact]
    public void PurchaseGoodsPickerAddsTheChosenGoodsWithItsQuantity()
    {
        // A warehouse of its own with 11 goods: the picker shows 10 a page by code, newest first, so B24-00 is on the second page.
        site.Exec("INSERT INTO A_仓库 (仓库名称) VALUES ('进货仓24')");
        for (int i = 0; i <= 10; i++)
            site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 成本价格, 计量单位) VALUES ($1, $2, '进货仓24', 3, 12.5, '箱')", "B24-" + i.ToString("D2"), "进货选品二四" + i);
        var b = Staff(site);
        var page = "Product/GetBuyCommEdit.aspx?CK=" + Uri.EscapeDataString("进货仓24") + "&OrderNo=JH24-1";
        b.Get(page);
        var button = RowField(b.Post(page, new() { ["__EVENTTARGET"] = "MyPage$btnNextPage" }), "进货选品二四0", "ibSetProd");
        b.Post(page, new() { [button + ".x"] = "1", [button + ".y"] = "1" });
        b.Post(page, new() { ["lbCount"] = "0", ["__EVENTTARGET"] = "LinkButton3" });
        Assert.Contains("商品进货数量不能为0", b.Html);
        b.Post(page, new() { ["lbCount"] = "3", ["__EVENTTARGET"] = "LinkButton3" });
        Assert.Equal(37.5, site.Scalar("SELECT 合计 FROM S_进货单_明细 WHERE 进货单号='JH24-1' AND 商品编号='B24-00'"));
        Assert.Equal("箱", site.Scalar("SELECT 单位 FROM S_进货单_明细 WHERE 进货单号='JH24-1'"));
    }

    // The goods button (选择商品, onclick SetComm()) opens the goods picker at the chosen warehouse: the page writes the
    // opener after the site's script, whose SetComm is the picker's hand-back.
    [Fact]
    public void StockOverflowWritesTheOpenerOfItsGoodsPicker()
    {
        var html = Staff(site).Get("Product/KcByAdd.aspx");
        Assert.Contains("onclick=\"SetComm();", html);
        Assert.Matches("FunScript\\.js\"></script>\\s*<script[^>]*>function SetComm\\(\\) \\{ openwin\\('GetComm\\.aspx\\?CK=' \\+ document\\.getElementById\\('ddlCk'\\)\\.value", html);
    }
}
