using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part006Tests
{
    readonly SiteFixture site;
    public Part006Tests(SiteFixture site) { this.site = site; }

    /// <summary>
    /// Returns the text inside the element with the given id, or an empty string when none is
    /// found.
    /// </summary>
    static string Label(string html, string id) => Regex.Match(html, "id=\"" + id + "\"[^>]*>([^<]*)<").Groups[1].Value;

    /// <summary>
    /// The password is always abc123, so the stored hash can be checked.
    /// </summary>
    Dictionary<string, string> RegForm(string user, string co, string mail, string referrer = "") => new()
    {
        ["tbUserName"] = user, ["tbPassWord"] = "abc123", ["tbCoName"] = co, ["tbMan"] = "赵六", ["tbPhoto"] = "13700000000", ["tbTel"] = "",
        ["tbAddr"] = "上海路", ["tbMail"] = mail, ["tbQQ"] = "", ["推荐人"] = referrer, ["Button1"] = "注册",
    };

    /// <summary>
    /// The form is opened twice; as in the guest test below, the first request comes without a
    /// session yet.
    /// </summary>
    Browser AtRegister()
    {
        var b = new Browser(site);
        b.Get("Mall/UserReg.aspx");
        b.Get("Mall/UserReg.aspx");
        return b;
    }

    [Fact]
    public void VisitorRegistersAndTheReferrerGetsPoints()
    {
        ShopMember.Add(site, "m06ref");
        site.Exec("UPDATE 销售设置 SET 推荐积分=5 WHERE ID=1");
        var b = AtRegister();
        b.Post("Mall/UserReg.aspx", RegForm("m06new", "新公司06", "n06@x.cn", "m06ref"));
        Assert.Contains("恭喜您已注册成功，请立即登陆使用", b.Html);
        // The referrer is stored by its company name. A new member starts with 状态 0 at the 普通会员
        // level.
        Assert.Equal("新公司06|" + ShopMember.Hash("abc123") + "|0|m06ref公司|普通会员",
            site.Scalar("SELECT 公司||'|'||密码||'|'||状态||'|'||推荐人||'|'||会员等级 FROM Client WHERE 用户名='m06new'"));
        // The referrer gets the 推荐积分 set above, with one points record.
        Assert.Equal(5.0, site.Scalar("SELECT 会员积分 FROM Client WHERE 用户名='m06ref'"));
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM 积分明细 WHERE 客户名称='m06ref公司' AND 类别='推荐客户'"));
    }

    [Theory]
    [InlineData("", "公司A06", "r06@x.cn", "", "会员名与密码不能为空")]
    [InlineData("m06a", "", "r06@x.cn", "", "公司名称、姓名不能为空")]
    [InlineData("m06a", "公司A06", "ax.cn", "", "邮件地址错误")]
    [InlineData("m06taken", "公司A06", "r06@x.cn", "", "该用户名已被注册")]
    [InlineData("m06a", "m06taken公司", "r06@x.cn", "", "不能有相同的公司名称")]
    [InlineData("m06a", "公司A06", "r06@x.cn", "nobody06", "推荐人不存在")]
    public void RegistrationRefuses(string user, string co, string mail, string referrer, string message)
    {
        // The taken name is added once; every case of the theory finds it in the shared database.
        if (site.Scalar("SELECT COUNT(*) FROM Client WHERE 用户名='m06taken'") is 0L) ShopMember.Add(site, "m06taken");
        var b = AtRegister();
        b.Post("Mall/UserReg.aspx", RegForm(user, co, mail, referrer));
        Assert.Contains(message, b.Html);
        // No refused case may leave m06a behind.
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM Client WHERE 用户名='m06a'"));
    }

    [Fact]
    public void HomeShowsTheMembersAccount()
    {
        var b = ShopMember.LogIn(site, "m06home", out var id, out _);
        site.Exec("UPDATE Client SET 累计消费=12.5, 预存款=7, 会员积分=9 WHERE ID=$1", id);
        var html = b.Get("Mall/Default.aspx");
        // Money shows with two decimals, points as a whole number.
        Assert.Equal("12.50", Label(html, "累计消费"));
        Assert.Equal("7.00", Label(html, "预存款"));
        Assert.Equal("9", Label(html, "积分"));
    }

    [Fact]
    public void ReturnsListTotalsAndDeletesOnlyUnapproved()
    {
        var b = ShopMember.LogIn(site, "m06th", out _, out var co);
        site.Exec("INSERT INTO S_销售退货 (订单号, 客户名称, 日期, 数量, 订单金额, 状态) VALUES ('TH06-1', $1, '2026-12-01 10:00:00', 2, 20, '审核通过'), ('TH06-2', $1, '2026-12-02 10:00:00', 3, 30, '待审核')", co);
        site.Exec("INSERT INTO S_销售退货_明细 (订单号, 商品名称, 数量) VALUES ('TH06-2', '退货品', 3)");
        var html = b.Get("Mall/OrderThList.aspx");
        // 2 + 3 items; the total below is 20 + 30 = 50.
        Assert.Equal("5", Label(html, "lbCount"));
        // The label may carry text before the number, so only its end is checked.
        Assert.EndsWith("50.00", Label(html, "lbSum"));
        // newest first: TH06-2 is row 0
        b.Post("Mall/OrderThList.aspx", new() { ["OrderList$ctl01$ibDel.x"] = "1", ["OrderList$ctl01$ibDel.y"] = "1" });
        Assert.Contains("已审核订单不允许删除", b.Html);
        b.Post("Mall/OrderThList.aspx", new() { ["OrderList$ctl00$ibDel.x"] = "1", ["OrderList$ctl00$ibDel.y"] = "1" });
        Assert.Equal("TH06-1", site.Scalar("SELECT group_concat(订单号) FROM S_销售退货 WHERE 客户名称=$1", co));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_销售退货_明细 WHERE 订单号='TH06-2'"));
    }

    [Fact]
    public void GuestIsSentToLogInFromTheReturnsAndShortageLists()
    {
        var b = ShopMember.Desktop(site);
        b.Get("Mall/OrderThList.aspx"); // no session yet
        // Only that the page does not fail with a server error.
        Assert.True((int)b.Response.StatusCode < 500);
        Assert.Contains("请登录后留言", b.Get("Mall/OrderThList.aspx")); // the guest's session
        b = ShopMember.Desktop(site);
        b.Get("Mall/QueHuo.aspx");
        Assert.True((int)b.Response.StatusCode < 500);
    }

    [Fact]
    public void BrandStatisticsSumTheMembersLines()
    {
        var b = ShopMember.LogIn(site, "m06pp", out _, out var co);
        var day = DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd") + " 00:00:00";
        // The line of 别家 belongs to another client and must not be counted.
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 客户, 日期, 品牌, 数量, 合计) VALUES ('PP06', $1, $2, '甲牌', 2, 20), ('PP06', $1, $2, '乙牌', 1, 15), ('PP06', '别家', $2, '甲牌', 9, 90)", co, day);
        var html = b.Get("Mall/ShopPpState.aspx");
        // Only 甲牌 of this member: quantity 2, total 20.
        Assert.Contains("甲牌 2 20.00", html);
        Assert.Equal("3", Label(html, "lbCount"));
        // 2 + 1 = 3 items and 20 + 15 = 35.
        Assert.EndsWith("35.00", Label(html, "lbSum"));
    }

    [Fact]
    public void GroupBuyPutsItsGoodsInTheCart()
    {
        var b = ShopMember.LogIn(site, "m06tg", out var id, out _);
        site.Exec("INSERT INTO S_商品库存 (商品名称, 销售价格) VALUES ('团购品06', 12)");
        var pid = site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品名称='团购品06'");
        site.Exec("INSERT INTO F_团购 (订单号, 商品名称, 状态, 有效期) VALUES ('TG06', '团购套餐06', '正常', '2099-01-01 00:00:00')");
        site.Exec("INSERT INTO 推荐配置_明细 (订单号, 产品ID) VALUES ('TG06', $1)", pid);
        var html = b.Get("Mall/TuanGou.aspx");
        Assert.Contains("团购套餐06", html);
        // The buy button of the package's own row is found after its title.
        var row = Regex.Match(html, "团购套餐06.*?name=\"(dlTg\\$ctl\\d+\\$ImageButton1)\"", RegexOptions.Singleline).Groups[1].Value;
        b.Post("Mall/TuanGou.aspx", new() { [row + ".x"] = "1", [row + ".y"] = "1" });
        Assert.Contains("已加入购物车", b.Html);
        // One package puts its product in the cart at 销售价格 12.
        Assert.Equal("1.0|12.0", site.Scalar("SELECT 数量||'|'||合计金额 FROM 购物车 WHERE 客户ID=$1 AND 产品ID=$2", id, pid));
    }

    [Fact]
    public void CommissionDetailSumsTheReferredClientsOrders()
    {
        var b = ShopMember.LogIn(site, "m06mx", out _, out _);
        site.Exec("INSERT INTO S_订购单 (订单号, 客户名称, 销售日期, 订单金额) VALUES ('MX06-1', '下线06', $1, 40), ('MX06-2', '下线06', $1, 2.5)", DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + " 08:00:00");
        b.Get("Mall/TcDhTj.aspx"); // keeps the period in the session
        var html = b.Get("Mall/TcDhTjMx.aspx?Co=下线06");
        Assert.Contains("MX06-2", html);
        // 40 + 2.5 = 42.50.
        Assert.Equal("42.50", Label(html, "lbSum"));
    }

    [Fact]
    public void ShortageOrdersAreListedAndOnlyWaitingOnesDeleted()
    {
        var b = ShopMember.LogIn(site, "m06qh", out _, out var co);
        site.Exec("INSERT INTO 预定物资 (订单号, 客户名称, 日期, 状态) VALUES ('QH06-1', $1, '2026-12-01 00:00:00', '已受理'), ('QH06-2', $1, '2026-12-02 00:00:00', '待处理')", co);
        site.Exec("INSERT INTO 预定物资_明细 (订单号, 物资名称) VALUES ('QH06-2', '垫片')");
        var html = b.Get("Mall/QueHuo.aspx");
        Assert.Contains("QH06-1", html);
        Assert.Contains("QH06-2", html);
        // newest first: QH06-2 is row 0
        b.Post("Mall/QueHuo.aspx", new() { ["__EVENTTARGET"] = "OrderList$ctl01$ibDel" });
        Assert.Contains("已受理订单不允许删除", b.Html);
        b.Post("Mall/QueHuo.aspx", new() { ["__EVENTTARGET"] = "OrderList$ctl00$ibDel" });
        Assert.Equal("QH06-1", site.Scalar("SELECT group_concat(订单号) FROM 预定物资 WHERE 客户名称=$1", co));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 预定物资_明细 WHERE 订单号='QH06-2'"));
    }

    [Fact]
    public void ProductPageShowsTheProductOrSendsPhonesToTheWapShop()
    {
        var b = ShopMember.LogIn(site, "m06show", out _, out _);
        site.Exec("INSERT INTO S_商品库存 (商品名称, 计量单位, 品牌) VALUES ('展示品06', '箱', '丙牌')");
        var pid = site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品名称='展示品06'");
        // The member's cookies are used without following redirects, so a phone's redirect can be
        // read from Location.
        using var http = new HttpClient(new HttpClientHandler { CookieContainer = b.Cookies, AllowAutoRedirect = false });
        http.DefaultRequestHeaders.Add("User-Agent", "Mozilla/5.0 (Windows NT 10.0)");
        Assert.Contains("展示品06", http.GetStringAsync(site.Url("Mall/ProductShow.aspx?ID=" + pid)).Result);
        Assert.Contains("商品不存在或已下架", http.GetStringAsync(site.Url("Mall/ProductShow.aspx?ID=999999")).Result);
        http.DefaultRequestHeaders.Remove("User-Agent");
        http.DefaultRequestHeaders.Add("User-Agent", "Mozilla/5.0 (Linux; Android 14)");
        // A phone's User-Agent is sent to the wap shop instead of the page.
        Assert.Contains("/wap/productshow.aspx", http.GetAsync(site.Url("Mall/ProductShow.aspx?ID=" + pid)).Result.Headers.Location.ToString());
    }

    [Fact]
    public void ProductIsOrderedUpToItsWholeStock()
    {
        var was = site.Scalar("SELECT 缺货处理 FROM 销售设置");
        // This login reads '0'. The old value is put back right after, so later logins see it.
        site.Exec("UPDATE 销售设置 SET 缺货处理='0'"); // read at login: orders above the stock are refused
        var b = ShopMember.LogIn(site, "m06kc", out var id, out _);
        site.Exec("UPDATE 销售设置 SET 缺货处理=$1", was);
        site.Exec("INSERT INTO S_商品库存 (商品名称, 销售价格, 库存数, 起订量, 仓库, 上架) VALUES ('库存品06', 5, 3, 1, '总仓', 1)");
        var url = "Mall/ProductShow.aspx?ID=" + site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品名称='库存品06'");
        b.Get(url);
        // 4 asked with 3 in stock is refused; 3, the whole stock, is accepted.
        b.Post(url, new() { ["tbSn"] = "4", ["ImageButton1.x"] = "1", ["ImageButton1.y"] = "1" });
        Assert.Contains("库存不足", b.Html);
        b.Post(url, new() { ["tbSn"] = "3", ["ImageButton1.x"] = "1", ["ImageButton1.y"] = "1" });
        Assert.Contains("添加成功", b.Html);
        Assert.Equal(3.0, site.Scalar("SELECT 数量 FROM 购物车 WHERE 客户ID=$1", id));
    }

    [Theory]
    [InlineData("m06pw", "xx.cn", "客户邮件地址错误")]
    [InlineData("nobody06", "a@x.cn", "用户名不存在")]
    [InlineData("m06pw", "b@x.cn", "邮件地址不正确")]
    public void PasswordResetChecksTheAccountsMail(string user, string mail, string message)
    {
        if (site.Scalar("SELECT COUNT(*) FROM Client WHERE 用户名='m06pw'") is 0L)
        {
            ShopMember.Add(site, "m06pw");
            site.Exec("UPDATE Client SET 邮件='a@x.cn' WHERE 用户名='m06pw'");
        }
        var b = new Browser(site);
        b.Get("Mall/UserZhPass.aspx");
        b.Get("Mall/UserZhPass.aspx");
        b.Post("Mall/UserZhPass.aspx", new() { ["tbUserName"] = user, ["tbMail"] = mail, ["Button1"] = "x" });
        Assert.Contains(message, b.Html);
    }

    [Fact]
    public void PasswordIsNotResetWithoutTheMailedCode()
    {
        var b = new Browser(site);
        b.Get("Mall/UserZhPass.aspx");
        b.Get("Mall/UserZhPass.aspx");
        // No code was mailed in this session, so any code is refused.
        b.Post("Mall/UserZhPass.aspx", new() { ["tbCode"] = "123456", ["tbPass"] = "n1", ["tbPass2"] = "n1", ["Button2"] = "x" });
        Assert.Contains("邮件【验证码】不正确", b.Html);
    }

    [Fact]
    public void MallProductStatisticsSumTheMembersLines()
    {
        var b = ShopMember.LogIn(site, "m06comm", out _, out var co);
        var day = DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd") + " 00:00:00";
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 客户, 日期, 商品编号, 商品名称, 数量, 合计) VALUES ('CS06', $1, $2, 'C06', '统计品06', 2, 12), ('CS06', '别家', $2, 'C06', '统计品06', 5, 50)", co, day);
        var html = b.Get("Mall/ShopCommState.aspx");
        // Quantity 2, total 12.00 and an average price of 12 ÷ 2 = 6.00. The line of 别家 is left
        // out.
        Assert.Contains("统计品06</a> 2 12.00 6.00", html);
        Assert.Contains(">导出Excel</a>", html);
        Assert.Equal("2", Label(html, "lbCount"));
        Assert.EndsWith("12.00", Label(html, "lbSum"));
    }

    [Fact]
    public void RecommendedProductIsBoughtFromTheHome()
    {
        var b = ShopMember.LogIn(site, "m06buy", out var id, out _);
        site.Exec("INSERT INTO S_商品库存 (商品名称, 销售价格, 会员价格1, 起订量, 上架, 推荐, 排序, 仓库) VALUES ('推荐品06', 7, 6, 2, 1, 1, 9999, '总仓')");
        var pid = site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品名称='推荐品06'");
        var html = b.Get("Mall/Default.aspx");
        var row = Regex.Match(html, "推荐品06.*?name=\"(OrderList0\\$ctl\\d+)\\$tbSn0\"", RegexOptions.Singleline).Groups[1].Value;
        b.Post("Mall/Default.aspx", new() { ["__EVENTTARGET"] = row + "$buttBuy0", [row + "$tbSn0"] = "1" });
        // 1 is below the minimum order of 2.
        Assert.Contains("最低起订量2", b.Html);
        b.Post("Mall/Default.aspx", new() { ["__EVENTTARGET"] = row + "$buttBuy0", [row + "$tbSn0"] = "4" });
        Assert.Contains("已加入购物车", b.Html);
        // The member pays 会员价格1 (6), not 销售价格 (7): 4 × 6 = 24.
        Assert.Equal("4.0|6.0|24.0", site.Scalar("SELECT 数量||'|'||价格||'|'||合计金额 FROM 购物车 WHERE 客户ID=$1 AND 产品ID=$2", id, pid));
    }

    [Fact]
    public void HomeListsTheNewsAndTheCategoriesGoodsToBuy()
    {
        var b = ShopMember.LogIn(site, "m06tree", out var id, out _);
        site.Exec("INSERT INTO News (标题, 类别, 排序) VALUES ('首页新闻06', '新闻资讯', 9999)");
        site.Exec("INSERT INTO A_商品类别 (编号, 类别名称, 排序) VALUES ('96', '首页类06', -99)");
        // The product holds its category as '|' followed by the category's 编号.
        site.Exec("INSERT INTO S_商品库存 (商品名称, 销售价格, 上架, 商品类别, 排序, 仓库) VALUES ('类别品06', 8, 1, '|96', 9999, '总仓')");
        var html = b.Get("Mall/Default.aspx");
        Assert.Contains("首页新闻06</a>", html);
        var row = Regex.Match(html, "类别品06.*?name=\"(DataListTree1\\$ctl\\d+)\\$tbSnTree\"", RegexOptions.Singleline).Groups[1].Value;
        b.Post("Mall/Default.aspx", new() { ["__EVENTTARGET"] = row + "$buttBuyTree", [row + "$tbSnTree"] = "3" });
        Assert.Contains("已加入购物车", b.Html);
        // 3 × 8 = 24.
        Assert.Equal("3.0|8.0|24.0", site.Scalar("SELECT 数量||'|'||价格||'|'||合计金额 FROM 购物车 WHERE 客户ID=$1", id));
    }

    [Fact]
    public void BulkPurchaseOfferIsListedAndBoughtAtItsTierPrice()
    {
        site.Exec("INSERT INTO S_商品库存 (仓库, 商品编号, 商品名称, 计量单位) VALUES ('总仓', 'LC06', '量采品06', '个')");
        var staff = new Browser(site).Staff();
        staff.Get("Function/LiangCaiAdd.aspx");
        // Two price tiers: 9.5 from 10 items and 8.5 from 20.
        staff.Post("Function/LiangCaiAdd.aspx", new() { ["ddlCk"] = "总仓", ["ddlUser"] = "管理员", ["tbCommBh"] = "LC06", ["tbCommMc"] = "量采品06", ["标题"] = "量采标题06",
            ["发布日期"] = DateTime.Now.ToString("yyyy-MM-dd"), ["数量1"] = "10", ["价格1"] = "9.5", ["数量2"] = "20", ["价格2"] = "8.5", ["Button1"] = " 保 存 " });
        var b = ShopMember.LogIn(site, "m06lc", out var id, out _);
        var html = b.Get("Mall/LiangCai.aspx");
        Assert.Contains("量采标题06", html);
        var row = Regex.Match(html, "量采标题06.*?name=\"(dlTg\\$ctl\\d+)\\$tbSn\"", RegexOptions.Singleline).Groups[1].Value;
        // 25 reaches the 20 tier: 25 × 8.5 = 212.5.
        b.Post("Mall/LiangCai.aspx", new() { [row + "$tbSn"] = "25", [row + "$ibNcBuy.x"] = "1", [row + "$ibNcBuy.y"] = "1" });
        Assert.Contains("已加入购物车", b.Html);
        Assert.Equal("25.0|8.5|212.5", site.Scalar("SELECT 数量||'|'||价格||'|'||合计金额 FROM 购物车 WHERE 客户ID=$1", id));
    }

    [Fact]
    public void SecondPageListsTheThirteenthOffer()
    {
        site.Exec("INSERT INTO S_商品库存 (仓库, 商品编号, 商品名称, 计量单位) VALUES ('总仓', 'LCP06', '分页品06', '个')");
        var staff = new Browser(site).Staff();
        for (var i = 1; i <= 13; i++) // 12 offers a page (MallPSize), listed by 排序 descending
        {
            staff.Get("Function/LiangCaiAdd.aspx");
            // A lower 排序 for each later offer puts 分页量采13 last, after the 12 of the first page.
            staff.Post("Function/LiangCaiAdd.aspx", new() { ["ddlCk"] = "总仓", ["ddlUser"] = "管理员", ["tbCommBh"] = "LCP06", ["tbCommMc"] = "分页品06", ["标题"] = "分页量采" + i,
                ["发布日期"] = DateTime.Now.ToString("yyyy-MM-dd"), ["数量1"] = "1", ["价格1"] = "1", ["排序"] = (9000 - i).ToString(), ["Button1"] = " 保 存 " });
        }
        var b = ShopMember.LogIn(site, "m06pg", out _, out _);
        Assert.DoesNotContain("分页量采13", b.Get("Mall/LiangCai.aspx"));
        b.Post("Mall/LiangCai.aspx", new() { ["__EVENTTARGET"] = "AspNetPager", ["__EVENTARGUMENT"] = "2" });
        Assert.Contains("分页量采13", b.Html);
    }
}
