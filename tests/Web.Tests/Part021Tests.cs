using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part021Tests
{
    readonly SiteFixture site;
    public Part021Tests(SiteFixture site) { this.site = site; }

    // A page of the test's own that hosts the pagers as the program's pages register them and hands its query over.
    const string Host = """
<%@ Page Language="C#" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>
<script runat="server">
void Page_Load(object sender, EventArgs e)
{
    if (!IsPostBack) { MyPage.Total = 1; MyPage.Query = "SELECT 仓库名称 FROM A_仓库 WHERE 仓库名称 Like 'row%' ORDER BY ID"; }
}
</script>
<html><body><form id="form1" runat="server">
<asp:GridView ID="GvData" runat="server" />
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="10" ShowType="ShowArrow" />
<uc1:PageNavigator2 ID="MyPage2" runat="server" DataId="GvData" PageSize="0" />
</form></body></html>
""";

    [Fact]
    public void PagerRunsTheQueryAndPages()
    {
        for (int i = 1; i <= 25; i++) site.Exec("INSERT INTO A_仓库 (仓库名称) VALUES ($1)", "row" + i);
        File.WriteAllText(Path.Combine(site.Site, "PagerHost.aspx"), Host);
        var b = new Browser(site);
        var html = b.Get("PagerHost.aspx");
        Assert.Contains("共25条记录", html);
        Assert.Contains("第1页", html);
        Assert.Contains("row1<", html);
        Assert.DoesNotContain("row11<", html);
        Assert.Contains("LastPage('GvData',0)", html); // PageNavigator2 writes its DataId and PageSize
        b.Post("PagerHost.aspx", new() { ["__EVENTTARGET"] = "MyPage$btnNextPage" });
        Assert.Contains("第2页", b.Html);
        Assert.Contains("row11<", b.Html);
        Assert.DoesNotContain("row1<", b.Html);
        b.Post("PagerHost.aspx", new() { ["__EVENTTARGET"] = "MyPage$btnLastPage" });
        Assert.Contains("row25<", b.Html);
        Assert.Contains("第3页", b.Html);
    }
}
