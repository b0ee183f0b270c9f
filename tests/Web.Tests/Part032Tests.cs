using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part032Tests
{
    readonly SiteFixture site;
    public Part032Tests(SiteFixture site) { this.site = site; }

    static Browser Staff(SiteFixture site) => new Browser(site).Staff();

    [Fact]
    public void SaleSlipPrintsOnA4AndOnThePosPrinter()
    {
        site.Exec("INSERT INTO S_销售单 (销售单号, 销售日期, 客户名称, 数量, 订单金额, 经手人, 仓库, State) VALUES ('XS32-1', '2026-12-01 10:00:00', '客户三二', 2, 30, '管理员', '总仓', '1')");
        site.Exec("INSERT INTO S_销售单_明细 (销售单号, 商品编号, 商品名称, 仓库, 数量, 销售价, 折扣, 合计) VALUES ('XS32-1', 'S32-1', '打印品三二', '总仓', 2, 15, 1, 30)");
        var b = Staff(site);
        var a4 = b.Get("Product/SellPrint.aspx?OrderNo=XS32-1");
        Assert.Contains("客户三二", a4);
        Assert.Contains("打印品三二", a4);
        var pos = b.Get("Product/SellPrintPos.aspx?OrderNo=XS32-1");
        Assert.Contains("XS32-1", pos);
        Assert.Contains("打印品三二", pos);
    }

    [Fact]
    public void SalesReturnOpensForEditUntilItIsSettled()
    {
        site.Exec("INSERT INTO S_销售退货 (订单号, 日期, 客户名称, 经手人, 仓库, State) VALUES ('XT32-1', '2026-12-01 10:00:00', '退货客户三二', '管理员', '总仓', '0'), ('XT32-2', '2026-12-01 10:00:00', '退货客户三二', '管理员', '总仓', '1')");
        site.Exec("INSERT INTO S_销售退货_明细 (订单号, 商品编号, 商品名称, 仓库, 数量) VALUES ('XT32-1', 'R32-1', '退货品三二', '总仓', 1)");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库) VALUES ('R32-2', '退货选品三二', '总仓')");
        var b = Staff(site);
        var html = b.Get("Product/SellXsThEdit.aspx?OrderNo=XT32-1");
        Assert.Contains("XT32-1", html);
        Assert.Contains("退货客户三二", html);
        // its goods picker opens with the warehouse chosen in ddlCk, as the browser adds it
        var picker = Regex.Match(html, @"openwin\('(GetXsThComm\.aspx\?[^']*)' \+ document\.getElementById\(""ddlCk""\)\.value").Groups[1].Value;
        Assert.Equal("GetXsThComm.aspx?OrderNo=XT32-1&CK=", picker);
        var ck = Regex.Match(html, "<select name=\"ddlCk\".*?</select>", RegexOptions.Singleline).Value;
        var store = Regex.Match(ck, "selected=\"selected\" value=\"([^\"]*)\"").Groups[1].Value;
        Assert.Equal("总仓", store);
        Assert.Contains("退货选品三二", b.Get("Product/" + picker + Uri.EscapeDataString(store)));
        Assert.Contains("已结算订单不允许编辑", b.Get("Product/SellXsThEdit.aspx?OrderNo=XT32-2"));
    }

    // A sale of one of each goods (by name), made through the sales goods picker and BuyToSell.aspx (Part024 too).
    internal static string Sale(SiteFixture site, Browser b, string client, params string[] goods)
    {
        b.Get("Product/ChaiFenAdd.aspx"); // clears the user's draft sale lines and starts the picked list
        const string picker = "Product/GetSellComm2.aspx?CK=%E6%80%BB%E4%BB%93";
        foreach (var g in goods)
        {
            b.Get(picker);
            var button = RowField(b.Post(picker, new() { ["tbKey"] = g, ["__EVENTTARGET"] = "LinkButton2" }), g, "ibSetProd");
            b.Post(picker, new() { [button + ".x"] = "1", [button + ".y"] = "1" });
        }
        string no; // a random number of the minute: another sale of this minute may hold it already
        do no = Regex.Match(b.Get("Product/BuyToSell.aspx"), "XS-[0-9-]+").Value;
        while ((long)site.Scalar("SELECT COUNT(*) FROM S_销售单 WHERE 销售单号=$1", no) > 0);
        b.Post("Product/BuyToSell.aspx", new() { ["tbCo"] = client, ["ddlUser"] = "管理员", ["ddlCk"] = "总仓", ["tbFy"] = "0", ["Button1"] = "x" });
        return no;
    }

    [Fact]
    public void ContinuousPrintPrintsEachChosenShippedSale()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 销售价格, 成本价格, 计量单位) VALUES ('L32-1', '连印品三二甲', '总仓', 5, 12, 8, '件'), ('L32-2', '连印品三二乙', '总仓', 5, 7, 3, '件')");
        var b = Staff(site);
        var list = Sale(site, b, "连印客户三二", "连印品三二甲") + "," + Sale(site, b, "连印客户三二", "连印品三二乙"); // as the Sell list's 连续打印 hands them on
        Assert.Contains("订单状态未出库，不允许打印", b.Get("Product/SellPrint2.aspx?OrderList=" + list));
        site.Exec("UPDATE S_销售单 SET State=1 WHERE 客户名称='连印客户三二'"); // shipping is the Sell list's, which stops at its page key
        var slip = b.Get("Product/SellPrint2.aspx?OrderList=" + list);
        Assert.DoesNotContain("不允许打印", slip);
        foreach (var no in list.Split(',')) Assert.Contains(no, slip);
        Assert.Contains("连印品三二甲", slip);
        Assert.Contains("连印品三二乙", slip);
        Assert.Contains("<strong>12.00</strong>", slip);
        Assert.Contains("<strong>7.00</strong>", slip);
    }

    [Fact]
    public void ContinuousPrintAsksForTheLogin()
    {
        site.Exec("INSERT INTO S_销售单 (销售单号, 销售日期, 客户名称, 数量, 订单金额, 经手人, 仓库, State) VALUES ('XS32-3', '2026-12-01 10:00:00', '连印登录客户三二', 1, 5, '管理员', '总仓', '1')");
        var html = new Browser(site).Get("Product/SellPrint2.aspx?OrderList=XS32-3");
        Assert.Contains("会话过期", html);
        Assert.DoesNotContain("连印登录客户三二", html);
        Assert.Contains("连印登录客户三二", Staff(site).Get("Product/SellPrint2.aspx?OrderList=XS32-3"));
    }

    [Fact]
    public void OtherStockOutPickerFindsGoodsByTheirKey()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库) VALUES ('Q32-1', '搜出品三二', '总仓')");
        var b = Staff(site);
        b.Get("Product/BuyJhThAdd.aspx"); // an order page: it starts the session's choice of goods
        const string page = "Product/GetQiTaCuKuEdit.aspx?CK=%E6%80%BB%E4%BB%93&OrderNo=CK32-S";
        b.Get(page);
        var html = b.Post(page, new() { ["tbKey"] = "搜出品", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.DoesNotContain("读取数据异常", html);
        Assert.Contains("Q32-1", html);
    }

    [Fact]
    public void SalesImportAddsTheScannedGoodsAtTheirPrice()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 条码, 仓库, 销售价格, 成本价格) VALUES ('I32-1', '导入品三二', '690032', '总仓', 4, 1)");
        var b = Staff(site);
        const string page = "Product/SellDrComm.aspx?CK=%E6%80%BB%E4%BB%93"; // CK=总仓
        b.Get(page);
        b.Post(page, new() { ["tbDr"] = "I32-404", ["Button1"] = "x" });
        Assert.Contains("I32-404", b.Html);
        b.Post(page, new() { ["tbDr"] = "690032,2\nI32-1", ["Button1"] = "x" });
        Assert.Equal(3.0, site.Scalar("SELECT SUM(数量) FROM T_销售明细 WHERE 商品编号='I32-1'"));
        Assert.Equal(12.0, site.Scalar("SELECT SUM(合计) FROM T_销售明细 WHERE 商品编号='I32-1'"));
        // a line of three fields is not imported, whether its goods exist or not; the other lines are
        b.Get(page);
        b.Post(page, new() { ["tbDr"] = "I32-405,1,x\nI32-1", ["Button1"] = "x" });
        Assert.Equal(4.0, site.Scalar("SELECT SUM(数量) FROM T_销售明细 WHERE 商品编号='I32-1'"));
    }

    // Posts the form of the page last read back to path as multipart/form-data, with one file.
    static string PostFile(SiteFixture site, Browser b, string path, Dictionary<string, string> fields, string fileField, string fileName, byte[] file)
    {
        using var http = new HttpClient(new HttpClientHandler { CookieContainer = b.Cookies, AllowAutoRedirect = false });
        var form = new MultipartFormDataContent();
        foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(b.Html, "<input[^>]*type=\"hidden\"[^>]*>"))
        {
            var name = System.Text.RegularExpressions.Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value;
            var value = System.Text.RegularExpressions.Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value;
            if (name != "" && !fields.ContainsKey(name)) form.Add(new StringContent(System.Net.WebUtility.HtmlDecode(value)), name);
        }
        foreach (var kv in fields) form.Add(new StringContent(kv.Value), kv.Key);
        form.Add(new ByteArrayContent(file), fileField, fileName);
        return b.Html = http.PostAsync(site.Url(path), form).Result.Content.ReadAsStringAsync().Result;
    }

    [Fact]
    public void ProductEditUploadsAPictureWithItsThumbnail()
    {
        var b = Staff(site);
        b.Post("Product/Edit.aspx?ID=0", new() { ["Button2"] = "x" }); // the page checks its key on GET: driven by postbacks
        Assert.Contains("未选择上传图片文件", b.Html);
        var png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg==");
        var html = PostFile(site, b, "Product/Edit.aspx?ID=0", new() { ["Button2"] = "x" }, "FileUpload1", "p.png", png);
        Assert.Contains("上传成功", html);
        var thumb = System.Text.RegularExpressions.Regex.Match(html, "name=\"tbPic88\"[^>]*value=\"([^\"]+)\"|value=\"([^\"]+)\"[^>]*name=\"tbPic88\"");
        var path = thumb.Groups[1].Value + thumb.Groups[2].Value;
        Assert.StartsWith("UploadFiles/", path);
        Assert.True(File.Exists(Path.Combine(site.Site, path)));
    }

    static string RowField(string html, string key, string id) =>
        System.Text.RegularExpressions.Regex.Matches(html, "<tr.*?</tr>", System.Text.RegularExpressions.RegexOptions.Singleline).Select(m => m.Value).Where(r => r.Contains(key))
            .Select(r => System.Text.RegularExpressions.Regex.Match(r, "name=\"([^\"]*\\$" + id + ")\"").Groups[1].Value).First(n => n != "");

    [Theory]
    [InlineData("GetQiTaCuKuEdit", "C_其它出库_明细", "订单号", "价格")]
    [InlineData("GetBuyCommEdit2", "S_进货单_明细", "进货单号", "进货价")]
    public void GoodsPickerAddsALineOnceToTheOrder(string picker, string table, string orderColumn, string priceColumn)
    {
        // A warehouse of its own with 11 goods: the picker shows 10 a page, newest first, so the first
        // goods is the 11th row, on the second page.
        var code = "S32-" + picker;
        var store = "选品仓32-" + picker;
        for (int i = 0; i <= 10; i++)
            site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 成本价格, 计量单位) VALUES ($1, '选品三二', $2, 3, 2.5, '个')", code + (i == 0 ? "" : "-" + i.ToString("D2")), store);
        var b = Staff(site);
        b.Get("Product/BuyJhThAdd.aspx"); // an order page: it starts the session's choice of goods
        var page = "Product/" + picker + ".aspx?CK=" + Uri.EscapeDataString(store) + "&OrderNo=O32-" + picker;
        for (int i = 0; i < 2; i++)
        {
            b.Get(page);
            var button = RowField(b.Post(page, new() { ["__EVENTTARGET"] = "MyPage$btnNextPage" }), code + "<", "ibSetProd");
            b.Post(page, new() { [button + ".x"] = "1", [button + ".y"] = "1" });
        }
        Assert.Contains("该商品已经添加过", b.Html);
        Assert.Equal(1L, site.Scalar($"SELECT COUNT(*) FROM {table} WHERE 商品编号=$1 AND {orderColumn}=$2", code, "O32-" + picker));
        Assert.Equal(2.5, site.Scalar($"SELECT {priceColumn} FROM {table} WHERE 商品编号=$1", code));
        Assert.Equal("个", site.Scalar($"SELECT 单位 FROM {table} WHERE 商品编号=$1", code));
        // a warehouse whose name holds markup is shown as text, and its goods still list
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库) VALUES ($1, '标记品三二', $2)", code + "-M", "<i>标记仓" + picker + "</i>");
        var html = b.Get("Product/" + picker + ".aspx?CK=" + Uri.EscapeDataString("<i>标记仓" + picker + "</i>") + "&OrderNo=O32-" + picker);
        Assert.Contains("&lt;i&gt;标记仓" + picker + "&lt;/i&gt;", html);
        Assert.DoesNotContain("<i>标记仓" + picker + "</i>", html);
        Assert.Contains(code + "-M", html);
    }
}
