using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part035Tests
{
    readonly SiteFixture site;
    public Part035Tests(SiteFixture site) { this.site = site; }

    Browser Staff(string user = "管理员")
    {
        var b = new Browser(site).Staff(user);
        b.Html = "";
        return b;
    }

    [Fact]
    public void CustomerAddRefusesADuplicateCompany()
    {
        var b = Staff();
        b.Get("Client/Add.aspx");
        b.Post("Client/Add.aspx", new() { ["tbCoName"] = "新客户公司", ["tbName"] = "王五", ["tbMoveTel"] = "13800000000", ["tbUserName"] = "wangwu", ["tbPassWord"] = "abc", ["Button1"] = "Button1" });
        Assert.Equal("王五", site.Scalar("SELECT 姓名 FROM Client WHERE 公司='新客户公司'"));
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", site.Scalar("SELECT 密码 FROM Client WHERE 用户名='wangwu'")); // md5("abc")
        b.Get("Client/Add.aspx");
        b.Post("Client/Add.aspx", new() { ["tbCoName"] = "新客户公司", ["Button1"] = "Button1" });
        Assert.Contains("公司名称不能有重复", b.Html);
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM Client WHERE 公司='新客户公司'"));
    }

    // A bank account as staff add it on System/Bank.aspx (the accounts the payment pages read).
    void Bank(Browser b, string bank, string amount)
    {
        b.Get("System/Bank.aspx");
        b.Post("System/Bank.aspx", new() { ["tbBank"] = bank, ["tbZh"] = "6222035", ["tbJq"] = amount, ["btnAdd"] = "添 加" });
    }

    [Fact]
    public void TopUpRefundAndRebateMoveTheBalances()
    {
        site.Exec("INSERT INTO Client (公司, 姓名, 预存款) VALUES ('充值公司', '赵六', 0)");
        var b = Staff();
        Bank(b, "充值银行", "100");
        var form = new Dictionary<string, string> { ["tbCo"] = "充值公司", ["tbMan"] = "赵六", ["tbPrice"] = "0", ["ddlBank"] = "充值银行", ["tbDate"] = "2026-12-01", ["Button1"] = " 保 存 " };
        b.Get("Client/HuiYuanCz.aspx");
        Assert.Contains("<option value=\"充值银行\">", b.Html);
        b.Post("Client/HuiYuanCz.aspx", form);
        Assert.Contains("充值金额不能小于0", b.Html);
        form["tbPrice"] = "50";
        b.Post("Client/HuiYuanCz.aspx", form);
        Assert.Contains("充值成功", b.Html);
        Assert.Equal(50.0, site.Scalar("SELECT 预存款 FROM Client WHERE 公司='充值公司'"));
        Assert.Equal(150.0, site.Scalar("SELECT 金额 FROM A_银行 WHERE 银行='充值银行'"));
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM M_收付款 WHERE 客户名称='充值公司' AND 收付方式='会员充值' AND 类别='收入'"));

        // refund: not more than the prepaid balance
        form["tbPrice"] = "80";
        b.Get("Client/CzTk.aspx");
        b.Post("Client/CzTk.aspx", form);
        Assert.Contains("退款金额大于预存款余额", b.Html);
        form["tbPrice"] = "20";
        b.Post("Client/CzTk.aspx", form);
        Assert.Contains("退款成功", b.Html);
        Assert.Equal(30.0, site.Scalar("SELECT 预存款 FROM Client WHERE 公司='充值公司'"));
        Assert.Equal(130.0, site.Scalar("SELECT 金额 FROM A_银行 WHERE 银行='充值银行'"));

        // rebate: paid from the bank, not more than its balance
        form["tbPrice"] = "500";
        b.Get("Client/HuiYuanFl.aspx");
        b.Post("Client/HuiYuanFl.aspx", form);
        Assert.Contains("付款银行账号余额不足", b.Html);
        form["tbPrice"] = "10";
        b.Post("Client/HuiYuanFl.aspx", form);
        Assert.Equal(40.0, site.Scalar("SELECT 预存款 FROM Client WHERE 公司='充值公司'"));
        Assert.Equal(120.0, site.Scalar("SELECT 金额 FROM A_银行 WHERE 银行='充值银行'"));
    }

    [Fact]
    public void TopUpNeedsAKnownMember()
    {
        var b = Staff();
        Bank(b, "另一银行", "0");
        b.Get("Client/HuiYuanCz.aspx");
        b.Post("Client/HuiYuanCz.aspx", new() { ["tbCo"] = "无此会员", ["tbMan"] = "x", ["tbPrice"] = "5", ["ddlBank"] = "另一银行", ["Button1"] = " 保 存 " });
        Assert.Contains("该客户不存在", b.Html);
        Assert.Equal(0.0, site.Scalar("SELECT 金额 FROM A_银行 WHERE 银行='另一银行'"));
    }

    [Fact]
    public void SupplierAddAndEdit()
    {
        var b = Staff();
        b.Get("Client/GysAdd.aspx");
        b.Post("Client/GysAdd.aspx", new() { ["tbCoName"] = "丙供应商", ["tbName"] = "孙七", ["ddlCk"] = "", ["Button1"] = " 保 存 " });
        Assert.Contains("请选择供应商仓库", b.Html);
        b.Post("Client/GysAdd.aspx", new() { ["tbCoName"] = "丙供应商", ["tbName"] = "孙七", ["tbMoveTel"] = "139", ["ddlCk"] = "总仓", ["Button1"] = " 保 存 " });
        Assert.Equal("总仓", site.Scalar("SELECT 仓库 FROM 供应商 WHERE 公司='丙供应商'"));
        var id = site.Scalar("SELECT ID FROM 供应商 WHERE 公司='丙供应商'");

        b.Get("Client/GysEdit.aspx?ID=" + id);
        b.Post("Client/GysEdit.aspx?ID=" + id, new() { ["tbCoName"] = "丙供应商二", ["tbName"] = "孙七", ["ddlCk"] = "总仓", ["Button1"] = "Button1" });
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM 供应商 WHERE 公司='丙供应商二'"));
    }

    [Fact]
    public void SupplierListSearchesLocksAndDeletesTheCheckedRows()
    {
        site.Exec("INSERT INTO 供应商 (公司, 姓名, 状态) VALUES ('列表供应商甲', '甲', 0), ('列表供应商乙', '乙', 0)");
        var b = Staff();
        b.Get("Client/GysIndex.aspx");
        b.Post("Client/GysIndex.aspx", new() { ["tbSo"] = "列表供应商甲", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("列表供应商甲", b.Html);
        Assert.DoesNotContain("列表供应商乙", b.Html);

        b.Get("Client/GysIndex.aspx");
        b.Post("Client/GysIndex.aspx", new() { ["__EVENTTARGET"] = InRow(b.Html, "列表供应商甲", "lbState") });
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM 供应商 WHERE 公司='列表供应商甲' AND 状态=1"));
        b.Post("Client/GysIndex.aspx", new() { [InRow(b.Html, "列表供应商乙", "chkDelete")] = "on", ["Button4"] = " 删 除 " });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 供应商 WHERE 公司='列表供应商乙'"));
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM 供应商 WHERE 公司='列表供应商甲'"));
    }

    // The name of a control of the grid row that shows text.
    static string InRow(string html, string text, string control) =>
        html.Split("<tr").Where(r => r.Contains(">" + text + "<")).Select(r => System.Text.RegularExpressions.Regex.Match(r, "name=\"([^\"]*\\$" + control + ")\"|__doPostBack\\(&#39;([^&]*\\$" + control + ")&#39;")).Select(m => m.Groups[1].Value + m.Groups[2].Value).First();

    [Fact]
    public void PickersListAndSearch()
    {
        site.Exec("INSERT INTO Client (公司, 姓名, 手机) VALUES ('挑选客户', '周八', '137')");
        site.Exec("INSERT INTO 供应商 (公司, 姓名, 手机) VALUES ('挑选供应商', '吴九', '136')");
        var b = Staff();
        Assert.Contains("挑选客户", b.Get("Client/GetClient.aspx"));
        b.Post("Client/GetClient.aspx", new() { ["tbSo"] = "挑选", ["LinkButton2"] = "LinkButton2", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("挑选客户", b.Html);
        Assert.Contains("挑选供应商", b.Get("Client/GetGys.aspx"));
        b.Post("Client/GetGys.aspx", new() { ["tbSo"] = "没有这个", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.DoesNotContain("挑选供应商", b.Html);
        Assert.Contains("挑选供应商", b.Get("Client/GetCoGys.aspx"));
    }

    [Fact]
    public void SupplierPickerFindsBySupplierAddress()
    {
        var b = Staff();
        b.Get("Client/GysAdd.aspx");
        b.Post("Client/GysAdd.aspx", new() { ["tbCoName"] = "地址供应商", ["tbName"] = "钱一", ["tbAddr"] = "梧桐巷九号", ["tbMoveTel"] = "139", ["ddlCk"] = "总仓", ["Button1"] = " 保 存 " });
        b.Get("Client/GetGys.aspx");
        b.Post("Client/GetGys.aspx", new() { ["tbSo"] = "梧桐巷", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("地址供应商", b.Html);
    }

    [Fact]
    public void BusinessReminderIsForDepartmentAdmins()
    {
        site.Exec("INSERT INTO A_人事 (姓名, 密码, 部门管理员) VALUES ('部门主管', 'e10adc3949ba59abbe56e057f20f883e', 1)");
        site.Exec("INSERT INTO Client (公司, 姓名, 经手人, 录入日期) VALUES ('久未交易公司', '郑十', '部门主管', '2025-01-01 00:00:00')");
        Assert.Contains("没有使用权限", Staff().Get("Client/YwTx.aspx"));
        var html = Staff("部门主管").Get("Client/YwTx.aspx");
        Assert.Contains("久未交易公司", html);
    }

    [Fact]
    public void BusinessReminderShowsOnlyTheirOwnClientsToStaffWithoutTheAllClientsRight()
    {
        site.Exec("INSERT INTO A_人事 (姓名, 密码, 部门管理员, 管理所有客户) VALUES ('提醒主管', 'e10adc3949ba59abbe56e057f20f883e', 1, 0)");
        site.Exec("INSERT INTO Client (公司, 姓名, 经手人, 录入日期) VALUES ('提醒自己的公司', '甲', '提醒主管', '2025-01-01 00:00:00'), ('提醒别人的公司', '乙', '管理员', '2025-01-01 00:00:00')");
        var b = Staff("提醒主管");
        b.Get("Client/YwTx.aspx");
        Assert.Contains("提醒自己的公司", b.Html);
        Assert.DoesNotContain("提醒别人的公司", b.Html);
        b.Post("Client/YwTx.aspx", new() { ["tbDays"] = "30", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("提醒自己的公司", b.Html);
        Assert.DoesNotContain("提醒别人的公司", b.Html);
    }
}
