using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part021Tests
{
    readonly SiteFixture site;
    public Part021Tests(SiteFixture site) { this.site = site; }

    // A page of the test's own that hosts both pager controls as the program's pages register them.
    const string Host = """
<%@ Page Language="C#" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>
<script runat="server">
void Page_Load(object sender, EventArgs e)
{
    System.Data.DataTable t = new System.Data.DataTable();
    t.Columns.Add("N");
    for (int i = 1; i <= 25; i++) t.Rows.Add("row" + i);
    PagedDataSource p = new PagedDataSource();
    p.DataSource = t.DefaultView; p.AllowPaging = true; p.PageSize = 10;
    GvData.DataSource = p; GvData.DataBind();
    MyPage.Initinc(p, GvData, null, MyPage.lbTotalCount, MyPage.lbCurrentIndex, MyPage.lbTotalIndex, MyPage.lbTotalCount2,
        MyPage.btnFirstPage, MyPage.btnPrevPage, MyPage.btnNextPage, MyPage.btnLastPage);
}
</script>
<html><body><form id="form1" runat="server">
<asp:GridView ID="GvData" runat="server" />
<uc1:PageNavigator ID="MyPage" runat="server" />
<uc1:PageNavigator2 ID="MyPage2" runat="server" DataId="GvData" PageSize="0" />
</form></body></html>
""";

    [Fact]
    public void PagersShowAndPage()
    {
        File.WriteAllText(Path.Combine(site.Site, "PagerHost.aspx"), Host);
        var b = new Browser(site);
        var html = b.Get("PagerHost.aspx");
        Assert.Contains("共25条记录", html);
        Assert.Contains("第1页", html);
        Assert.Contains("row1<", html);
        Assert.Contains("LastPage('GvData',0)", html); // PageNavigator2 writes its DataId and PageSize
        b.Post("PagerHost.aspx", new() { ["__EVENTTARGET"] = "MyPage$btnNextPage" });
        Assert.Contains("第2页", b.Html);
        Assert.Contains("row11<", b.Html);
        Assert.DoesNotContain("row1<", b.Html);
    }
}
