using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part039Tests
{
    readonly SiteFixture site;
    public Part039Tests(SiteFixture site) { this.site = site; }

    static Browser Staff(SiteFixture site) => new Browser(site).Staff();

    [Fact]
    public void MergedReceiptBooksEachOrderAndTheBank()
    {
        site.Exec("INSERT INTO Client (公司, 用户名, 预存款) VALUES ('合并收款客户', 'hbsk', 0)");
        site.Exec("INSERT INTO A_银行 (银行, 金额) VALUES ('039收款银行', 1000)");
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 客户名称, 订单金额, 已收款) VALUES ('HB-1', $1, '合并收款客户', 100, 0), ('HB-2', $1, '合并收款客户', 50, 20)", "2026-06-01 08:00:00");
        var b = Staff(site);
        b.Get("ShopAdmin/SellHbSk.aspx");
        var html = b.Post("ShopAdmin/SellHbSk.aspx", new() { ["tbCo"] = "合并收款客户", ["tbBeginDate"] = "2026-01-01", ["tbEndDate"] = "2030-12-31", ["__EVENTTARGET"] = "LinkButton1" });
        Assert.Contains("HB-1", html);
        Assert.Contains("30.00", html); // HB-2: 50 less 20 received
        // ticking an order posts back and fills in the amount to receive
        b.Post("ShopAdmin/SellHbSk.aspx", new() { ["GvData$ctl02$chkSelect"] = "on", ["GvData$ctl03$chkSelect"] = "on", ["__EVENTTARGET"] = "GvData$ctl03$chkSelect" });
        Assert.Contains("value=\"130.00\"", b.Html);
        b.Post("ShopAdmin/SellHbSk.aspx", new() { ["GvData$ctl02$chkSelect"] = "on", ["GvData$ctl03$chkSelect"] = "on", ["tbMoney"] = "150", ["ddlBank"] = "039收款银行", ["Button1"] = "确认收款" });
        Assert.Contains("客户订单合并收款完成", b.Html);
        Assert.Equal(100.0, site.Scalar("SELECT 已收款 FROM S_订购单 WHERE 订单号='HB-1'"));
        Assert.Equal(50.0, site.Scalar("SELECT 已收款 FROM S_订购单 WHERE 订单号='HB-2'"));
        Assert.Equal(130.0, site.Scalar("SELECT SUM(金额) FROM M_收付款 WHERE 客户名称='合并收款客户' AND 收付方式='销售收款'"));
        // the 20 paid over goes to the client's deposit
        Assert.Equal(20.0, site.Scalar("SELECT 预存款 FROM Client WHERE 公司='合并收款客户'"));
        Assert.Equal(1150.0, site.Scalar("SELECT 金额 FROM A_银行 WHERE 银行='039收款银行'"));
    }

    [Theory]
    [InlineData("", "039收款银行2", "收款金额不能小于0")]
    [InlineData("10", "039收款银行2", "收款金额不能小于合计未收款金额")]
    [InlineData("60", "", "未选择收款银行帐号")]
    public void MergedReceiptRefusesShortOrMissingPayment(string money, string bank, string message)
    {
        site.Exec("INSERT OR IGNORE INTO A_银行 (ID, 银行, 金额) VALUES (902, '039收款银行2', 0)");
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 客户名称, 订单金额, 已收款) VALUES ($1, $2, $3, 60, 0)", "HBX-" + message.Length + money, "2026-06-01 08:00:00", "拒收客户" + message);
        var b = Staff(site);
        b.Get("ShopAdmin/SellHbSk.aspx");
        b.Post("ShopAdmin/SellHbSk.aspx", new() { ["tbCo"] = "拒收客户" + message, ["tbBeginDate"] = "2026-01-01", ["tbEndDate"] = "2030-12-31", ["__EVENTTARGET"] = "LinkButton1" });
        b.Post("ShopAdmin/SellHbSk.aspx", new() { ["GvData$ctl02$chkSelect"] = "on", ["__EVENTTARGET"] = "GvData$ctl02$chkSelect" });
        b.Post("ShopAdmin/SellHbSk.aspx", new() { ["GvData$ctl02$chkSelect"] = "on", ["tbMoney"] = money, ["ddlBank"] = bank, ["Button1"] = "确认收款" });
        Assert.Contains(message, b.Html);
        Assert.Equal(0.0, site.Scalar("SELECT 已收款 FROM S_订购单 WHERE 客户名称=$1", "拒收客户" + message));
    }

    [Fact]
    public void OnlinePaymentIsSetUpAndSwitchedOn()
    {
        var b = Staff(site);
        Assert.Contains("停用", b.Get("ShopAdmin/alipay.aspx"));
        b.Post("ShopAdmin/alipay.aspx", new() { ["__EVENTTARGET"] = "lbSetup1" });
        Assert.Contains("财付通", b.Html);
        b.Post("ShopAdmin/alipay.aspx", new() { ["tbPID"] = "2088", ["tbKey"] = "", ["__EVENTTARGET"] = "ibSave" });
        Assert.Contains("安全校验码不能为空", b.Html);
        b.Post("ShopAdmin/alipay.aspx", new() { ["tbPID"] = "2088", ["tbKey"] = "key-1", ["__EVENTTARGET"] = "ibSave" });
        Assert.Contains("设置完成", b.Html);
        Assert.Equal("key-1", site.Scalar("SELECT 校验码 FROM 在线支付 WHERE 支付方式='财付通'"));
        b.Post("ShopAdmin/alipay.aspx", new() { ["__EVENTTARGET"] = "lbState1" });
        Assert.Equal("启用", site.Scalar("SELECT 状态 FROM 在线支付 WHERE 支付方式='财付通'"));
        b.Post("ShopAdmin/alipay.aspx", new() { ["__EVENTTARGET"] = "lbState1" });
        Assert.Equal("停用", site.Scalar("SELECT 状态 FROM 在线支付 WHERE 支付方式='财付通'"));
    }

    [Fact]
    public void PointsGiftApprovedTwiceFromOnePageTakesTheGiftOnce()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('JFMX-TWICE', '积分礼品', '积分仓039', 5)");
        site.Exec("INSERT INTO 积分明细 (日期, 客户名称, 积分, 类别, 商品编号, 商品名称, 数量, 仓库, State) VALUES ('2099-03-03 10:00:00', '重复兑换客户039', -200, '积分兑换', 'JFMX-TWICE', '积分礼品', 2, '积分仓039', 0)");
        var b = Staff(site);
        b.Get("ShopAdmin/JiFenMx.aspx");
        var page = b.Post("ShopAdmin/JiFenMx.aspx", new() { ["tbCo"] = "重复兑换客户039", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("GvData$ctl02$buttState", page);
        b.Post("ShopAdmin/JiFenMx.aspx", new() { ["tbCo"] = "重复兑换客户039", ["GvData$ctl02$buttState.x"] = "1", ["GvData$ctl02$buttState.y"] = "1" });
        b.Html = page; // the second post comes from the same page state (a double click)
        b.Post("ShopAdmin/JiFenMx.aspx", new() { ["tbCo"] = "重复兑换客户039", ["GvData$ctl02$buttState.x"] = "1", ["GvData$ctl02$buttState.y"] = "1" });
        Assert.Equal(3.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='JFMX-TWICE'"));
        Assert.Equal(1L, site.Scalar("SELECT State FROM 积分明细 WHERE 客户名称='重复兑换客户039'"));
    }

    [Fact]
    public void PointsDetailIsSearchedByClientAndExported()
    {
        site.Exec("INSERT INTO 积分明细 (日期, 客户名称, 积分, 类别) VALUES ('2099-03-01 10:00:00', '积分客户甲', 120, '消费'), ('2099-03-02 10:00:00', '积分客户乙', 80, '推荐')");
        var b = Staff(site);
        Assert.Contains("积分客户乙", b.Get("ShopAdmin/JiFenMx.aspx"));
        b.Post("ShopAdmin/JiFenMx.aspx", new() { ["tbCo"] = "客户甲", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.Contains("积分客户甲", b.Html);
        Assert.DoesNotContain("积分客户乙", b.Html);
        // the export answers with an Excel sheet (named gb2312, written in the site's UTF-8)
        var form = new Dictionary<string, string> { ["tbCo"] = "客户甲", ["__EVENTTARGET"] = "LinkButton7", ["__EVENTARGUMENT"] = "" };
        foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(b.Html, "<input type=\"hidden\" name=\"([^\"]*)\"[^>]*value=\"([^\"]*)\""))
            form.TryAdd(m.Groups[1].Value, System.Net.WebUtility.HtmlDecode(m.Groups[2].Value));
        using var http = new HttpClient(new HttpClientHandler { CookieContainer = b.Cookies });
        var response = http.PostAsync(site.Url("ShopAdmin/JiFenMx.aspx"), new FormUrlEncodedContent(form)).Result;
        Assert.Equal("application/vnd.ms-excel", response.Content.Headers.ContentType.MediaType);
        var sheet = System.Text.Encoding.UTF8.GetString(response.Content.ReadAsByteArrayAsync().Result);
        Assert.Contains("积分客户甲", sheet);
        Assert.DoesNotContain("积分客户乙", sheet);
    }

    [Fact]
    public void GiftPickerAddsTheGoodsToTheOrderAtNoCharge()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 规格, 计量单位, 仓库, 销售价格, 成本价格, 库存数) VALUES ('ZP-P1', '赠品杯', '小', '个', '039赠品仓', 8, 3, 10), ('ZP-P2', '赠品盘', '大', '个', '039赠品仓', 9, 4, 10)");
        var page = "ShopAdmin/GetXsCommZp.aspx?CK=" + Uri.EscapeDataString("039赠品仓") + "&OrderNo=ZP-DD";
        var b = Staff(site);
        Assert.Contains("赠品杯", b.Get(page));
        b.Post(page, new() { ["tbKey"] = "盘", ["__EVENTTARGET"] = "LinkButton2" });
        Assert.DoesNotContain("赠品杯", b.Html);
        b.Post(page, new() { ["tbKey"] = "盘", ["__EVENTTARGET"] = "GvData", ["__EVENTARGUMENT"] = "Sort$商品名称" }); // sorting keeps to the search
        Assert.Contains("赠品盘", b.Html);
        Assert.DoesNotContain("赠品杯", b.Html);
        b.Post(page, new() { ["GvData$ctl02$buttState.x"] = "1", ["GvData$ctl02$buttState.y"] = "1" });
        Assert.Contains("window.returnValue = 1", b.Html);
        Assert.Equal("ZP-P2|【赠】赠品盘|1.0|0.0|0.0|4.0", site.Scalar("SELECT 商品编号 || '|' || 商品名称 || '|' || 数量 || '|' || 销售价 || '|' || 合计 || '|' || 成本价 FROM S_订购单_明细 WHERE 订单号='ZP-DD'"));
    }

    [Fact]
    public void FreightMethodIsAddedByPostbackBehindThePageKey()
    {
        var b = Staff(site);
        Assert.DoesNotContain("__VIEWSTATE", b.Get("ShopAdmin/YunFei.aspx")); // no key file: the first visit shows nothing
        var before = (long)site.Scalar("SELECT COUNT(*) FROM 配送方式 WHERE 配送方式='新建配送方式'");
        b.Post("ShopAdmin/YunFei.aspx", new() { ["__EVENTTARGET"] = "LinkButton3" });
        Assert.Equal(before + 1, site.Scalar("SELECT COUNT(*) FROM 配送方式 WHERE 配送方式='新建配送方式'"));
    }

    [Fact]
    public void FreightMethodIsNotAddedByStaffWithoutTheSalesSettingsRight()
    {
        Staff(site).AddStaff("039运费部", "E039", "039无设置权");
        var b = new Browser(site).Staff("039无设置权");
        b.Html = "";
        var before = (long)site.Scalar("SELECT COUNT(*) FROM 配送方式");
        b.Post("ShopAdmin/YunFei.aspx", new() { ["__EVENTTARGET"] = "LinkButton3" });
        Assert.Contains("没有使用权限", b.Html);
        Assert.Equal(before, site.Scalar("SELECT COUNT(*) FROM 配送方式"));
    }

    [Fact]
    public void AdPicturesListByTabAndSaveTheirLinks()
    {
        site.Exec("INSERT INTO 广告图片 (图片, 链接, 类别, 说明) VALUES ('', '', 'pc', '电脑横幅039'), ('', '', 'wap', '手机横幅039')");
        var b = Staff(site);
        b.Get("Mall/AdPic.aspx");
        Assert.Contains("电脑横幅039", b.Html);
        Assert.DoesNotContain("手机横幅039", b.Html);
        b.Post("Mall/AdPic.aspx", new() { ["__EVENTTARGET"] = "lbTab7" });
        Assert.Contains("手机横幅039", b.Html);
        Assert.DoesNotContain("电脑横幅039", b.Html);
        var row = System.Text.RegularExpressions.Regex.Matches(b.Html, "<tr.*?</tr>", System.Text.RegularExpressions.RegexOptions.Singleline).Select(m => m.Value).First(r => r.Contains("手机横幅039"));
        var save = System.Text.RegularExpressions.Regex.Match(row, "name=\"([^\"]*\\$ibSave)\"").Groups[1].Value;
        b.Post("Mall/AdPic.aspx", new() { [save.Replace("ibSave", "tbLinks")] = "http://shop.example/039", [save + ".x"] = "1", [save + ".y"] = "1" });
        Assert.Equal("http://shop.example/039", site.Scalar("SELECT 链接 FROM 广告图片 WHERE 说明='手机横幅039'"));
    }
}
