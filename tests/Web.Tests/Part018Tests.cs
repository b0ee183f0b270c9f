using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part018Tests
{
    readonly SiteFixture site;
    public Part018Tests(SiteFixture site) { this.site = site; }

    [Fact]
    public void ProfileShowsTheAccountAndSavesItsChanges()
    {
        // The member starts with a prepaid balance of 12.5, which the page shows with two decimals
        // as 12.50.
        var b = Wap.Member(site, "wprofile", prepaid: 12.5, points: 8);
        var html = b.Get("Wap/ShopEdit.aspx");
        Assert.Contains("value=\"wprofile公司\"", html);
        Assert.Contains("12.50", html);
        b.Post("Wap/ShopEdit.aspx", new() { ["tbCo"] = "wprofile新公司", ["tbMan"] = "新联系人", ["tbPhoto"] = "13600000000", ["tbAddr"] = "新路3号", ["tbQQ"] = "888", ["Button1"] = "x" });
        Assert.Contains("资料修改成功", b.Html);
        Assert.Equal("wprofile新公司", site.Scalar("SELECT 公司 FROM Client WHERE 用户名='wprofile'"));
        Assert.Equal("新路3号", site.Scalar("SELECT 地址 FROM Client WHERE 用户名='wprofile'"));
        Assert.Equal("888", site.Scalar("SELECT QQ FROM Client WHERE 用户名='wprofile'"));
    }

    [Fact]
    public void PasswordOnTheProfileNeedsTheOldOne()
    {
        var b = Wap.Member(site, "wprofpass");
        b.Get("Wap/ShopEdit.aspx");
        // An empty old password is refused before the new passwords are compared.
        b.Post("Wap/ShopEdit.aspx", new() { ["原密码"] = "", ["新密码"] = "1", ["新密码2"] = "1", ["Button2"] = "x" });
        Assert.Contains("原密码不能为空", b.Html);
        // 000000 is not the member's password, so the change is refused.
        b.Post("Wap/ShopEdit.aspx", new() { ["原密码"] = "000000", ["新密码"] = "abc123", ["新密码2"] = "abc123", ["Button2"] = "x" });
        Assert.Contains("原密码错误", b.Html);
        // This succeeds only if Wap.Member set the account's password to 123456.
        b.Post("Wap/ShopEdit.aspx", new() { ["原密码"] = "123456", ["新密码"] = "abc123", ["新密码2"] = "abc123", ["Button2"] = "x" });
        Assert.Contains("密码修改成功", b.Html);
        Assert.Equal("e99a18c428cb38d5f260853678922e03", site.Scalar("SELECT 密码 FROM Client WHERE 用户名='wprofpass'")); // md5("abc123")
    }
}
