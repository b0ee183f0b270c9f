using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part031Tests
{
    readonly SiteFixture site;
    public Part031Tests(SiteFixture site) { this.site = site; }

    Browser Staff()
    {
        var b = new Browser(site);
        b.Post("Login.aspx", new() { ["tbUserName"] = "管理员", ["tbPassWord"] = "123456", ["tbCode"] = b.CheckCode(), ["ImageButton1.x"] = "5", ["ImageButton1.y"] = "5" });
        b.Html = "";
        return b;
    }

    [Fact]
    public void WarehouseAddRefusesADuplicateName()
    {
        var b = Staff();
        b.Post("System/CkAdd.aspx", new() { ["仓库名称"] = "北仓", ["仓库地址"] = "北路1号", ["仓管员"] = "张三", ["电话"] = "123", ["备注"] = "B1", ["Button1"] = " 保 存 " });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal("北路1号", site.Scalar("SELECT 仓库地址 FROM A_仓库 WHERE 仓库名称='北仓'"));
        b.Post("System/CkAdd.aspx", new() { ["仓库名称"] = "北仓", ["Button1"] = " 保 存 " });
        Assert.Contains("仓库名称不能有重复", b.Html);
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM A_仓库 WHERE 仓库名称='北仓'"));
    }

    // The name of a control in the grid row that shows text.
    static string InRow(string html, string text, string control) =>
        html.Split("<tr").Where(r => r.Contains(">" + text + "<")).Select(r => System.Text.RegularExpressions.Regex.Match(r, "name=\"([^\"]*\\$" + control + ")\"").Groups[1].Value).First();

    [Fact]
    public void WarehouseDeleteKeepsTheSystemWarehouse()
    {
        site.Exec("INSERT INTO A_仓库 (仓库名称) VALUES ('南仓')");
        var b = Staff();
        b.Post("System/Ck.aspx", new() { ["ibUpdata.x"] = "1", ["ibUpdata.y"] = "1" });
        Assert.Contains("南仓", b.Html);
        var first = InRow(b.Html, "1", "buttDel");
        var south = InRow(b.Html, "南仓", "buttDel");
        b.Post("System/Ck.aspx", new() { [first + ".x"] = "1", [first + ".y"] = "1" });
        Assert.Contains("默认系统仓库不能删除", b.Html);
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM A_仓库 WHERE ID=1"));
        b.Post("System/Ck.aspx", new() { [south + ".x"] = "1", [south + ".y"] = "1" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM A_仓库 WHERE 仓库名称='南仓'"));
    }

    [Fact]
    public void MemberLevelAddChecksTheDiscount()
    {
        var b = Staff();
        b.Post("System/Hydj.aspx", new() { ["tbTitle"] = "金卡", ["tbZq"] = "1.5", ["btnAdd"] = " 添加 " });
        Assert.Contains("销售折扣错误", b.Html);
        b.Post("System/Hydj.aspx", new() { ["tbTitle"] = "金卡", ["tbZq"] = "0.85", ["btnAdd"] = " 添加 " });
        Assert.Equal(0.85, site.Scalar("SELECT 折扣 FROM A_会员等级 WHERE 名称='金卡'"));
    }

    [Fact]
    public void OpeningReceivableNeedsAKnownCustomer()
    {
        site.Exec("INSERT INTO Client (公司, 姓名) VALUES ('期初公司', '李四')");
        var b = Staff();
        b.Post("Client/ChuShiYsk.aspx", new() { ["RadioButtonList1"] = "客户应收款", ["tbCo"] = "无此公司", ["tbMan"] = "李四", ["tbPrice"] = "100", ["tbDate"] = "2026-12-01", ["Button1"] = "Button1" });
        Assert.Contains("该客户不存在", b.Html);
        b.Post("Client/ChuShiYsk.aspx", new() { ["RadioButtonList1"] = "客户应收款", ["tbCo"] = "期初公司", ["tbMan"] = "李四", ["tbPrice"] = "0", ["tbDate"] = "2026-12-01", ["Button1"] = "Button1" });
        Assert.Contains("客户初始欠款金额不能小于0", b.Html);
        b.Post("Client/ChuShiYsk.aspx", new() { ["RadioButtonList1"] = "客户应收款", ["tbCo"] = "期初公司", ["tbMan"] = "李四", ["tbPrice"] = "250", ["tbDate"] = "2026-12-01", ["Button1"] = "Button1" });
        Assert.Contains("期初建帐完成", b.Html);
        Assert.Equal(250.0, site.Scalar("SELECT 订单金额 FROM S_销售单 WHERE 客户名称='期初公司'"));
    }

    [Fact]
    public void DataBackupCopiesTheDatabase()
    {
        var b = Staff();
        b.Get("System/DataBak.aspx");
        b.Post("System/DataBak.aspx", new() { ["Button1"] = "新建备份" });
        Assert.Contains("备份成功", b.Html);
        Assert.Contains("备份数据", b.Html);
        Assert.NotEmpty(Directory.GetFiles(Path.Combine(site.Site, "www.bravero.co_DataBak")));
    }
}
