using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests;

// Part 002: the supplier portal (Gys/): stock, stock warnings, pictures, contact details, purchase
// returns and payables. A supplier logs in through MallGysLogin.aspx (its company is the session's
// BraveroGysName, its 仓库 the warehouse it sees).
[Collection("site")]
public class Part002Tests
{
    readonly SiteFixture site;
    public Part002Tests(SiteFixture site) { this.site = site; }

    const string Hash = "e10adc3949ba59abbe56e057f20f883e"; // md5("123456", 32)

    Browser Supplier(string company, string user)
    {
        // 仓库 'W002' is the warehouse that Goods stocks, and a supplier sees only its own
        // warehouse.
        site.Exec("INSERT INTO 供应商 (公司, 用户名, 密码, 状态, 仓库) VALUES ($1, $2, $3, '0', 'W002')", company, user, Hash);
        var b = new Browser(site);
        b.Post("MallGysLogin.aspx", new() { ["tbUserName"] = user, ["tbPassWord"] = "123456", ["tbCode"] = b.CheckCode(), ["ImageButton1.x"] = "5", ["ImageButton1.y"] = "5" });
        Assert.NotNull(b.Cookie("LoginGysName"));
        // Cleared so the login page's hidden fields are not sent with a later post (PostFile reads
        // them from Html).
        b.Html = "";
        return b;
    }

    // The category tree (UploadFiles/ProdTree.xml) that the goods pages read is written by the back office
    // when staff open it.
    void ProdTree()
    {
        // Staff log in first, since the tree is written when staff open the back office.
        var s = new Browser(site);
        s.Post("Login.aspx", new() { ["tbUserName"] = "管理员", ["tbPassWord"] = "123456", ["tbCode"] = s.CheckCode(), ["ImageButton1.x"] = "5", ["ImageButton1.y"] = "5" });
        s.SetCookie("Bravero_CoName", "x");
        s.Get("BraveroLoginPage.aspx");
        Assert.True(File.Exists(Path.Combine(site.Site, "UploadFiles", "ProdTree.xml")));
    }

    void Goods(string supplier, string code, string name, double stock, double upper, double lower, string brand = "")
    {
        // 上架 and 推荐 start at 0, so each switch below is seen turning them to 1.
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 计量单位, 库存数, 库存上限, 库存下限, 销售价格, 成本价格, 供应商, 品牌, 上架, 推荐) VALUES ($1, $2, 'W002', '个', $3, $4, $5, 10, 6, $6, $7, 0, 0)",
            code, name, stock, upper, lower, supplier, brand);
    }

    [Fact]
    public void PagesAskForTheSuppliersLogin()
    {
        var b = new Browser(site);
        foreach (var page in new[] { "Gys/Index.aspx", "Gys/KcBj.aspx", "Gys/EditInfo.aspx", "Gys/YFuKuan.aspx" })
            Assert.Contains("会话过期", b.Get(page));
    }

    [Fact]
    public void StockListShowsTheSuppliersGoodsAndSearches()
    {
        ProdTree();
        Goods("供应商002A", "S002-1", "苹果002", 5, 0, 0);
        Goods("供应商002A", "S002-2", "香蕉002", 7, 0, 0);
        Goods("供应商002X", "S002-9", "别家002", 9, 0, 0);
        var b = Supplier("供应商002A", "gys002a");
        var html = b.Get("Gys/Index.aspx");
        Assert.Contains("S002-1", html);
        Assert.Contains("S002-2", html);
        Assert.DoesNotContain("S002-9", html);
        // A LinkButton posts back through __EVENTTARGET, so naming it there stands for a click.
        b.Post("Gys/Index.aspx", new() { ["tbKey"] = "香蕉002", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("S002-2", b.Html);
        Assert.DoesNotContain("S002-1", b.Html);
    }

    [Fact]
    public void StockShelfSwitchesAndDeletingNeedsTheStaffRight()
    {
        ProdTree();
        Goods("供应商002B", "S002-3", "梨002", 5, 0, 0);
        var b = Supplier("供应商002B", "gys002b");
        Assert.Contains("S002-3", b.Get("Gys/Index.aspx"));
        // ctl02 is the grid's first data row (ctl01 is its header); each post flips 上架 once, 0 to
        // 1 and back.
        b.Post("Gys/Index.aspx", new() { ["__EVENTTARGET"] = "GvData$ctl02$lbState" });
        Assert.Equal(1L, site.Scalar("SELECT 上架 FROM S_商品库存 WHERE 商品编号='S002-3'"));
        b.Post("Gys/Index.aspx", new() { ["__EVENTTARGET"] = "GvData$ctl02$lbState" });
        Assert.Equal(0L, site.Scalar("SELECT 上架 FROM S_商品库存 WHERE 商品编号='S002-3'"));
        // deleting is a staff right (A_人事 库存删除); the supplier has none
        b.Post("Gys/Index.aspx", new() { ["GvData$ctl02$chkDelete"] = "on", ["__EVENTTARGET"] = "Button4" });
        Assert.Contains("没有使用权限", b.Html);
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM S_商品库存 WHERE 商品编号='S002-3'"));
    }

    [Fact]
    public void StockWarningListsGoodsOutsideTheirLimits()
    {
        ProdTree();
        // S002-L holds 2, under its lower limit of 10; S002-H holds 300, over its upper limit of
        // 100; S002-N's 50 lies within 10 to 100.
        Goods("供应商002C", "S002-L", "少002", 2, 100, 10, "牌002");
        Goods("供应商002C", "S002-H", "多002", 300, 100, 0, "牌002");
        Goods("供应商002C", "S002-N", "正常002", 50, 100, 10, "牌002");
        var b = Supplier("供应商002C", "gys002c");
        var html = b.Get("Gys/KcBj.aspx");
        // Whitespace is collapsed because '.' does not cross line breaks, and a row's code and its
        // warning may sit on different lines.
        Assert.Matches("S002-L.*?低于库存下限", Regex.Replace(html, "\\s+", " "));
        Assert.Matches("S002-H.*?超过库存上限", Regex.Replace(html, "\\s+", " "));
        Assert.DoesNotContain("S002-N", html);
        Assert.Contains("<option value=\"牌002\">", html);
        // the export lists only the goods under their lower limit (an Excel sheet as HTML, charset gb2312 in
        // its header and written in UTF-8)
        try { b.Post("Gys/KcBj.aspx", new() { ["__EVENTTARGET"] = "LinkButton7" }); } catch (AggregateException) { }
        Assert.Equal("application/vnd.ms-excel", b.Response.Content.Headers.ContentType?.MediaType);
        var sheet = System.Text.Encoding.UTF8.GetString(b.Response.Content.ReadAsByteArrayAsync().Result);
        Assert.Contains("S002-L", sheet);
        Assert.DoesNotContain("S002-H", sheet);
    }

    [Fact]
    public void PicturesPageSwitchesFlagsAndUploadsAPicture()
    {
        ProdTree();
        Goods("供应商002D", "S002-P", "图002", 1, 0, 0);
        var b = Supplier("供应商002D", "gys002d");
        Assert.Contains("S002-P", b.Get("Gys/CommUpPic.aspx"));
        b.Post("Gys/CommUpPic.aspx", new() { ["__EVENTTARGET"] = "GvData$ctl02$lbTcState" });
        Assert.Equal(1L, site.Scalar("SELECT 推荐 FROM S_商品库存 WHERE 商品编号='S002-P'"));

        // A file that is not a picture is refused with a message and leaves 图片 empty.
        PostFile(b, "Gys/CommUpPic.aspx", new() { ["GvData$ctl02$buttUpFile"] = "上传" }, "GvData$ctl02$FileUpload1", "a.txt", new byte[] { 1, 2, 3 });
        Assert.Contains("提示", b.Html);
        Assert.Equal("", site.Scalar("SELECT 图片 FROM S_商品库存 WHERE 商品编号='S002-P'"));

        PostFile(b, "Gys/CommUpPic.aspx", new() { ["GvData$ctl02$buttUpFile"] = "上传" }, "GvData$ctl02$FileUpload1", "a.gif", Gif);
        var pic = (string)site.Scalar("SELECT 图片 FROM S_商品库存 WHERE 商品编号='S002-P'");
        Assert.StartsWith("UploadFiles/", pic);
        Assert.True(File.Exists(Path.Combine(site.Site, pic)));
        Assert.StartsWith("UploadFiles/", (string)site.Scalar("SELECT 缩略图 FROM S_商品库存 WHERE 商品编号='S002-P'"));
    }

    [Fact]
    public void EditInfoSavesTheSuppliersContactDetails()
    {
        var b = Supplier("供应商002E", "gys002e");
        Assert.Contains("name=\"姓名\"", b.Get("Gys/EditInfo.aspx"));
        b.Post("Gys/EditInfo.aspx", new() { ["姓名"] = "张三", ["手机"] = "13900000002", ["地址"] = "东路2号", ["Button1"] = " 保 存 " });
        Assert.Contains("资料修改成功", b.Html);
        Assert.Equal("张三", site.Scalar("SELECT 姓名 FROM 供应商 WHERE 公司='供应商002E'"));
        Assert.Equal("13900000002", site.Scalar("SELECT 手机 FROM 供应商 WHERE 公司='供应商002E'"));
        Assert.Equal("东路2号", site.Scalar("SELECT 地址 FROM 供应商 WHERE 公司='供应商002E'"));
    }

    [Fact]
    public void PurchaseReturnsListSearchAndStateChange()
    {
        var day = DateTime.Today.ToString("yyyy-MM-01") + " 00:00:00"; // within the default range, the month so far
        // TH002-9 belongs to another supplier and must stay out of both the list and the total.
        site.Exec("INSERT INTO S_进货退货 (订单号, 日期, 供应商, 数量, 订单金额, State, 状态) VALUES ('TH002-1', $1, '供应商002F', 2, 20, 0, '退回发货'), ('TH002-2', $1, '供应商002F', 3, 30, 0, '待处理'), ('TH002-9', $1, '供应商002Y', 1, 10, 0, '待处理')", day);
        var b = Supplier("供应商002F", "gys002f");
        var html = b.Get("Gys/BuyJhTh.aspx");
        Assert.Contains("TH002-1", html);
        Assert.Contains("TH002-2", html);
        Assert.DoesNotContain("TH002-9", html);
        // 2 + 3 from this supplier's two returns; TH002-9's 1 is not counted.
        Assert.Contains("id=\"lbCount\">5<", html); // 合计数量
        b.Post("Gys/BuyJhTh.aspx", new() { ["tbCo"] = "TH002-1", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.DoesNotContain("TH002-2", b.Html);
        // the supplier moves the return on: 退回发货 -> 退回收货
        b.Post("Gys/BuyJhTh.aspx", new() { ["GvData$ctl02$ddlState"] = "退回收货", ["__EVENTTARGET"] = "GvData$ctl02$ddlState" });
        Assert.Equal("退回收货", site.Scalar("SELECT 状态 FROM S_进货退货 WHERE 订单号='TH002-1'"));
    }

    [Fact]
    public void PayablesShowWhatIsStillOwed()
    {
        var day = DateTime.Today.ToString("yyyy-MM-01") + " 00:00:00"; // within the default range, the month so far
        // JH002-1 has State 1 and JH002-2 State 0; only the first counts toward what is owed.
        site.Exec("INSERT INTO S_进货单 (进货单号, 进货日期, 供应商, 订单金额, 已付款, State) VALUES ('JH002-1', $1, '供应商002G', 100, 30, 1), ('JH002-2', $1, '供应商002G', 50, 0, 0)", day);
        site.Exec("INSERT INTO M_收付款 (流水账号, 客户名称, 收付方式, 类别, 日期, 金额) VALUES ('MO002-1', '供应商002G', '采购付款', '支出', $1, 30)", day);
        var b = Supplier("供应商002G", "gys002g");
        var html = b.Get("Gys/YFuKuan.aspx");
        Assert.Contains("供应商002G", html);
        Assert.Contains("70.00", html); // 100 settled, 30 paid; the unsettled order does not count
        // 100 − 30 = 70; 150 would mean JH002-2's 50 had been added to the 100.
        Assert.DoesNotContain("150.00", html);
    }

    [Fact]
    public void AddPageOfAnotherProgramSendsToItsLogin()
    {
        var b = Supplier("供应商002H", "gys002h");
        // Add.aspx reads that program's login (Session["uid"]), which nothing here sets
        b.Get("Gys/Add.aspx");
        Assert.Equal(HttpStatusCode.OK, b.Response.StatusCode);
        Assert.Contains("location.href='../login.aspx'", b.Html);
    }

    // The purchase list shows the logged-in supplier's own purchases (SynData.GetQx) with the state the
    // supplier gives them on BuyMsg.aspx (its link in the list).
    [Fact]
    public void PurchaseListShowsTheSuppliersPurchasesAndTheirState()
    {
        site.Exec("INSERT INTO S_进货单 (进货单号, 进货日期, 供应商, 数量, 订单金额, State) VALUES ('JH002-B1', '2026-05-01 00:00:00', '供应商002I', 2, 20, '1'), ('JH002-B9', '2026-05-01 00:00:00', '供应商002Z', 1, 10, '0')");
        var b = Supplier("供应商002I", "gys002i");
        var html = b.Get("Gys/Buy.aspx");
        Assert.Contains(">JH002-B1<", html);
        Assert.DoesNotContain("JH002-B9", html);
        Assert.Contains(">待处理<", html);
        Assert.Contains("BuyMsg.aspx?OrderNo=JH002-B1", html);
        b.Get("Gys/BuyMsg.aspx?OrderNo=JH002-B1");
        b.Post("Gys/BuyMsg.aspx?OrderNo=JH002-B1", new() { ["ddlState"] = "已发货", ["物流公司"] = "快递002", ["Button1"] = " 保 存 " });
        Assert.Contains(">已发货<", b.Get("Gys/Buy.aspx"));
    }

    // The list keeps its own supplier when another supplier opens it meanwhile, and a column header sorts it.
    [Fact]
    public void PurchaseListKeepsItsSupplierAndSortsByAColumn()
    {
        site.Exec("INSERT INTO S_进货单 (进货单号, 进货日期, 供应商, 数量, 订单金额, State) VALUES ('JH002-S1', '2026-05-01 00:00:00', '供应商002S', 1, 30, '0'), ('JH002-S2', '2026-05-01 00:00:00', '供应商002S', 1, 10, '0'), ('JH002-T1', '2026-05-01 00:00:00', '供应商002T', 1, 20, '0')");
        var b = Supplier("供应商002S", "gys002s");
        b.Get("Gys/Buy.aspx");
        Assert.Contains(">JH002-T1<", Supplier("供应商002T", "gys002t").Get("Gys/Buy.aspx"));
        // A header click posts the grid with Sort$ and the column's sort expression.
        var html = b.Post("Gys/Buy.aspx", new() { ["__EVENTTARGET"] = "GvData", ["__EVENTARGUMENT"] = "Sort$订单金额" });
        Assert.DoesNotContain("JH002-T1", html);
        // Ascending by amount: S2 (10) comes before S1 (30); T1 (20) would lie between them if it
        // leaked in.
        Assert.True(html.IndexOf(">JH002-S2<") >= 0 && html.IndexOf(">JH002-S2<") < html.IndexOf(">JH002-S1<"));
    }

    // A company name with an apostrophe still finds the supplier's goods.
    [Fact]
    public void SupplierWithAnApostropheSeesItsGoods()
    {
        ProdTree();
        // The apostrophe must not break the queries that filter by company.
        Goods("Lee's 002", "S002-Q", "引号002", 1, 0, 0);
        var b = Supplier("Lee's 002", "gys002q");
        Assert.Contains("S002-Q", b.Get("Gys/Index.aspx"));
        Assert.Contains("S002-Q", b.Get("Gys/CommUpPic.aspx"));
    }

    static readonly byte[] Gif = Convert.FromBase64String("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAICRAEAOw==");

    // Posts the page last read back as multipart/form-data with one file.
    void PostFile(Browser b, string path, Dictionary<string, string> fields, string fileField, string fileName, byte[] data)
    {
        var content = new MultipartFormDataContent();
        // Kept empty unless a field below names a control, as a button click posts them.
        var form = new Dictionary<string, string> { ["__EVENTTARGET"] = "", ["__EVENTARGUMENT"] = "" };
        // Hidden inputs carry the view state and event validation that ASP.NET needs to accept the
        // postback; a hidden input without a value posts an empty string.
        foreach (Match m in Regex.Matches(b.Html, "<input[^>]*type=\"hidden\"[^>]*>"))
        {
            var name = Regex.Match(m.Value, "name=\"([^\"]*)\"").Groups[1].Value;
            var value = Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value;
            // Attribute values are HTML-encoded in the page, so they are decoded before sending.
            if (name != "") form[name] = WebUtility.HtmlDecode(value);
        }
        foreach (var kv in fields) form[kv.Key] = kv.Value;
        foreach (var kv in form) content.Add(new StringContent(kv.Value), kv.Key);
        content.Add(new ByteArrayContent(data), fileField, fileName);
        // The Browser's cookies carry the session and login; redirects are not followed, so the
        // page's own answer is kept.
        using var http = new HttpClient(new HttpClientHandler { CookieContainer = b.Cookies, AllowAutoRedirect = false });
        b.Response = http.PostAsync(site.Url(path), content).Result;
        b.Html = b.Response.Content.ReadAsStringAsync().Result;
    }
}
