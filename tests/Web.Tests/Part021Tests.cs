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

    [Fact]
    public void FreightAreasOfACourierAreAddedPricedAndDeleted()
    {
        var b = Part015Tests.Staff(site);
        const string page = "Shop/YunFei.aspx?T=P21快递";
        b.Get(page);
        b.Post(page, new() { ["省份"] = "", ["Button1"] = "x" });
        Assert.Contains("未选择省份", b.Html);
        b.Post(page, new() { ["省份"] = "浙江", ["Button1"] = "x" });
        b.Post(page, new() { ["省份"] = "浙江", ["Button1"] = "x" });
        Assert.Contains("省份已经存在", b.Html);
        b.Post(page, new() { ["首重"] = "1", ["首重费用"] = "8", ["Button4"] = "x" }); // no province chosen: nothing is saved
        Assert.Contains("未选择省份", b.Html);
        b.Post(page, new() { ["lbSF"] = "浙江", ["__EVENTTARGET"] = "lbSF" }); // choosing the province loads its rates
        b.Post(page, new() { ["lbSF"] = "浙江", ["首重"] = "1", ["首重费用"] = "8", ["续重"] = "1", ["续重费用"] = "2", ["备注"] = "江浙", ["Button4"] = "x" });
        Assert.Contains("保存成功", b.Html);
        Assert.Equal(8.0, site.Scalar("SELECT 首重费用 FROM 配送方式_省 WHERE 快递公司='P21快递' AND 省份='浙江'"));
        b.Post(page, new() { ["lbSF"] = "浙江", ["Button2"] = "x" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 配送方式_省 WHERE 快递公司='P21快递'"));
        b.Post(page, new() { ["Button5"] = "x" });
        Assert.Contains("已全部添加", b.Html);
        Assert.Equal(31L, site.Scalar("SELECT COUNT(*) FROM 配送方式_省 WHERE 快递公司='P21快递'")); // every province of the list
    }

    [Fact]
    public void SfRatesOfTheProvincesAreKept()
    {
        var b = new Browser(site);
        Assert.Contains("======    有设置的省份    ======", b.Get("Shop/YunFei_Sf.aspx"));
        b.Post("Shop/YunFei_Sf.aspx", new() { ["Button5"] = "x" });
        Assert.Equal(34L, site.Scalar("SELECT COUNT(*) FROM 单价_配送方式 WHERE 类型='顺丰'"));
        b.Post("Shop/YunFei_Sf.aspx", new() { ["lbSF"] = "江苏", ["__EVENTTARGET"] = "lbSF" });
        b.Post("Shop/YunFei_Sf.aspx", new() { ["lbSF"] = "江苏", ["首重"] = "1", ["首重费用"] = "12", ["续重"] = "1", ["续重费用"] = "x", ["备注"] = "苏", ["Button4"] = "x" });
        Assert.Equal(12.0, site.Scalar("SELECT 首重费用 FROM 单价_配送方式 WHERE 省份='江苏'"));
        Assert.Equal(0.0, site.Scalar("SELECT 续重费用 FROM 单价_配送方式 WHERE 省份='江苏'")); // not a number: stored as 0
        Assert.Contains("江苏 (1公斤, 1公斤)", b.Html);
        b.Post("Shop/YunFei_Sf.aspx", new() { ["省份"] = "江苏", ["Button1"] = "x" }); // adding a listed province resets its rates
        Assert.Equal(0.0, site.Scalar("SELECT 首重费用 FROM 单价_配送方式 WHERE 省份='江苏'"));
        b.Post("Shop/YunFei_Sf.aspx", new() { ["lbSF"] = "江苏", ["Button2"] = "x" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 单价_配送方式 WHERE 省份='江苏'"));
    }

    [Fact]
    public void AddingOneProvinceWithoutRatesStoresItsRecord()
    {
        site.Exec("DELETE FROM 单价_配送方式 WHERE 类型='顺丰' AND 省份='台湾'");
        var b = new Browser(site);
        b.Get("Shop/YunFei_Sf.aspx");
        b.Post("Shop/YunFei_Sf.aspx", new() { ["省份"] = "台湾", ["Button1"] = "x" });
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM 单价_配送方式 WHERE 类型='顺丰' AND 省份='台湾'"));
    }
}
