using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part026Tests
{
    readonly SiteFixture site;
    public Part026Tests(SiteFixture site) { this.site = site; }

    Browser Staff()
    {
        var b = new Browser(site).Staff();
        // Each test starts with no page loaded and loads the page it posts to.
        b.Html = "";
        return b;
    }

    // The name of a control in the grid row that shows text.
    static string InRow(string html, string text, string control) =>
        html.Split("<tr").Where(r => r.Contains(text)).Select(r => Regex.Match(r, "name=\"([^\"]*\\$" + control + ")\"").Groups[1].Value).First(n => n != "");

    // An SMS account of the vendor's database (its stand-in file), made the company's through SMSSetup.
    void SmsAccount(Browser b, string key, int count)
    {
        // With pooling off, the connection truly closes at the end of the using block and keeps no
        // hold on the file the site reads.
        using (var c = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=" + Path.Combine(site.Site, "App_Data", "app_db.sqlite") + ";Pooling=False"))
        {
            c.Open();
            var cmd = c.CreateCommand();
            cmd.CommandText = "INSERT INTO SmsUser (KeyCode, SmsCount) VALUES ($1, $2)";
            cmd.Parameters.AddWithValue("$1", key);
            cmd.Parameters.AddWithValue("$2", count);
            cmd.ExecuteNonQuery();
        }
        // The page is loaded first so the postback answers the form it served.
        b.Get("Function/SMSSetup.aspx");
        b.Post("Function/SMSSetup.aspx", new() { ["tbCode"] = key, ["Button1"] = "验证" });
    }

    /// <summary>
    /// Returns "" when the page has no alert.
    /// </summary>
    static string Alert(string html) => Regex.Match(html, @"alert\('([^']*)'").Groups[1].Value;

    [Fact]
    public void QuotationListConvertsAndDeletesTheChosenQuotes()
    {
        // Both quotes are dated today so they fall inside the list's range.
        site.Exec("INSERT INTO S_报价单 (报价单号, 日期, 经手人, State, 数量, 订单金额, 仓库, xTo, To_Attn, To_Tel) VALUES ('BJ-2601', $1, '管理员', 0, 2, 200, '总仓', '甲公司', '张三', '123'), ('BJ-2602', $1, '管理员', 0, 1, 50, '总仓', '乙公司', '李四', '456')", DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
        site.Exec("INSERT INTO S_报价单_明细 (报价单号, 商品编号, 商品名称, 规格, 单位, 数量, 单价, 合计, 成本价, 仓库) VALUES ('BJ-2601', 'P1', '商品一', '红', '个', 2, 100, 200, 60, '总仓')");
        var b = Staff();
        var html = b.Get("Function/Bjd.aspx");
        Assert.Contains("BJ-2601", html);
        // Converting with no box checked is refused.
        b.Post("Function/Bjd.aspx", new() { ["__EVENTTARGET"] = "LinkButton8" });
        Assert.Equal("未选择报价单！", Alert(b.Html));

        b.Get("Function/Bjd.aspx");
        // The chkDelete box also marks the quote for conversion.
        b.Post("Function/Bjd.aspx", new() { [InRow(b.Html, "BJ-2601", "chkDelete")] = "on", ["__EVENTTARGET"] = "LinkButton8" });
        Assert.Equal("转销售订单完成!", Alert(b.Html));
        var order = (string)site.Scalar("SELECT 销售单号 FROM S_销售单 WHERE 客户名称='甲公司' AND 联系人='张三'");
        Assert.StartsWith("XS", order);
        // The line total of 2 × 100 = 200 carries over to the sales order.
        Assert.Equal(200.0, site.Scalar("SELECT 合计 FROM S_销售单_明细 WHERE 销售单号=$1 AND 商品编号='P1'", order));

        b.Get("Function/Bjd.aspx");
        // Only the checked quote is deleted. BJ-2601 was converted but stays.
        b.Post("Function/Bjd.aspx", new() { [InRow(b.Html, "BJ-2602", "chkDelete")] = "on", ["Button5"] = " 删 除 " });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_报价单 WHERE 报价单号='BJ-2602'"));
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM S_报价单 WHERE 报价单号='BJ-2601'"));
    }

    [Fact]
    public void QuotationListShowsTheQuotesOfTheWholeEndDay()
    {
        // A quote at 23:00 today must still be listed, so the end of the range covers the whole
        // day, not just its midnight.
        site.Exec("INSERT INTO S_报价单 (报价单号, 日期, 经手人, State) VALUES ('BJ-2641', $1, '管理员', 0)", DateTime.Now.ToString("yyyy-MM-dd 23:00:00"));
        Assert.Contains("BJ-2641", Staff().Get("Function/Bjd.aspx"));
    }

    [Fact]
    public void QuotationStateButtonTogglesTheState()
    {
        site.Exec("INSERT INTO S_报价单 (报价单号, 日期, 经手人, State) VALUES ('BJ-2611', $1, '管理员', 0)", DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
        var b = Staff();
        b.Get("Function/Bjd.aspx");
        var state = InRow(b.Html, "BJ-2611", "buttState");
        // Image buttons post the click point as name.x and name.y.
        b.Post("Function/Bjd.aspx", new() { [state + ".x"] = "1", [state + ".y"] = "1" });
        Assert.Equal(1L, site.Scalar("SELECT State FROM S_报价单 WHERE 报价单号='BJ-2611'"));
    }

    [Fact]
    public void QuotationEditSavesItsLinesAndHeader()
    {
        site.Exec("INSERT INTO S_报价单 (报价单号, 日期, 经手人, State, 数量, 订单金额, 仓库, xTo) VALUES ('BJ-2621', '2026-12-05 10:00:00', '管理员', 0, 2, 200, '总仓', '甲公司')");
        site.Exec("INSERT INTO S_报价单_明细 (报价单号, 商品编号, 商品名称, 数量, 单价, 合计, 仓库) VALUES ('BJ-2621', 'P1', '商品一', 2, 100, 200, '总仓')");
        var b = Staff();
        Assert.Contains("BJ-2621", b.Get("Function/BjdEdit.aspx?OrderNo=BJ-2621"));
        // The picker URL reads the warehouse when clicked and URL-encodes the order number.
        Assert.Contains("openwin('GetBjdCommEdit.aspx?CK=' + encodeURIComponent(document.getElementById('ddlCk').value) + '&OrderNo=' + encodeURIComponent('BJ-2621')", b.Html);
        // A quantity of 0 is refused with this message.
        var line = new Dictionary<string, string> { ["OrderList$ctl00$tbSn"] = "0", ["OrderList$ctl00$tbPrice"] = "80", ["ddlUser"] = "管理员", ["__EVENTTARGET"] = "LinkButton1" };
        b.Post("Function/BjdEdit.aspx?OrderNo=BJ-2621", line);
        Assert.Equal("商品数量不能小于0", Alert(b.Html));
        line["OrderList$ctl00$tbSn"] = "5";
        b.Post("Function/BjdEdit.aspx?OrderNo=BJ-2621", line);
        // 5 × 80 = 400.
        Assert.Equal(400.0, site.Scalar("SELECT 合计 FROM S_报价单_明细 WHERE 报价单号='BJ-2621'"));
        // Saving recomputes the header quantity from the lines: 5.
        b.Post("Function/BjdEdit.aspx?OrderNo=BJ-2621", new() { ["OrderList$ctl00$tbSn"] = "5", ["OrderList$ctl00$tbPrice"] = "80", ["ddlUser"] = "管理员", ["tbCo"] = "甲公司", ["tbMemo"] = "改价", ["Button1"] = " 保 存 " });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal("改价", site.Scalar("SELECT 备注 FROM S_报价单 WHERE 报价单号='BJ-2621'"));
        Assert.Equal(5.0, site.Scalar("SELECT 数量 FROM S_报价单 WHERE 报价单号='BJ-2621'"));
    }

    [Fact]
    public void QuotationEditKeepsTheCentsOfALargeLineTotal()
    {
        site.Exec("INSERT INTO S_报价单 (报价单号, 日期, 经手人, State, 仓库) VALUES ('BJ-2622', '2026-12-05 10:00:00', '管理员', 0, '总仓')");
        site.Exec("INSERT INTO S_报价单_明细 (报价单号, 商品编号, 商品名称, 数量, 单价, 合计, 仓库) VALUES ('BJ-2622', 'P2', '商品二', 1, 1, 1, '总仓')");
        var b = Staff();
        b.Get("Function/BjdEdit.aspx?OrderNo=BJ-2622");
        // 1 × 123456.78 must be stored without losing the cents.
        b.Post("Function/BjdEdit.aspx?OrderNo=BJ-2622", new() { ["OrderList$ctl00$tbSn"] = "1", ["OrderList$ctl00$tbPrice"] = "123456.78", ["ddlUser"] = "管理员", ["__EVENTTARGET"] = "LinkButton1" });
        Assert.Equal(123456.78, site.Scalar("SELECT 合计 FROM S_报价单_明细 WHERE 报价单号='BJ-2622'"));
    }

    [Fact]
    public void QuotationExcelIsTheQuoteAsASpreadsheet()
    {
        site.Exec("INSERT INTO S_报价单 (报价单号, 日期, xTo, xFrom) VALUES ('BJ-2631', '2026-12-05 10:00:00', '甲公司', '本公司')");
        site.Exec("INSERT INTO S_报价单_明细 (报价单号, 商品编号, 商品名称, 数量, 单价, 合计) VALUES ('BJ-2631', 'P7', '商品七', 3, 10, 30)");
        var b = Staff();
        // A raw client with the same cookies keeps the session and exposes the response headers
        // and bytes.
        using var http = new HttpClient(new HttpClientHandler { CookieContainer = b.Cookies });
        var response = http.GetAsync(site.Url("Function/BjdExcel.aspx?OrderNo=BJ-2631")).Result;
        Assert.Equal("application/vnd.ms-excel", response.Content.Headers.ContentType?.MediaType);
        var html = System.Text.Encoding.UTF8.GetString(response.Content.ReadAsByteArrayAsync().Result);
        Assert.Contains("甲公司", html);
        Assert.Contains("商品七", html);
    }

    [Fact]
    public void GoodsImportChecksTheLinesThenFillsTheDraft()
    {
        site.Exec("INSERT INTO S_商品库存 (仓库, 商品编号, 商品名称, 规格, 计量单位, 销售价格, 成本价格) VALUES ('总仓', 'P26', '商品二六', '大', '箱', 30, 20)");
        var b = Staff();
        b.Get("Function/BjDrComm.aspx?CK=总仓");
        // An unknown product code is refused with a message.
        b.Post("Function/BjDrComm.aspx?CK=总仓", new() { ["tbDr"] = "NOPE,2", ["Button1"] = "导入" });
        Assert.Contains("该商品不存在", b.Html);
        // The separator here is a full-width comma, and it is accepted like the ASCII one.
        b.Post("Function/BjDrComm.aspx?CK=总仓", new() { ["tbDr"] = "P26，4", ["Button1"] = "导入" });
        Assert.Contains("window.close()", b.Html);
        // An imported line goes to the draft lines in T_销售明细, kept under the staff user.
        Assert.Equal(4.0, site.Scalar("SELECT 数量 FROM T_销售明细 WHERE 商品编号='P26' AND 经手人='管理员'"));
    }

    [Fact]
    public void ClientPickerSearchesTheClients()
    {
        site.Exec("INSERT INTO Client (公司, 姓名, 电话, 经手人) VALUES ('寻找公司', '钱七', '555', '管理员')");
        var b = Staff();
        b.Get("Function/GetBjdClient.aspx");
        b.Post("Function/GetBjdClient.aspx", new() { ["tbSo"] = "寻找", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("钱七", b.Html);
        b.Post("Function/GetBjdClient.aspx", new() { ["tbSo"] = "没有这个", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.DoesNotContain("钱七", b.Html);
    }

    // The client picker of the quotations hands back company, contact, phone and fax; the quotation has tbFax.
    [Fact]
    public void ClientPickerHandsTheFaxToTheQuotation()
    {
        site.Exec("INSERT INTO Client (公司, 姓名, 电话, 传真, 经手人) VALUES ('传真公司', '钱八', '555-1', '555-2', '管理员')");
        var b = Staff();
        // The pick is the SetClient call from the row's javascript link. Its quotes are
        // HTML-encoded as &#39;, so it is decoded before it runs.
        var pick = Regex.Match(b.Get("Function/GetBjdClient.aspx"), "javascript:(SetClient\\(&#39;传真公司[^\"]*)").Groups[1].Value;
        // Makes one E call for each id of a tb input on the add page, so tbFax is set up only if
        // that page has the field.
        var fields = Regex.Matches(b.Get("Function/BjdAdd.aspx"), "<input[^>]*id=\"(tb\\w+)\"").Select(m => "E('" + m.Groups[1].Value + "');");
        // Runs the site's script with the pick in Node and prints the four fields joined by '|'.
        var output = Part001Tests.Node(Part001Tests.Dom + b.Get("www.bravero.co_CSS/FunScript.js") + string.Concat(fields)
            + System.Net.WebUtility.HtmlDecode(pick) + ";console.log([els.tbCo.value, els.tbMan.value, els.tbTel.value, els.tbFax.value].join('|'));");
        // Trim drops the newline that console.log adds.
        Assert.Equal("传真公司|钱八|555-1|555-2", output.Trim());
    }

    [Fact]
    public void OutOfStockRecordsAreSavedAndDeleted()
    {
        site.Exec("INSERT INTO 预定物资 (订单号, 客户名称, 状态, 日期) VALUES ('QH-2601', '甲公司', '待处理', $1), ('QH-2602', '乙公司', '待处理', $1)", DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
        site.Exec("INSERT INTO 预定物资_明细 (订单号, 物资名称) VALUES ('QH-2602', '螺丝')");
        var b = Staff();
        b.Get("Function/QueHuo.aspx");
        var memo = InRow(b.Html, "QH-2601", "tbMemo");
        // The row prefix is the memo's name up to and including the last '$', e.g.
        // "G$ctl02$tbMemo" gives "G$ctl02$".
        var row = memo.Substring(0, memo.LastIndexOf('$') + 1);
        b.Post("Function/QueHuo.aspx", new() { [row + "ddlState"] = "已处理", [memo] = "已通知", [row + "ibSave.x"] = "1", [row + "ibSave.y"] = "1" });
        Assert.Equal("修改成功！", Alert(b.Html));
        Assert.Equal("已处理", site.Scalar("SELECT 状态 FROM 预定物资 WHERE 订单号='QH-2601'"));
        Assert.Equal("已通知", site.Scalar("SELECT 备注 FROM 预定物资 WHERE 订单号='QH-2601'"));
        // Deleting an out-of-stock record also deletes its detail lines.
        b.Post("Function/QueHuo.aspx", new() { [InRow(b.Html, "QH-2602", "chkDelete")] = "on", ["Button4"] = " 删 除 " });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 预定物资 WHERE 订单号='QH-2602'"));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 预定物资_明细 WHERE 订单号='QH-2602'"));
    }

    [Fact]
    public void RepairOrderListTogglesAndDeletes()
    {
        // WX-2602 starts in state 1, and toggling WX-2601 takes it from 0 to 1.
        site.Exec("INSERT INTO S_维修单 (订单号, 客户名称, 商品名称, 返修日期, 维修费用, 经手人, State) VALUES ('WX-2601', '甲公司', '商品一', $1, 30, '管理员', 0), ('WX-2602', '乙公司', '商品二', $1, 20, '管理员', 1)", DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
        var b = Staff();
        var html = b.Get("Function/Fxd.aspx");
        Assert.Contains("WX-2601", html);
        Assert.Contains("WX-2602", html);
        var state = InRow(html, "WX-2601", "buttState");
        b.Post("Function/Fxd.aspx", new() { [state + ".x"] = "1", [state + ".y"] = "1" });
        Assert.Equal(1L, site.Scalar("SELECT State FROM S_维修单 WHERE 订单号='WX-2601'"));
        b.Post("Function/Fxd.aspx", new() { [InRow(b.Html, "WX-2602", "chkDelete")] = "on", ["Button5"] = " 删 除 " });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_维修单 WHERE 订单号='WX-2602'"));
    }

    [Fact]
    public void RepairOrderPrintShowsTheOrder()
    {
        var b = Staff();
        b.Get("Function/FxdAdd.aspx");
        b.Post("Function/FxdAdd.aspx", new() { ["ddlUser"] = "管理员", ["ddlCk"] = "总仓", ["tbCo"] = "打印修理公司", ["tbif"] = "屏幕碎裂", ["tbDate0"] = "2026-12-07", ["tbDate"] = "2026-11-01", ["tbMoney"] = "66", ["ddlState"] = "待处理", ["Button1"] = " 保 存 " });
        var no = (string)site.Scalar("SELECT 订单号 FROM S_维修单 WHERE 客户名称='打印修理公司'");
        var html = b.Get("Function/FxdPrint.aspx?OrderNo=" + no);
        Assert.Contains("打印修理公司", html);
        Assert.Contains("屏幕碎裂", html);
        // The print shows the fee with two decimals: 66 becomes 66.00.
        Assert.Contains("66.00", html);
    }

    [Fact]
    public void BulkPurchaseLogoIsUploaded()
    {
        var b = Staff();
        b.Get("Function/LiangCaiAdd.aspx");
        var form = new MultipartFormDataContent();
        // The multipart body is built by hand. Every hidden input is copied with its decoded value
        // so the postback carries the page's own form state.
        foreach (Match m in Regex.Matches(b.Html, "<input[^>]*type=\"hidden\"[^>]*>"))
            form.Add(new StringContent(System.Net.WebUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value)), Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value);
        form.Add(new StringContent("上传"), "Button2");
        // The field name is the one the page uses. The upload must go in as a file part with a
        // .gif name.
        form.Add(new ByteArrayContent(Convert.FromBase64String("R0lGODlhAQABAAAAACw=")), "upflie", "logo.gif");
        using var http = new HttpClient(new HttpClientHandler { CookieContainer = b.Cookies });
        Assert.Equal("上传成功，请返回刷新查看。", Alert(http.PostAsync(site.Url("Function/LiangCaiAdd.aspx"), form).Result.Content.ReadAsStringAsync().Result));
        // Exactly one .gif must end up in TgImages.
        Assert.Single(Directory.GetFiles(Path.Combine(site.Site, "UploadFiles", "TgImages"), "*.gif"));
    }

    [Fact]
    public void BulkPurchaseAddChecksItsFieldsAndTheListSwitchesItsState()
    {
        site.Exec("INSERT INTO S_商品库存 (仓库, 商品编号, 商品名称, 计量单位) VALUES ('总仓', 'LC26', '量采商品', '个')");
        var b = Staff();
        b.Get("Function/LiangCaiAdd.aspx");
        // An empty product code is checked before the title.
        var form = new Dictionary<string, string> { ["ddlCk"] = "总仓", ["ddlUser"] = "管理员", ["tbCommBh"] = "", ["标题"] = "十件起批", ["Button1"] = " 保 存 " };
        b.Post("Function/LiangCaiAdd.aspx", form);
        Assert.Equal("未选择关联商品", Alert(b.Html));
        form["tbCommBh"] = "LC26"; form["标题"] = "";
        b.Post("Function/LiangCaiAdd.aspx", form);
        Assert.Equal("团购标题不能为空", Alert(b.Html));
        // A non-numeric 数量2 is stored as 0 instead of being refused, and the status starts as 正常.
        form["标题"] = "十件起批"; form["tbCommMc"] = "量采商品"; form["发布日期"] = DateTime.Now.ToString("yyyy-MM-dd"); form["数量1"] = "10"; form["价格1"] = "9.5"; form["数量2"] = "abc";
        b.Post("Function/LiangCaiAdd.aspx", form);
        Assert.Equal("添加成功！", Alert(b.Html));
        Assert.Equal(9.5, site.Scalar("SELECT 价格1 FROM F_量采 WHERE 商品编号='LC26'"));
        Assert.Equal(0.0, site.Scalar("SELECT 数量2 FROM F_量采 WHERE 商品编号='LC26'"));
        Assert.Equal("正常", site.Scalar("SELECT 状态 FROM F_量采 WHERE 商品编号='LC26'"));

        var html = b.Get("Function/LiangCai.aspx");
        Assert.Contains("十件起批", html);
        // The state link is a __doPostBack with HTML-encoded quotes; its target comes from the
        // row.
        var toggle = Regex.Match(html.Split("<tr").First(r => r.Contains("十件起批")), @"__doPostBack\(&#39;([^&]*\$lbState)&#39;").Groups[1].Value;
        b.Post("Function/LiangCai.aspx", new() { ["__EVENTTARGET"] = toggle });
        Assert.Equal("下线", site.Scalar("SELECT 状态 FROM F_量采 WHERE 商品编号='LC26'"));
        // Checked rows with Button6 are set back to 正常.
        b.Post("Function/LiangCai.aspx", new() { [InRow(b.Html, "十件起批", "chkDelete")] = "on", ["Button6"] = "上架" });
        Assert.Equal("正常", site.Scalar("SELECT 状态 FROM F_量采 WHERE 商品编号='LC26'"));
    }

    [Fact]
    public void BulkPurchaseAddRefusesGoodsTheWarehouseDoesNotStock()
    {
        var b = Staff();
        b.Get("Function/LiangCaiAdd.aspx");
        // LC26-0 has no stock row in 总仓, so nothing is saved.
        b.Post("Function/LiangCaiAdd.aspx", new() { ["ddlCk"] = "总仓", ["ddlUser"] = "管理员", ["tbCommBh"] = "LC26-0", ["tbCommMc"] = "无库存商品", ["标题"] = "无库存团购", ["Button1"] = " 保 存 " });
        Assert.Equal("所选仓库中没有该商品的库存记录", Alert(b.Html));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM F_量采 WHERE 商品编号='LC26-0'"));
    }

    [Fact]
    public void SmsToOneClientIsSentAndRecorded()
    {
        site.Exec("INSERT INTO S_销售单 (销售单号, 销售日期, 数量, 订单金额) VALUES ('XS-2601', '2026-12-01 10:00:00', 2, 200)");
        var b = Staff();
        // The finally block clears 短信Key so tests that run later see no SMS account.
        SmsAccount(b, "SMSKEY0000002601", 5);
        try
        {
            var html = b.Get("Function/SMSAdd.aspx?OrderNo=XS-2601&CoName=短信公司&Man=孙八&Tel=13800002601");
            // The prefilled text is built from the order: quantity 2 and amount 200 shown as
            // 200.00元.
            Assert.Contains("短信公司您好,您的订单于2026-12-01下单成功,数量(2)金额(200.00元)", html);
            // A 7-digit number is not sent, and no record is written.
            b.Post("Function/SMSAdd.aspx?OrderNo=XS-2601", new() { ["ddlUser"] = "管理员", ["tbCo"] = "短信公司", ["tbMan"] = "孙八", ["tbTel"] = "1380000", ["tbText"] = "您好【星河】", ["Button1"] = " 发 送 " });
            Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 短信记录 WHERE 手机号='1380000'"));
            b.Post("Function/SMSAdd.aspx?OrderNo=XS-2601", new() { ["ddlUser"] = "管理员", ["tbCo"] = "短信公司", ["tbMan"] = "孙八", ["tbTel"] = "13800002601", ["tbText"] = "您好【星河】", ["Button1"] = " 发 送 " });
            Assert.Equal("发送成功！", Alert(b.Html));
            // The record names the client as company(contact).
            Assert.Equal("短信公司(孙八)", site.Scalar("SELECT 客户名称 FROM 短信记录 WHERE 手机号='13800002601'"));
            var list = b.Get("Function/SMS.aspx");
            Assert.Contains("短信公司(孙八)", list);
            Assert.Contains("您好【星河】", list);
        }
        finally { site.Exec("UPDATE A_企业信息 SET 短信Key=''"); }
    }

    [Fact]
    public void SmsPhrasesAreAddedEditedAndDeleted()
    {
        var b = Staff();
        b.Get("Function/SMSTemplate.aspx");
        b.Post("Function/SMSTemplate.aspx", new() { ["btnAdd"] = "添加短语" });
        // The new phrase has the highest ID, and its row is the last one with an edit button.
        var id = (long)site.Scalar("SELECT MAX(ID) FROM 短信常用语");
        var rows = b.Html.Split("<tr").Where(r => r.Contains("buttEdit")).ToList();
        var memo = Regex.Match(rows.Last(), "name=\"([^\"]*\\$tbMemo)\"").Groups[1].Value;
        var row = memo.Substring(0, memo.LastIndexOf('$') + 1);
        // A memo of only a space counts as empty and is refused.
        b.Post("Function/SMSTemplate.aspx", new() { [memo] = " ", [row + "buttEdit.x"] = "1", [row + "buttEdit.y"] = "1" });
        Assert.Equal("常用短语不能为空！", Alert(b.Html));
        b.Post("Function/SMSTemplate.aspx", new() { [memo] = "感谢惠顾【星河】", [row + "buttEdit.x"] = "1", [row + "buttEdit.y"] = "1" });
        Assert.Equal("感谢惠顾【星河】", site.Scalar("SELECT 常用短语 FROM 短信常用语 WHERE ID=$1", id));
        b.Post("Function/SMSTemplate.aspx", new() { [row + "buttDel.x"] = "1", [row + "buttDel.y"] = "1" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 短信常用语 WHERE ID=$1", id));
    }
}
