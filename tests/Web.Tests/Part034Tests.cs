using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part034Tests
{
    readonly SiteFixture site;
    public Part034Tests(SiteFixture site) { this.site = site; }

    static Browser Staff(SiteFixture site) => new Browser(site).Staff();

    // The grid row (its naming container, e.g. "GvData$ctl03") that shows the text.
    static string Row(string html, string text)
    {
        foreach (var tr in html.Split("<tr"))
            if (tr.Contains(text))
                return System.Text.RegularExpressions.Regex.Match(tr, "name=\"(GvData\\$ctl\\d+)\\$").Groups[1].Value;
        throw new Xunit.Sdk.XunitException("no row shows " + text);
    }

    [Fact]
    public void GiftExchangeApprovalTakesTheGiftFromStockAndRevokingPutsItBack()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('JF-GIFT', '积分礼品', '积分仓', 3)");
        site.Exec("INSERT INTO 积分兑换 (日期, 客户名称, 商品编号, 商品名称, 数量, 积分, 仓库, State) VALUES ('2099-01-02 10:00:00', '兑换客户', 'JF-GIFT', '积分礼品', 2, 200, '积分仓', 0)");
        var id = site.Scalar("SELECT ID FROM 积分兑换 WHERE 客户名称='兑换客户'");
        var b = Staff(site);
        var row = Row(b.Get("ShopAdmin/JiFen.aspx"), "兑换客户");
        b.Post("ShopAdmin/JiFen.aspx", new() { [row + "$buttState.x"] = "1", [row + "$buttState.y"] = "1" });
        Assert.Contains("操作完成", b.Html);
        Assert.Equal(1L, site.Scalar("SELECT CAST(State AS INTEGER) FROM 积分兑换 WHERE ID=$1", id));
        Assert.Equal(1.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='JF-GIFT'"));
        b.Post("ShopAdmin/JiFen.aspx", new() { [row + "$buttState.x"] = "1", [row + "$buttState.y"] = "1" });
        Assert.Equal(0L, site.Scalar("SELECT CAST(State AS INTEGER) FROM 积分兑换 WHERE ID=$1", id));
        Assert.Equal(3.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='JF-GIFT'"));
    }

    [Fact]
    public void GiftExchangesPostedAgainFromAnOldPageActOnce()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ('JF-TWICE', '积分礼品', '积分仓', 5)");
        site.Exec("INSERT INTO 积分兑换 (日期, 客户名称, 商品编号, 商品名称, 数量, 积分, 仓库, State) VALUES ('2099-01-04 10:00:00', '重复审核客户', 'JF-TWICE', '积分礼品', 2, 200, '积分仓', 0)");
        var b = Staff(site);
        var page = b.Get("ShopAdmin/JiFen.aspx");
        var row = Row(page, "重复审核客户");
        b.Post("ShopAdmin/JiFen.aspx", new() { [row + "$buttState.x"] = "1", [row + "$buttState.y"] = "1" });
        b.Html = page; // the second post comes from the same page state (a double click)
        b.Post("ShopAdmin/JiFen.aspx", new() { [row + "$buttState.x"] = "1", [row + "$buttState.y"] = "1" });
        Assert.Equal(3.0, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号='JF-TWICE'"));
        Assert.Equal(1L, site.Scalar("SELECT CAST(State AS INTEGER) FROM 积分兑换 WHERE 客户名称='重复审核客户'"));
        // deleting again from an old page passes over the exchange already gone and refunds each once
        site.Exec("INSERT INTO Client (公司, 会员积分) VALUES ('删兑换客户', 0)");
        site.Exec("INSERT INTO 积分兑换 (日期, 客户名称, 商品名称, 数量, 积分, State) VALUES ('2099-01-06 10:00:00', '删兑换客户', '旧兑换', 1, 200, 0), ('2099-01-07 10:00:00', '删兑换客户', '新兑换', 1, 100, 0)");
        page = b.Get("ShopAdmin/JiFen.aspx");
        string older = Row(page, "旧兑换"), newer = Row(page, "新兑换");
        b.Post("ShopAdmin/JiFen.aspx", new() { [newer + "$chkDelete"] = "on", ["Button4"] = "删除" });
        b.Html = page; // the same page posted again, now with both rows checked
        b.Post("ShopAdmin/JiFen.aspx", new() { [newer + "$chkDelete"] = "on", [older + "$chkDelete"] = "on", ["Button4"] = "删除" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 积分兑换 WHERE 客户名称='删兑换客户'"));
        Assert.Equal(300.0, site.Scalar("SELECT 会员积分 FROM Client WHERE 公司='删兑换客户'"));
    }

    [Theory]
    [InlineData("JF-LOW", 1.0, "库存数不足")]
    [InlineData("JF-NONE", null, "兑换礼品不存在")]
    public void GiftExchangeIsNotApprovedWithoutEnoughStock(string goods, double? stock, string message)
    {
        if (stock != null) site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数) VALUES ($1, '缺货礼品', '积分仓', $2)", goods, stock);
        site.Exec("INSERT INTO 积分兑换 (日期, 客户名称, 商品编号, 商品名称, 数量, 积分, 仓库, State) VALUES ('2099-01-03 10:00:00', $1, $1, '缺货礼品', 5, 500, '积分仓', 0)", goods);
        var b = Staff(site);
        var row = Row(b.Get("ShopAdmin/JiFen.aspx"), goods);
        b.Post("ShopAdmin/JiFen.aspx", new() { [row + "$buttState.x"] = "1", [row + "$buttState.y"] = "1" });
        Assert.Contains(message, b.Html);
        Assert.Equal(0L, site.Scalar("SELECT CAST(State AS INTEGER) FROM 积分兑换 WHERE 客户名称=$1", goods));
        if (stock != null) Assert.Equal(stock, site.Scalar("SELECT 库存数 FROM S_商品库存 WHERE 商品编号=$1", goods));
    }

    [Fact]
    public void FeedbackIsRepliedToAndDeleted()
    {
        site.Exec("INSERT INTO 留言反馈 (客户名称, 日期, 留言内容) VALUES ('留言甲', '2099-02-01 09:00:00', '何时发货'), ('留言乙', '2099-02-02 09:00:00', '要发票')");
        var b = Staff(site);
        var html = b.Get("ShopAdmin/Book.aspx");
        Assert.True(html.IndexOf("要发票") < html.IndexOf("何时发货")); // newest first
        var row = Row(html, "何时发货");
        b.Post("ShopAdmin/Book.aspx", new() { [row + "$tbText"] = "明天发货", [row + "$ibSave.x"] = "1", [row + "$ibSave.y"] = "1" });
        Assert.Contains("回复成功", b.Html);
        Assert.Equal("明天发货", site.Scalar("SELECT 回复 FROM 留言反馈 WHERE 客户名称='留言甲'"));
        row = Row(b.Html, "要发票");
        b.Post("ShopAdmin/Book.aspx", new() { [row + "$chkDelete"] = "on", ["Button4"] = " 删 除 " });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 留言反馈 WHERE 客户名称='留言乙'"));
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM 留言反馈 WHERE 客户名称='留言甲'"));
    }

    [Fact]
    public void ShopSettingsAreSavedFromTheForm()
    {
        // the shop pages of the other tests read these settings: they are kept aside and put back at the end
        const string Saved = "网站名称,网站公告,底部内容,库存显示,图片显示,每页数量,缺货处理,目录显示,在线客服,积分设置,积分兑换,会员注册,会员审核,起始时间,结束时间,Key1,Key2,Key3,Key4,Key5,Key6,Price1,Price2,Price3,Price4,Price5,Price6,商品积分,最大积分,直接减库存,默认风格,推荐积分,推荐消费积分,签到积分,排列方式";
        site.Exec($"INSERT INTO 销售设置 (ID, {Saved}) SELECT 934, {Saved} FROM 销售设置 WHERE ID=1");
        var b = Staff(site);
        // the first visit stops at the page key (no licence file ships); the form is posted back
        Assert.DoesNotContain("tbWzmc", b.Get("ShopAdmin/ShopConfig.aspx"));
        b.Post("ShopAdmin/ShopConfig.aspx", new()
        {
            ["tbWzmc"] = "网上商城", ["Editor1"] = "<b>公告</b>", ["Editor2"] = "", ["库存显示"] = "True", ["图片显示"] = "on", ["会员注册"] = "on",
            ["tbSn"] = "20", ["目录显示"] = "1", ["在线客服"] = "QQ-34",
            ["tbKey1"] = "螺丝", ["tbPrice1"] = "10", ["最大积分"] = "100", ["Skin"] = "rbSkin3", ["List"] = "rbList1", ["Button1"] = "保存",
        });
        Assert.Contains("保存成功", b.Html);
        Assert.Equal("QQ-34|<b>公告</b>|螺丝|Skin/ls|0", site.Scalar("SELECT 在线客服 || '|' || 网站公告 || '|' || Key1 || '|' || 默认风格 || '|' || 排列方式 FROM 销售设置 WHERE ID=1"));
        // the opening hours, left as the form offers them (not filled behind the key), keep ordering open
        var m = ShopMember.LogIn(site, "m34oe", out _, out var co);
        site.Exec("INSERT INTO S_订购单 (订单号, 客户名称, 销售日期, 状态, 已收款) VALUES ('OE34-1', $1, '2026-12-01 00:00:00', '待处理', 0)", co);
        Assert.DoesNotContain("期间下订单", m.Get("Mall/OrderEdit.aspx?OrderNo=OE34-1"));
        var guest = Part015Tests.Guest(site, "Shop/EditPass.aspx"); // a shop visit reads the settings
        Assert.Contains("<b>公告</b>", guest.Get("Shop/WzGg.aspx"));
        site.Exec($"UPDATE 销售设置 SET ({Saved}) = (SELECT {Saved} FROM 销售设置 WHERE ID=934) WHERE ID=1");
        site.Exec("DELETE FROM 销售设置 WHERE ID=934");
    }

    [Fact]
    public void ShopOrderOpensWithItsLinesAndSaves()
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 库存数, 销售价格, 成本价格, 计量单位) VALUES ('SE34-1', '订单编辑品', '总仓', 5, 10, 6, '盒'), ('SE34-2', '订单加购品', '总仓', 0, 4, 2, '个')");
        var b = Staff(site);
        // the order, made on its add page with the goods picker
        b.Get("ShopAdmin/SellAdd.aspx");
        var no = System.Text.RegularExpressions.Regex.Match(b.Html, "XS-[0-9-]+").Value;
        var add = b.Html;
        var sellPicker = "Product/GetSellComm2.aspx?CK=%E6%80%BB%E4%BB%93";
        b.Get(sellPicker);
        b.Post(sellPicker, new() { ["tbKey"] = "SE34-1", ["__EVENTTARGET"] = "LinkButton2" });
        b.Post(sellPicker, new() { ["GvData$ctl02$ibSetProd.x"] = "1", ["GvData$ctl02$ibSetProd.y"] = "1" });
        b.Html = add;
        b.Post("ShopAdmin/SellAdd.aspx", new() { ["ibUpdata.x"] = "1", ["ibUpdata.y"] = "1" });
        b.Post("ShopAdmin/SellAdd.aspx", new() { ["tbCo"] = "散客", ["tbMan"] = "赵六", ["ddlUser"] = "管理员", ["ddlCk"] = "总仓", ["ddlState"] = "待处理", ["Button1"] = "保存" });
        // the edit page opens the order's header and lines; its button opens the shop's goods picker
        var edit = "ShopAdmin/SellEdit.aspx?OrderNo=" + no;
        var page = b.Get(edit);
        Assert.Contains("value=\"赵六\"", page);
        Assert.Contains("订单编辑品", page);
        Assert.Contains("openwin('GetXsComm.aspx?OrderNo=' + document.getElementById('lbOrderIndex').innerHTML + '&CK=' + document.getElementById('ddlCk').value", page);
        var picker = "ShopAdmin/GetXsComm.aspx?OrderNo=" + no + "&CK=%E6%80%BB%E4%BB%93";
        b.Get(picker);
        b.Post(picker, new() { ["tbKey"] = "SE34-2", ["__EVENTTARGET"] = "LinkButton2" });
        b.Post(picker, new() { ["hdCo"] = "散客", ["GvData$ctl02$buttState.x"] = "1", ["GvData$ctl02$buttState.y"] = "1" });
        b.Html = page;
        b.Post(edit, new() { ["ibUpdata.x"] = "1", ["ibUpdata.y"] = "1" });
        Assert.Contains("订单加购品", b.Html);
        b.Post(edit, new() { ["__EVENTTARGET"] = "LinkButton2" }); // 库存检查
        Assert.Equal("有货|缺货", site.Scalar("SELECT group_concat(库存状态, '|') FROM (SELECT 库存状态 FROM S_订购单_明细 WHERE 订单号=$1 AND 商品编号 LIKE 'SE34-%' ORDER BY ID)", no));
        b.Post(edit, new() { ["OrderList$ctl00$tbSn"] = "3", ["OrderList$ctl00$tbPrice"] = "10", ["OrderList$ctl00$tbZq"] = "0.9", ["OrderList$ctl00$ibEdit.x"] = "1", ["OrderList$ctl00$ibEdit.y"] = "1" });
        Assert.Equal(27.0, site.Scalar("SELECT 合计 FROM S_订购单_明细 WHERE 订单号=$1 AND 商品编号='SE34-1'", no));
        b.Post(edit, new() { ["tbCo"] = "散客", ["tbMan"] = "赵六", ["tbYF"] = "5", ["优惠金额"] = "1", ["ddlCk"] = "总仓", ["ddlState"] = "已审核", ["tbKddh"] = "SF34", ["Button1"] = " 保 存 " });
        Assert.Contains("window.close()", b.Html);
        Assert.Equal("赵六|已审核|SF34|4.0|35.0", site.Scalar("SELECT 联系人||'|'||状态||'|'||快递单号||'|'||数量||'|'||订单金额 FROM S_订购单 WHERE 订单号=$1 AND 客户名称='散客'", no)); // 27 + 4 + 5 freight - 1 off
    }

    [Fact]
    public void ShopGoodsPickerPricesTheOpenersClient()
    {
        site.Exec("INSERT INTO Client (公司, 会员等级) VALUES ('银卡客户34', '银卡会员')");
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 仓库, 销售价格, 会员价格2, 计量单位) VALUES ('XP34', '会员价品34', '总仓', 10, 7, '件')");
        var b = Staff(site);
        var picker = "ShopAdmin/GetXsComm.aspx?OrderNo=XP34-1&CK=%E6%80%BB%E4%BB%93";
        var html = b.Get(picker);
        Assert.Contains("document.getElementById(\"hdCo\").value = k.document.getElementById(\"tbCo\").value", html); // the opener's client
        b.Post(picker, new() { ["tbKey"] = "XP34", ["__EVENTTARGET"] = "LinkButton2" });
        b.Post(picker, new() { ["hdCo"] = "银卡客户34", ["GvData$ctl02$buttState.x"] = "1", ["GvData$ctl02$buttState.y"] = "1" });
        Assert.Equal(7.0, site.Scalar("SELECT 销售价 FROM S_订购单_明细 WHERE 订单号='XP34-1'"));
    }
}
