using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests;

// The phone shop's member: a client row of its own, logged in through the login form's postback
// (the login page checks the licence on its first GET).
static class Wap
{
    public const string Hash123456 = "e10adc3949ba59abbe56e057f20f883e"; // md5("123456", 32)

    public static long NewMember(SiteFixture site, string user, double prepaid = 0, double points = 0)
    {
        site.Exec("INSERT INTO Client (用户名, 密码, 公司, 姓名, 手机, 地址, 会员等级, 仓库, 预存款, 会员积分) VALUES ($1, $2, $3, '联系人', '13900000000', '人民路1号', '普通会员', '总仓', $4, $5)",
            user, Hash123456, user + "公司", prepaid, points);
        return (long)site.Scalar("SELECT ID FROM Client WHERE 用户名=$1", user);
    }

    // A phone's browser: it names itself (pages read its User-Agent) and has seen the product list,
    // which sets the cookie cbPicShow that the cart and order pages read.
    public static Browser Phone(SiteFixture site)
    {
        var b = new Browser(site);
        var http = (HttpClient)typeof(Browser).GetField("http", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(b);
        http.DefaultRequestHeaders.UserAgent.ParseAdd("Mozilla/5.0 (iPhone; CPU iPhone OS 16_0 like Mac OS X) Mobile");
        b.SetCookie("cbPicShow", "True");
        return b;
    }

    public static Browser Login(SiteFixture site, string user)
    {
        var b = Phone(site);
        b.Post("Wap/Default.aspx?Type=Login", new() { ["tbHyUserName"] = user, ["tbHyPassWord"] = "123456", ["ibLogin"] = "登 录" });
        Assert.EndsWith("/Wap/Home.aspx", b.Location);
        b.Html = "";
        return b;
    }

    public static Browser Member(SiteFixture site, string user, double prepaid = 0, double points = 0)
    {
        NewMember(site, user, prepaid, points);
        return Login(site, user);
    }

    public static long NewGoods(SiteFixture site, string name, double price, double stock = 100, double min = 1, double max = 0, double points = 0, string tree = "|01")
    {
        site.Exec("INSERT INTO S_商品库存 (仓库, 商品编号, 商品名称, 计量单位, 销售价格, 库存数, 起订量, 限购数量, 积分, 上架, 新品, 推荐, 商品类别) VALUES ('总仓', $1, $1, '件', $2, $3, $4, $5, $6, 1, 1, 1, $7)",
            name, price, stock, min, max, points, tree);
        return (long)site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品名称=$1", name);
    }

    // An order of the member's company with one line of the goods.
    public static void NewOrder(SiteFixture site, string orderNo, string company, string goods, double qty, double price, string state = "待处理", double paid = 0)
    {
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 客户名称, 数量, 订单金额, 已收款, 状态, 收货状态, 联系人, 客户电话, 交货地址, 仓库) VALUES ($1, $2, $3, $4, $5, $6, $7, '未收货', '联系人', '139', '人民路1号', '总仓')",
            orderNo, DateTime.Now.ToString("yyyy-MM-dd 00:00:00"), company, qty, qty * price, paid, state);
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 商品编号, 商品名称, 仓库, 单位, 数量, 销售价, 合计, 客户, 日期) VALUES ($1, $2, $2, '总仓', '件', $3, $4, $5, $6, $7)",
            orderNo, goods, qty, price, qty * price, company, DateTime.Now.ToString("yyyy-MM-dd 00:00:00"));
    }

    // The postback of a button or link in a repeater row (its name as the page renders it).
    public static string Target(string html, string id) => Regex.Match(html, "__doPostBack\\(&#39;([^&]*" + id + ")&#39;|__doPostBack\\('([^']*" + id + ")'").Groups.Cast<Group>().Skip(1).First(g => g.Success).Value;
}

[Collection("site")]
public class Part043Tests
{
    readonly SiteFixture site;
    public Part043Tests(SiteFixture site) { this.site = site; }

    [Fact]
    public void LoginChecksTheMemberAndOpensTheHomePage()
    {
        Wap.NewMember(site, "wlogin");
        site.Exec("INSERT INTO Client (用户名, 密码, 公司, 会员等级, 状态) VALUES ('wpending', $1, 'wpending公司', '普通会员', '1')", Wap.Hash123456);
        var b = Wap.Phone(site);
        Assert.Contains("授权文件错误", b.Get("Wap/Default.aspx?Type=Login"));
        b.Post("Wap/Default.aspx?Type=Login", new() { ["tbHyUserName"] = "", ["tbHyPassWord"] = "123456", ["ibLogin"] = "登 录" });
        Assert.Contains("会员名称不能为空", b.Html);
        b.Post("Wap/Default.aspx?Type=Login", new() { ["tbHyUserName"] = "nobody", ["tbHyPassWord"] = "123456", ["ibLogin"] = "登 录" });
        Assert.Contains("会员用户名或手机号不存在", b.Html);
        b.Post("Wap/Default.aspx?Type=Login", new() { ["tbHyUserName"] = "wlogin", ["tbHyPassWord"] = "654321", ["ibLogin"] = "登 录" });
        Assert.Contains("会员帐号密码错误", b.Html);
        b.Post("Wap/Default.aspx?Type=Login", new() { ["tbHyUserName"] = "wpending", ["tbHyPassWord"] = "123456", ["ibLogin"] = "登 录" });
        Assert.Contains("待审核", b.Html);
        Assert.Null(b.Cookie("ShopClientID"));

        b = Wap.Login(site, "wlogin");
        Assert.Equal(site.Scalar("SELECT ID FROM Client WHERE 用户名='wlogin'").ToString(), b.Cookie("ShopClientID"));
        Assert.Equal(1L, site.Scalar("SELECT 登陆次数 FROM Client WHERE 用户名='wlogin'"));
        Assert.Contains("wlogin公司", b.Get("Wap/HyZx.aspx"));
    }

    [Fact]
    public void RegistrationAddsAMemberAndCreditsTheReferrer()
    {
        Wap.NewMember(site, "wreferrer", points: 10);
        site.Exec("UPDATE 销售设置 SET 推荐积分=5 WHERE ID=1");
        var b = new Browser(site);
        Dictionary<string, string> form(string user, string co, string referrer) => new()
        {
            ["tbUserName"] = user, ["tbPassWord"] = "abc123", ["tbCoName"] = co, ["tbMan"] = "李四", ["tbPhoto"] = "13700000000",
            ["tbAddr"] = "长江路2号", ["tbMail"] = "", ["tbQQ"] = "123", ["推荐人"] = referrer, ["__EVENTTARGET"] = "lbReg",
        };
        b.Get("Wap/HyReg.aspx");
        b.Post("Wap/HyReg.aspx", form("wnew", "新会员公司", "nobody"));
        Assert.Contains("推荐人不存在", b.Html);
        b.Post("Wap/HyReg.aspx", form("wreferrer", "另一公司", ""));
        Assert.Contains("该用户名已被注册", b.Html);
        b.Post("Wap/HyReg.aspx", form("wnew", "wreferrer公司", ""));
        Assert.Contains("不能有相同的公司名称", b.Html);
        b.Post("Wap/HyReg.aspx", form("wnew", "新会员公司", "wreferrer"));
        Assert.Contains("恭喜您已注册成功", b.Html);
        Assert.Equal("e99a18c428cb38d5f260853678922e03", site.Scalar("SELECT 密码 FROM Client WHERE 用户名='wnew'")); // md5("abc123")
        Assert.Equal("0", site.Scalar("SELECT 状态 FROM Client WHERE 用户名='wnew'"));
        Assert.Equal("wreferrer公司", site.Scalar("SELECT 推荐人 FROM Client WHERE 用户名='wnew'"));
        Assert.Equal(15.0, site.Scalar("SELECT 会员积分 FROM Client WHERE 用户名='wreferrer'"));
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM 积分明细 WHERE 客户名称='wreferrer公司' AND 类别='推荐客户'"));
        site.Exec("UPDATE 销售设置 SET 推荐积分=0 WHERE ID=1");
    }

    [Fact]
    public void MemberCentreShowsTheAccountAndSendsTheGuestToLogin()
    {
        var b = Wap.Member(site, "wcentre", prepaid: 88, points: 12);
        var html = b.Get("Wap/HyZx.aspx");
        Assert.Contains("88.00", html);
        Assert.Contains(">12<", html);
        var guest = Wap.Phone(site);
        guest.SetCookie("ShopClientID", "1");
        guest.Get("Wap/HyZx.aspx");
        Assert.EndsWith("Default.aspx?Type=Login", guest.Location);
    }

    [Fact]
    public void AnotherBrowserWithTheMembersIdCookieSeesNoneOfTheAccount()
    {
        var member = Wap.Member(site, "wcookie", prepaid: 66);
        Assert.Contains("wcookie公司", member.Get("Wap/HyZx.aspx"));
        var other = Wap.Phone(site);
        other.SetCookie("ShopClientID", member.Cookie("ShopClientID"));
        var html = other.Get("Wap/HyZx.aspx");
        Assert.DoesNotContain("wcookie公司", html);
        Assert.DoesNotContain("66.00", html);
    }

    [Fact]
    public void ExitEndsTheMembersSession()
    {
        var b = Wap.Member(site, "wexit");
        b.Get("Wap/Exit.aspx");
        Assert.EndsWith("Default.aspx", b.Location);
        Assert.True(string.IsNullOrEmpty(b.Cookie("ShopClientID")));
        Assert.True(string.IsNullOrEmpty(b.Cookie("NetAboutUser")));
        Assert.Contains("会话过期", b.Get("Wap/HyZx.aspx"));
    }

    [Fact]
    public void ProductPageCountsTheVisitAndFillsTheCartWithinItsLimits()
    {
        var id = Wap.NewGoods(site, "手机商品页", 12.5, stock: 3, min: 2, max: 6);
        var b = Wap.Member(site, "wshow");
        var client = site.Scalar("SELECT ID FROM Client WHERE 用户名='wshow'");
        var html = b.Get($"Wap/ProductShow.aspx?ID={id}");
        Assert.Contains("<h3>手机商品页</h3>", html);
        Assert.Contains("￥12.50/件", html);
        Assert.Contains("库存：3", html);
        Assert.Equal(1L, site.Scalar("SELECT 点击量 FROM S_商品库存 WHERE ID=$1", id));
        b.Post($"Wap/ProductShow.aspx?ID={id}", new() { ["prosum"] = "1", ["__EVENTTARGET"] = "toCart_goods" });
        Assert.Contains("最低起订量2件", b.Html);
        b.Post($"Wap/ProductShow.aspx?ID={id}", new() { ["prosum"] = "7", ["__EVENTTARGET"] = "toCart_goods" });
        Assert.Contains("最大限购6件", b.Html);
        b.Post($"Wap/ProductShow.aspx?ID={id}", new() { ["prosum"] = "4", ["__EVENTTARGET"] = "toCart_goods" });
        Assert.Contains("商品已添加", b.Html);
        Assert.Equal(50.0, site.Scalar("SELECT 合计金额 FROM 购物车 WHERE 客户ID=$1 AND 产品ID=$2", client, id));
        b.Post($"Wap/ProductShow.aspx?ID={id}", new() { ["prosum"] = "2", ["__EVENTTARGET"] = "buyNow_goods" });
        Assert.EndsWith("CartList.aspx", b.Location);
        Assert.Equal(2.0, site.Scalar("SELECT 数量 FROM 购物车 WHERE 客户ID=$1 AND 产品ID=$2", client, id));

        b.Get($"Wap/ProductShow.aspx?ID={id}");
        b.Post($"Wap/ProductShow.aspx?ID={id}", new() { ["__EVENTTARGET"] = "collect_goods" });
        Assert.Contains("已关注", b.Html);
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM 关注商品 WHERE 客户ID=$1 AND 产品ID=$2", client, id));
        b.Post($"Wap/ProductShow.aspx?ID={id}", new() { ["__EVENTTARGET"] = "collect_goods" });
        Assert.Contains("已取消关注", b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 关注商品 WHERE 客户ID=$1 AND 产品ID=$2", client, id));
    }

    [Fact]
    public void GuestMayBrowseTheProductButNotBuyIt()
    {
        var id = Wap.NewGoods(site, "手机游客商品", 5);
        var guest = Wap.Phone(site);
        guest.SetCookie("ShopClientID", "1");
        guest.Get($"Wap/ProductShow.aspx?ID={id}");
        guest.Post($"Wap/ProductShow.aspx?ID={id}", new() { ["prosum"] = "1", ["__EVENTTARGET"] = "toCart_goods" });
        Assert.Contains("未登录，不允许操作", guest.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 购物车 WHERE 产品ID=$1", id));
    }

    [Fact]
    public void ExpressPageShowsTheOrdersCarrier()
    {
        var b = Wap.Member(site, "wexpress");
        Wap.NewOrder(site, "WK-1", "wexpress公司", "快递商品", 1, 10);
        site.Exec("UPDATE S_订购单 SET 快递公司='顺丰', 快递单号='SF123' WHERE 订单号='WK-1'");
        var html = b.Get("Wap/OrderKuaiDi.aspx?OrderNo=WK-1");
        Assert.Contains("顺丰", html);
        Assert.Contains("postid=SF123", html);
        Assert.Contains("订单号不存在", b.Get("Wap/OrderKuaiDi.aspx?OrderNo=WK-none"));
        Wap.NewOrder(site, "WK-2", "wexpress另一公司", "快递商品", 1, 10);
        Assert.Contains("订单号不存在", b.Get("Wap/OrderKuaiDi.aspx?OrderNo=WK-2"));
    }

    [Fact]
    public void MessagePagesAndTheOldStartPageAnswer()
    {
        var b = new Browser(site);
        Assert.Contains("请通过手机浏览器登陆", b.Get("Wap/Error.aspx"));
        Assert.Contains("errorBack", b.Get("Wap/Error.2.aspx"));
        Assert.Contains("txtAddress", b.Get("Wap/ajax.aspx"));
        b = Wap.Member(site, "wstart");
        Assert.Contains("新品速递", b.Get("Wap/www.bravero.co.aspx")); // hands on to the home page
    }
}
