using Xunit;

namespace Web.Tests;

// Part 001: the page base (startup scripts on pages without a ScriptManager) and the site's own scripts that the
// pages load (www.bravero.co_CSS/FunScript.js under each folder name the pages give it, the dtree.js stand-in).
[Collection("site")]
public class Part001Tests
{
    readonly SiteFixture site;
    public Part001Tests(SiteFixture site) { this.site = site; }

    [Fact]
    public void PagesGetTheSitesScript()
    {
        var b = new Browser(site).Staff();
        Assert.Contains("src=\"../www.bravero.co_CSS/FunScript.js\"", b.Get("Product/CommUpTree.aspx"));
        Assert.Contains("function openwin(url, width, height)", b.Get("www.bravero.co_CSS/FunScript.js"));
        Assert.Contains("src=\"../talrinia_CSS/FunScript.js\"", b.Get("System/ProductTree.aspx"));
        Assert.Contains("function checknull(form)", b.Get("talrinia_CSS/FunScript.js"));
    }

    [Fact]
    public void CategoryTreesGetTheTreeScript()
    {
        var b = new Browser(site).Staff();
        var html = b.Get("Product/CommUpTree.aspx");
        Assert.Contains("src=\"../www.bravero.co_CSS/dtree.js\"", html);
        Assert.Contains("d = new dTree('d');", html);
        Assert.Contains("dTree.prototype.add = function (id, pid, name, url)", b.Get("www.bravero.co_CSS/dtree.js"));
    }

    [Fact]
    public void PrintButtonWritesItsStartupScript()
    {
        site.Exec("INSERT INTO S_订购单 (订单号, 快递公司) VALUES ('DD-0011', '顺丰速运')");
        var b = new Browser(site).Staff();
        b.Get("Function/KdPrint.aspx?OrderNo=DD-0011"); // a page without a ScriptManager
        b.Post("Function/KdPrint.aspx?OrderNo=DD-0011", new() { ["ddlType"] = "sf.jpg", ["Button2"] = " 打 印 " });
        Assert.Contains("preview();//]]></script>", b.Html);
    }
}
