using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part017Tests
{
    readonly SiteFixture site;
    public Part017Tests(SiteFixture site) { this.site = site; }

    [Fact]
    public void NewsArticleShowsAndCountsItsReads()
    {
        site.Exec("INSERT INTO News (标题, 内容, 类别, 排序, 点击量) VALUES ('P17帮助', 'P17正文', '帮助中心', 1, 0)");
        var id = site.Scalar("SELECT ID FROM News WHERE 标题='P17帮助'");
        // Guest opens the page as a visitor, so each view adds one read.
        var b = Part015Tests.Guest(site, "Shop/NewsShow.aspx?ID=" + id);
        Assert.Contains("P17正文", b.Html);
        // One view moves 点击量 from 0 to 1.
        Assert.Equal(1L, site.Scalar("SELECT 点击量 FROM News WHERE ID=" + id));
    }

    [Fact]
    public void HelpListShowsTheChosenArticle()
    {
        var staff = Part015Tests.Staff(site);
        staff.Get("ShopAdmin/NewsAdd.aspx");
        staff.Post("ShopAdmin/NewsAdd.aspx", new() { ["tbTitle"] = "P17列表", ["xType"] = "帮助中心", ["tbOrder"] = "0", ["content1"] = "P17列表正文", ["Button1"] = "保存" });
        staff.Get("ShopAdmin/News.aspx");
        // ASP.NET names each radio item of a list "List$index", so "$6" posts the seventh item,
        // which the posted 帮助中心 value must match.
        Assert.Contains("P17列表", staff.Post("ShopAdmin/News.aspx", new() { ["RadioButtonList1"] = "帮助中心", ["__EVENTTARGET"] = "RadioButtonList1$6" }));
        var id = site.Scalar("SELECT ID FROM News WHERE 标题='P17列表'");
        var b = Part015Tests.Guest(site, "Shop/ShopNews.aspx?ID=" + id);
        Assert.Contains("ShopNews.aspx?ID=" + id + "\">P17列表</a>", b.Html);
        Assert.Contains("P17列表正文", b.Html);
        Assert.Equal(1L, site.Scalar("SELECT 点击量 FROM News WHERE ID=" + id));
    }

    [Fact]
    public void HelpListWithAnUnknownArticleStillShowsTheList()
    {
        site.Exec("INSERT INTO News (标题, 内容, 类别, 排序, 点击量) VALUES ('P17未知', 'P17未知正文', '帮助中心', 99, 0)");
        // ID "abc" is not a number. The page must still answer 200 and show the whole help list.
        var b = Part015Tests.Guest(site, "Shop/ShopNews.aspx?ID=abc");
        Assert.Equal(System.Net.HttpStatusCode.OK, b.Response.StatusCode);
        Assert.Contains("P17未知", b.Html);
    }

    [Fact]
    public void ShopReturnsListTotalsAndLinksEachPrint()
    {
        var b = ShopMember.LogIn(site, "m17th", out _, out var co);
        // The return is filed under the member's own company (co), so it shows in that member's
        // list.
        site.Exec("INSERT INTO S_销售退货 (订单号, 客户名称, 日期, 数量, 订单金额, 状态) VALUES ('TH17-1', $1, '2026-12-01 10:00:00', 2, 20, '待审核')", co);
        var html = b.Get("Shop/OrderThList.aspx");
        Assert.Contains("SellXsThPrint.aspx?OrderNo=TH17-1", html);
        Assert.Contains("￥20.00", html);
    }
}
