using System.Text.RegularExpressions;
using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part007Tests
{
    readonly SiteFixture site;
    public Part007Tests(SiteFixture site) { this.site = site; }

    const string AdminHash = "e10adc3949ba59abbe56e057f20f883e"; // md5("123456", 32)

    Dictionary<string, string> LoginForm(string user, string pass, string code) => new()
    {
        ["tbUserName"] = user, ["tbPassWord"] = pass, ["tbCode"] = code, ["ImageButton1.x"] = "5", ["ImageButton1.y"] = "5",
    };

    [Fact]
    public void LoginPagesAnswerWithTheLicenceMessage()
    {
        var b = new Browser(site);
        Assert.Contains("授权文件错误", b.Get("Login.aspx"));
        Assert.Contains("授权文件错误", b.Get("MallGysLogin.aspx"));
        Assert.Contains("授权文件错误", b.Get("www.bravero.co.aspx?UserName=管理员&UserPass=" + AdminHash));
        Assert.Contains("授权文件错误", b.Get("BraveroLoginPage.aspx?UserName=管理员&UserPass=" + AdminHash));
        Assert.Contains("授权文件错误", b.Get("torvivik.aspx?UserName=guest&UserPass=x"));
    }

    [Theory]
    [InlineData("", "123456", true, "登陆帐号不能为空")]
    [InlineData("管理员", "", true, "登陆密码不能为空")]
    [InlineData("管理员", "123456", false, "验证码错误")]
    [InlineData("nobody", "123456", true, "用户不存在")]
    [InlineData("管理员", "654321", true, "员工登陆密码错误")]
    public void StaffLoginRefusesBadInput(string user, string pass, bool rightCode, string message)
    {
        var b = new Browser(site);
        var code = b.CheckCode();
        b.Post("Login.aspx", LoginForm(user, pass, rightCode ? code : "x" + code));
        Assert.Contains(message, b.Html);
        Assert.Null(b.Cookie("LoginUser"));
    }

    [Fact]
    public void StaffLoginSetsUpTheSession()
    {
        var b = new Browser(site);
        b.SetCookie("Bravero_CoName", "x");
        Assert.Contains("会话过期", b.Get("BraveroLoginPage.aspx"));
        b.Post("Login.aspx", LoginForm("管理员", "123456", b.CheckCode()));
        Assert.Equal("%e7%ae%a1%e7%90%86%e5%91%98", b.Cookie("LoginUser").ToLower());
        Assert.Equal("%e8%ae%a2%e8%b4%a7%e7%b3%bb%e7%bb%9f", b.Cookie("SiteTitle").ToLower()); // SysInit read A_企业信息
        // the session now passes ChkBraveroLogin: BraveroLoginPage hands on to www.bravero.co.aspx
        var html = b.Get("BraveroLoginPage.aspx");
        Assert.DoesNotContain("会话过期", html);
        Assert.Contains("form1", html);
    }

    [Fact]
    public void TheStaffNameCookieAloneOpensNoStaffPage()
    {
        var b = new Browser(site);
        b.SetCookie("LoginUser", "%e7%ae%a1%e7%90%86%e5%91%98"); // 管理员, as the login sets it
        Assert.Contains("会话过期", b.Get("torvivik.aspx"));
        Assert.Contains("会话过期", b.Get("System/Brand.aspx"));
        b.Post("Login.aspx", LoginForm("管理员", "123456", b.CheckCode()));
        Assert.Contains("FrameMain", b.Get("torvivik.aspx"));
        Assert.DoesNotContain("会话过期", b.Get("System/Brand.aspx"));
        Assert.Equal(System.Net.HttpStatusCode.OK, b.Response.StatusCode);
    }

    [Fact]
    public void ExitEndsTheSession()
    {
        var b = new Browser(site);
        b.Post("Login.aspx", LoginForm("管理员", "123456", b.CheckCode()));
        b.Get("Exit.aspx");
        Assert.EndsWith("Login.aspx", b.Location);
        Assert.True(string.IsNullOrEmpty(b.Cookie("LoginUser")));
        b.SetCookie("Bravero_CoName", "x");
        Assert.Contains("会话过期", b.Get("BraveroLoginPage.aspx"));
    }

    [Fact]
    public void StartPageShowsMemberLoginAndHandsItOn()
    {
        var b = new Browser(site);
        var html = b.Get("Default.aspx");
        Assert.Contains("tbHyUserName", html);
        Assert.DoesNotContain("TextBox1", html);
        var code = b.CheckCode();
        b.Get("Default.aspx");
        b.Post("Default.aspx", new() { ["tbHyUserName"] = "guest", ["tbHyPassWord"] = "", ["tbHyCode"] = code, ["ImageButton2.x"] = "1", ["ImageButton2.y"] = "1" });
        Assert.Contains("登陆密码不能为空", b.Html);
        b.Post("Default.aspx", new() { ["tbHyUserName"] = "guest", ["tbHyPassWord"] = "123456", ["tbHyCode"] = code, ["ImageButton2.x"] = "1", ["ImageButton2.y"] = "1" });
        Assert.Contains("torvivik.aspx?UserName=guest&UserPass=" + AdminHash, b.Location);
    }

    [Fact]
    public void SupplierLogin()
    {
        site.Exec("INSERT INTO 供应商 (公司, 用户名, 密码, 状态, 仓库) VALUES ('甲供应商', 'gys1', $1, '0', '总仓'), ('乙供应商', 'gys2', $1, '1', '')", AdminHash);
        var b = new Browser(site);
        var code = b.CheckCode();
        b.Post("MallGysLogin.aspx", LoginForm("gys1", "bad", code));
        Assert.Contains("供应商登陆密码错误", b.Html);
        b.Post("MallGysLogin.aspx", LoginForm("gys2", "123456", code));
        Assert.Contains("锁定或待审核", b.Html);
        b.Post("MallGysLogin.aspx", LoginForm("gys1", "123456", code));
        // logged in (its cookie, its count); SysInitGys then stops at the page key: no licence file ships
        Assert.Contains("zalrolio.txt", b.Html);
        Assert.NotNull(b.Cookie("LoginGysName"));
        Assert.Equal(1L, site.Scalar("SELECT 登陆次数 FROM 供应商 WHERE 用户名='gys1'"));
        Assert.Contains("供应商管理后台", b.Get("Gys/torvivik.aspx"));
    }

    [Fact]
    public void DemoStoresTheTypedKeyEncoded()
    {
        var b = new Browser(site);
        b.Get("Demo.aspx");
        b.Post("Demo.aspx", new() { ["TextBox1"] = "typed-key", ["Button1"] = "新授权" });
        Assert.Contains("操作成功", b.Html);
        var stored = File.ReadAllBytes(Path.Combine(site.Site, "License.md5"));
        Assert.NotEmpty(stored);
        Assert.DoesNotContain("typed-key", System.Text.Encoding.ASCII.GetString(stored));
        Assert.False(File.Exists(Path.Combine(site.Site, "AuthCode.md5")));
    }

    [Fact]
    public void UpDataRecountsOrdersFromTheirLines()
    {
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 数量, 订单金额, 运费, 优惠金额) VALUES ('DD-1', '2026-12-01 10:00:00', 0, 0, 5, 1), ('DD-2', '2026-12-02 10:00:00', 3, 30, 0, 0)");
        site.Exec("INSERT INTO S_订购单_明细 (订单号, 日期, 数量, 合计) VALUES ('DD-1', '2026-12-01 10:00:00', 2, 20), ('DD-1', '2026-12-01 10:00:00', 1, 10), ('DD-9', '2026-12-03 10:00:00', 1, 1)");
        var b = new Browser(site);
        Assert.Contains("Panel1", b.Get("_UpData.aspx?ytUpdate=data"));
        b.Post("_UpData.aspx", new() { ["tbBeginDate"] = "2026-11-30", ["tbEndDate"] = "2026-12-31", ["__EVENTTARGET"] = "ibUpdata0" });
        Assert.Contains("完成", b.Html);
        Assert.Equal(3.0, site.Scalar("SELECT 数量 FROM S_订购单 WHERE 订单号='DD-1'"));
        Assert.Equal(34.0, site.Scalar("SELECT 订单金额 FROM S_订购单 WHERE 订单号='DD-1'"));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_订购单 WHERE 订单号='DD-2'"));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_订购单_明细 WHERE 订单号='DD-9'"));
    }

    [Fact]
    public void RegistrationPageAndStaffMainWindowShow()
    {
        var b = new Browser(site);
        Assert.Contains("tbUserName", b.Get("HyReg.aspx"));
        Assert.Contains("会话过期", b.Get("torvivik.aspx"));
        b.Post("Login.aspx", LoginForm("管理员", "123456", b.CheckCode()));
        var html = b.Get("torvivik.aspx");
        Assert.Contains("<frame name=\"FrameMenu\" src=\"Menu.htm\" />", html);
        Assert.Contains("<frame id=\"FrameMain\" name=\"FrameMain\" />", html);
        var menu = b.Get("Menu.htm");
        Assert.Contains("<base target=\"FrameMain\" />", menu);
        foreach (var page in new[] { "Product/Index.aspx", "Stat/SellStat.aspx", "System/Bank.aspx", "Client/GysIndex.aspx", "Money/index.aspx", "Function/Bjd.aspx", "ShopAdmin/SellOrder.aspx", "ShopAdmin/SellAdd.aspx", "Shop/CartDr.aspx", "Shop/YunFei_Sf.aspx", "Mall/AdPic.aspx" })
            Assert.Contains("<a href=\"" + page + "\">", menu);
        Assert.DoesNotContain("Product/Edit.aspx", menu); // opens with a query string only
    }

    // Each page a menu links opens without an exception; a page that checks its page key on the first GET
    // stops there (the missing key file, or the key's encryption). None is a dialog that, opened without its
    // opener's dialogArguments, sends the window to Exit.aspx (logging out).
    internal static void MenuLinksOpen(Browser b, string menu)
    {
        var dir = menu.Contains('/') ? menu[..(menu.LastIndexOf('/') + 1)] : "";
        foreach (Match m in Regex.Matches(b.Get(menu), "<a href=\"([^\"]+)\">"))
        {
            var html = b.Get(dir + m.Groups[1].Value);
            Assert.True((int)b.Response.StatusCode < 500 || html.Contains("zalrolio.txt") || html.Contains("FunClass.Encrypt"), m.Groups[1].Value);
            Assert.False(Regex.IsMatch(html, @"^\s*if \(window\.dialogArguments == null\) parent\.location\.href = '\.\./Exit\.aspx'", RegexOptions.Multiline), m.Groups[1].Value);
        }
    }

    [Fact]
    public void StaffMenuLinksOpen()
    {
        var b = new Browser(site);
        b.Post("Login.aspx", LoginForm("管理员", "123456", b.CheckCode()));
        MenuLinksOpen(b, "Menu.htm");
    }
}
