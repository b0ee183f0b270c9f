using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part008Tests
{
    readonly SiteFixture site;
    public Part008Tests(SiteFixture site) { this.site = site; }

    [Fact]
    public void NewsListShowsNewsOrNotices()
    {
        site.Exec("INSERT INTO News (标题, 类别, 排序, 日期) VALUES ('新闻08', '新闻资讯', 1, '2026-12-01 00:00:00'), ('公告08', '活动公告', 1, '2026-12-01 00:00:00')");
        var b = ShopMember.LogIn(site, "m08news", out _, out _);
        var html = b.Get("Mall/NewsList.aspx");
        Assert.Contains("新闻08", html);
        Assert.DoesNotContain("公告08", html);
        html = b.Get("Mall/NewsList.aspx?Type=活动公告");
        Assert.Contains("公告08", html);
        Assert.DoesNotContain("新闻08", html);
    }
}
