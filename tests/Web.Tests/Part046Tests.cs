using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part046Tests
{
    readonly SiteFixture site;
    public Part046Tests(SiteFixture site) { this.site = site; }

    // The shop's guest (DemoID): the first visit sets its ShopClientID cookie, the next one goes through.
    static Browser Guest(SiteFixture site, string path)
    {
        var b = new Browser(site);
        b.Get(path);
        b.Get(path);
        return b;
    }

    // Mall pages register the Mall header and footer (Mall/Top.ascx, Mall/End.ascx); where the site copy
    // lacks one, the test gives it an empty one.
    static void MallControls(SiteFixture site)
    {
        foreach (var name in new[] { "Top", "End" })
        {
            var path = Path.Combine(site.Site, "Mall", name + ".ascx");
            if (!File.Exists(path)) File.WriteAllText(path, "<%@ Control Language=\"C#\" ClassName=\"Mall" + name + "Placeholder\" %>");
        }
    }

    // The item of the goods list (e.g. "OrderList$ctl03") whose row shows the goods' name.
    static string Item(string html, string name)
    {
        var at = html.IndexOf(name);
        Assert.True(at >= 0, name + " is not listed");
        return System.Text.RegularExpressions.Regex.Match(html.Substring(at), "name=\"(OrderList\\$ctl\\d+)\\$tbSn\"").Groups[1].Value;
    }

    int AddGoods(string name, double minQty, double maxQty)
    {
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 仓库, 销售价格, 库存数, 起订量, 限购数量) VALUES ($1, $1, '个', '总仓', 2, 100, $2, $3)", name, minQty, maxQty);
        return (int)(long)site.Scalar("SELECT ID FROM S_商品库存 WHERE 商品编号=$1", name);
    }

    [Fact]
    public void GoodsListAddsToTheGuestsCart()
    {
        var id = AddGoods("列表商品", 0, 0);
        var b = Guest(site, "Mall/Product2.aspx");
        Assert.Contains("列表商品", b.Html);
        var item = Item(b.Html, "列表商品");
        b.Post("Mall/Product2.aspx", new() { [item + "$tbSn"] = "3", ["__EVENTTARGET"] = item + "$buttBuy" });
        Assert.Contains("已加入购物车", b.Html);
        Assert.Equal(3.0, site.Scalar("SELECT 数量 FROM 购物车 WHERE 客户ID=1 AND 产品ID=$1", id));
        Assert.Equal(6.0, site.Scalar("SELECT 合计金额 FROM 购物车 WHERE 客户ID=1 AND 产品ID=$1", id));
        // a quantity of 0 takes the goods out of the cart again
        b.Post("Mall/Product2.aspx", new() { [item + "$tbSn"] = "0", ["__EVENTTARGET"] = item + "$buttBuy" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 购物车 WHERE 产品ID=$1", id));
    }

    [Theory]
    [InlineData(5, 0, "3", "最低起订量")]
    [InlineData(0, 2, "3", "最大限购")]
    public void CartRefusesQuantitiesOutsideTheGoodsLimits(double minQty, double maxQty, string qty, string message)
    {
        var id = AddGoods("限量商品" + message, minQty, maxQty);
        var b = Guest(site, "Mall/Product2.aspx");
        Assert.Contains("限量商品" + message, b.Html);
        var item = Item(b.Html, "限量商品" + message);
        b.Post("Mall/Product2.aspx", new() { [item + "$tbSn"] = qty, ["__EVENTTARGET"] = item + "$buttBuy" });
        Assert.Contains(message, b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 购物车 WHERE 产品ID=$1", id));
    }

    [Fact]
    public void ExpressTrackingShowsTheOrdersCarrierAndNumberAndNoOrderOfAnotherClient()
    {
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 客户名称, 状态, 订单金额, 快递公司, 快递单号) VALUES ('KD-46', '2026-06-01 10:00:00', '散客', '已发货', 88.5, '顺丰', 'SF46')");
        var b = Guest(site, "Mall/OrderKuaiDi.aspx?OrderNo=KD-46");
        Assert.Contains("顺丰", b.Html);
        Assert.Contains("SF46", b.Html);
        Assert.Contains("88.50", b.Html);
        Assert.Contains("订单号不存在", b.Get("Mall/OrderKuaiDi.aspx?OrderNo=KD-NONE"));
        site.Exec("INSERT INTO S_订购单 (订单号, 销售日期, 客户名称, 状态, 订单金额, 快递公司, 快递单号) VALUES ('KD-46B', '2026-06-01 10:00:00', '别家M46', '已发货', 77.25, '圆通', 'YT46')");
        Assert.Contains("订单号不存在", b.Get("Mall/OrderKuaiDi.aspx?OrderNo=KD-46B"));
        Assert.DoesNotContain("YT46", b.Html);
        Assert.DoesNotContain("别家M46", b.Html);
    }

    [Fact]
    public void ProductPageListsGoodsAndKeepsTheGuestFromOrdering()
    {
        MallControls(site);
        var id = AddGoods("目录商品", 0, 0);
        var b = Guest(site, "Mall/Product.aspx");
        Assert.Contains("目录商品", b.Html);
        var item = Item(b.Html, "目录商品");
        b.Post("Mall/Product.aspx", new() { [item + "$tbSn"] = "2", ["__EVENTTARGET"] = item + "$buttBuy" });
        Assert.Contains("未登陆，不允许订购产品", b.Html);
        b.Post("Mall/Product.aspx", new() { [item + "$tbSn"] = "2", ["ibPlDg.x"] = "1", ["ibPlDg.y"] = "1" });
        Assert.Contains("未登陆，不允许订购产品", b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 购物车 WHERE 产品ID=$1", id));
    }

    [Fact]
    public void ShortageOrderIsSavedWithItsLines()
    {
        MallControls(site);
        var b = Guest(site, "Mall/QueHuoAdd.aspx");
        b.Post("Mall/QueHuoAdd.aspx", new() { ["Button1"] = "提交" });
        Assert.Contains("至少填写一种预定商品", b.Html);
        b.Post("Mall/QueHuoAdd.aspx", new() { ["产品名称1"] = "缺货轴承", ["数量1"] = "5", ["单位1"] = "套", ["单价1"] = "12", ["到货时间1"] = "2026-12-20", ["产品名称2"] = "缺货垫片", ["数量2"] = "", ["Button1"] = "提交" });
        Assert.Contains("提交成功", b.Html);
        var no = (string)site.Scalar("SELECT 订单号 FROM 预定物资_明细 WHERE 物资名称='缺货轴承'");
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM 预定物资_明细 WHERE 订单号=$1", no)); // a line without a quantity is skipped
        Assert.Equal("待处理", site.Scalar("SELECT 状态 FROM 预定物资 WHERE 订单号=$1", no));
        Assert.Equal("散客", site.Scalar("SELECT 客户名称 FROM 预定物资 WHERE 订单号=$1", no));
    }

    [Fact]
    public void GroupBuyIsOfferedWhileOpenAndNotToTheGuest()
    {
        site.Exec("INSERT INTO F_团购 (商品编号, 仓库, 有效期, 已团数量, 成团数量, 起订量, 限购数量, 会员价格1, 团购价) VALUES ('TG-P', '总仓', '2099-01-01 00:00:00', 0, 10, 2, 5, 0, 8), ('TG-P', '总仓', '2020-01-01 00:00:00', 0, 10, 2, 5, 1.5, 8), ('TG-P', '总仓', '2099-01-01 00:00:00', 10, 10, 2, 5, 1.5, 8)");
        var open = site.Scalar("SELECT MIN(ID) FROM F_团购 WHERE 商品编号='TG-P'");
        var b = Guest(site, "Mall/TuanGouShow.aspx?ID=" + open);
        Assert.Matches("id=\"ibBuy\" src=\"Images/tg06.gif\"", b.Html);
        Assert.Contains("未登陆，不允许团购产品", b.Html);
        Assert.Contains("团购价：8.00", b.Html); // the guest's level (普通会员) has no price of its own: the offer's
        Assert.Contains("aspNetDisabled\" src=\"Images/tg09.gif", b.Get("Mall/TuanGouShow.aspx?ID=" + ((long)open + 1))); // expired
        Assert.Contains("aspNetDisabled\" src=\"Images/tg09.gif", b.Get("Mall/TuanGouShow.aspx?ID=" + ((long)open + 2))); // full
        b.Get("Mall/TuanGouShow.aspx?ID=" + open);
        b.Post("Mall/TuanGouShow.aspx?ID=" + open, new() { ["tbSn"] = "3", ["ibBuy.x"] = "1", ["ibBuy.y"] = "1" });
        Assert.Contains("未登陆，不允许订购产品", b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 购物车 WHERE 团购='1'"));
    }

    [Fact]
    public void CartListShowsTheGuestsGoodsAndTotal()
    {
        var id = AddGoods("购物车列表件", 0, 0);
        var b = Guest(site, "Mall/Product2.aspx");
        var item = Item(b.Html, "购物车列表件");
        b.Post("Mall/Product2.aspx", new() { [item + "$tbSn"] = "4", ["__EVENTTARGET"] = item + "$buttBuy" });
        var html = b.Get("Mall/CartList.aspx");
        Assert.Contains("购物车列表件", html);
        Assert.Contains("8.00", html);
        site.Exec("DELETE FROM 购物车 WHERE 产品ID=$1", id);
    }

    [Fact]
    public void RepairOrdersAreForMembersOnly()
    {
        var b = Guest(site, "Mall/Product2.aspx");
        b.Get("Mall/Fxd.aspx");
        Assert.EndsWith("/Mall/Login.aspx", b.Location);
    }

    // A guest whose session has ended (the shop's cookie kept) opens a members' page: the login check
    // starts the guest's session again and the page sends him to log in.
    [Theory]
    [InlineData("Mall/Fxd.aspx", "/Mall/Login.aspx")]
    [InlineData("Shop/GuanZhu.aspx", "/Shop/Login.aspx")]
    public void MembersPagesSendAGuestWhoseSessionEndedToLogIn(string page, string login)
    {
        var b = Guest(site, "Mall/Product2.aspx");
        foreach (System.Net.Cookie c in b.Cookies.GetAllCookies())
            if (c.Name == "ASP.NET_SessionId") c.Expired = true;
        b.Get(page);
        Assert.EndsWith(login, b.Location);
    }

    [Fact]
    public void FollowedGoodsCartKeepsToTheGoodsLimitsAndIsEmptied()
    {
        var b = ShopMember.LogIn(site, "m46gz", out var client, out _);
        var id = AddGoods("关注限量046", 2, 5);
        site.Exec("INSERT INTO 关注商品 (客户ID, 产品ID) VALUES ($1, $2)", client, id);
        var item = Item(b.Get("Shop/GuanZhu.aspx"), "关注限量046");
        b.Post("Shop/GuanZhu.aspx", new() { [item + "$tbSn"] = "3", ["__EVENTTARGET"] = item + "$buttBuy" });
        Assert.Contains("已加入购物车", b.Html);
        // the cart beside the list: its quantities are edited within 起订量 and 限购数量
        b.Post("Shop/GuanZhu.aspx", new() { ["CartList$ctl00$tbSn"] = "7", ["ibCartEdit.x"] = "1", ["ibCartEdit.y"] = "1" });
        Assert.Contains("该商品最大限购5", b.Html);
        b.Post("Shop/GuanZhu.aspx", new() { ["CartList$ctl00$tbSn"] = "1", ["ibCartEdit.x"] = "1", ["ibCartEdit.y"] = "1" });
        Assert.Contains("该商品最低起订量2", b.Html);
        b.Post("Shop/GuanZhu.aspx", new() { ["CartList$ctl00$tbSn"] = "4", ["ibCartEdit.x"] = "1", ["ibCartEdit.y"] = "1" });
        Assert.Equal("4.0|8.0", site.Scalar("SELECT 数量 || '|' || 合计金额 FROM 购物车 WHERE 客户ID=$1 AND 产品ID=$2", client, id));
        b.Post("Shop/GuanZhu.aspx", new() { ["CartList$ctl00$ibDel.x"] = "1", ["CartList$ctl00$ibDel.y"] = "1" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 购物车 WHERE 客户ID=$1", client));
    }

    [Fact]
    public void FollowedGoodsAreForMembersOnly()
    {
        var b = Guest(site, "Mall/Product2.aspx");
        b.Get("Shop/GuanZhu.aspx");
        Assert.EndsWith("/Shop/Login.aspx", b.Location);
    }

    [Fact]
    public void MembersBatchOrderTakesTheSalePriceWithoutAMemberPrice()
    {
        var b = ShopMember.LogIn(site, "m46pl", out var client, out _);
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 仓库, 销售价格, 库存数, 上架) VALUES ('批量价046', '批量价046', '个', '总仓', 30, 100, 1)");
        var item = Item(b.Get("Mall/Product.aspx"), "批量价046");
        b.Post("Mall/Product.aspx", new() { [item + "$tbSn"] = "2", ["ibPlDg.x"] = "1", ["ibPlDg.y"] = "1" });
        Assert.Equal("2.0|30.0|60.0", site.Scalar("SELECT 数量||'|'||价格||'|'||合计金额 FROM 购物车 WHERE 客户ID=$1", client));
    }

    [Fact]
    public void CartIsEditedAndPlacesTheOrder()
    {
        var b = ShopMember.LogIn(site, "m46cart", out var client, out var co);
        AddGoods("下单甲046", 0, 5);
        AddGoods("下单乙046", 0, 0);
        site.Exec("INSERT INTO 配送方式 (配送方式, 运费) VALUES ('下单快递046', 4)");
        var ems = site.Scalar("SELECT ID FROM 配送方式 WHERE 配送方式='下单快递046'").ToString();
        Assert.Contains("value=\"张三\"", b.Get("Mall/CartList.aspx"));
        b.Post("Mall/CartList.aspx", new() { ["tbCommBh"] = "下单甲046", ["buttAdd"] = "添加" });
        b.Post("Mall/CartList.aspx", new() { ["tbCommBh"] = "下单乙046", ["buttAdd"] = "添加" });
        b.Post("Mall/CartList.aspx", new() { ["OrderList$ctl00$tbSn"] = "6", ["updata"] = "批量更新" });
        Assert.Contains("该商品最大限购5", b.Html);
        b.Post("Mall/CartList.aspx", new() { ["OrderList$ctl00$tbSn"] = "3", ["OrderList$ctl01$tbSn"] = "1", ["updata"] = "批量更新" });
        Assert.Equal("8.00", System.Text.RegularExpressions.Regex.Match(b.Html, "id=\"lbMoneyOK\"[^>]*>([^<]*)").Groups[1].Value);
        b.Post("Mall/CartList.aspx", new() { ["__EVENTTARGET"] = "OrderList$ctl01$ibDel" });
        b.Post("Mall/CartList.aspx", new() { ["ddlEMS"] = ems, ["tbMan"] = "王五", ["tbTel"] = "138", ["tbAddr"] = "人民路1号", ["tbMemo"] = "", ["Button1"] = " 确认下单 " });
        Assert.Contains("订单提交成功", b.Html);
        var order = site.Scalar("SELECT 订单号 FROM S_订购单 WHERE 客户名称=$1", co).ToString();
        Assert.Equal("3.0|10.0|下单快递046|待处理", site.Scalar("SELECT 数量||'|'||订单金额||'|'||快递公司||'|'||状态 FROM S_订购单 WHERE 订单号=$1 AND 客户名称=$2", order, co));
        Assert.Equal("下单甲046|3.0|6.0", site.Scalar("SELECT group_concat(商品名称||'|'||数量||'|'||合计) FROM S_订购单_明细 WHERE 订单号=$1 AND 商品名称 LIKE '下单%046'", order));
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM S_订购单_状态 WHERE 订单号=$1", order));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 购物车 WHERE 客户ID=$1", client));
    }

    // The cart's goods button (选择商品, onclick SetComm()) opens the shop's cart picker at the member's warehouse: the
    // page writes the opener after the site's script.
    [Fact]
    public void CartWritesTheOpenerOfTheShopsGoodsPicker()
    {
        var b = ShopMember.LogIn(site, "m46pick", out _, out _, store: "选品仓46");
        var html = b.Get("Mall/CartList.aspx");
        Assert.Contains("onclick=\"SetComm();", html);
        Assert.Matches("FunScript\\.js\"></script>[\\s\\S]*<script[^>]*>\\s*function SetComm\\(\\) \\{\\s*openwin\\('\\.\\./Shop/GetComm\\.aspx\\?CK=选品仓46', 780, 460\\);", html);
    }

    // The price ranges of the goods list take the member's own price (会员价格N of his level), as the list shows it.
    [Fact]
    public void PriceRangeTakesTheLevelFiveMembersPrice()
    {
        var was = site.Scalar("SELECT Price1||'|'||Price2||'|'||Price3||'|'||Price4||'|'||Price5||'|'||Price6 FROM 销售设置").ToString()!.Split('|');
        site.Exec("UPDATE 销售设置 SET Price1='30', Price2='50', Price3='100', Price4='200', Price5='300', Price6='500'"); // read at login
        var user = "m46lv5";
        ShopMember.Add(site, user);
        site.Exec("UPDATE Client SET 会员等级='钻石会员' WHERE 用户名=$1", user);
        var b = ShopMember.AtLogin(site, out var code);
        b.Post("Mall/Login.aspx", ShopMember.LoginForm(user, "123456", code));
        site.Exec("UPDATE 销售设置 SET Price1=$1, Price2=$2, Price3=$3, Price4=$4, Price5=$5, Price6=$6", was[0], was[1], was[2], was[3], was[4], was[5]);
        site.Exec("INSERT INTO S_商品库存 (商品编号, 商品名称, 计量单位, 仓库, 销售价格, 会员价格5, 库存数, 上架, 排序) VALUES ('区间低046', '区间低046', '个', '总仓', 100, 20, 10, 1, 9), ('区间高046', '区间高046', '个', '总仓', 10, 80, 10, 1, 9)");
        MallControls(site);
        b.Get("Mall/Product.aspx");
        b.Post("Mall/Product.aspx", new() { ["__EVENTTARGET"] = "lbPrice2" }); // 30元以下
        Assert.Contains("区间低046", b.Html);
        Assert.DoesNotContain("区间高046", b.Html);
    }

    // The goods list of the Mall refreshes the cart in a partial postback while the pictures are hidden: the hiding
    // style stays inside the list, and the answer is the panel's update.
    [Fact]
    public void MallGoodsListRefreshesInAPartialPostbackWithPicturesHidden()
    {
        var was = site.Scalar("SELECT 图片显示 FROM 销售设置");
        site.Exec("UPDATE 销售设置 SET 图片显示=0"); // read at login
        var b = ShopMember.LogIn(site, "m46pic", out _, out _);
        site.Exec("UPDATE 销售设置 SET 图片显示=$1", was);
        AddGoods("无图品046", 0, 0);
        b.Get("Mall/Product2.aspx?Keys=无图品046");
        var http = (HttpClient)typeof(Browser).GetField("http", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!.GetValue(b)!;
        http.DefaultRequestHeaders.Add("X-MicrosoftAjax", "Delta=true");
        b.Post("Mall/Product2.aspx?Keys=无图品046", new() { ["ScriptManager1"] = "UpdatePanel1|ibUpdata", ["__EVENTTARGET"] = "ibUpdata", ["__ASYNCPOST"] = "true" });
        Assert.Matches(@"^\d+\|updatePanel\|UpdatePanel1\|", b.Html);
        Assert.Contains("无图品046", b.Html);
    }

    // A brand's name is shown as text after the category in the goods lists' path.
    [Theory]
    [InlineData("Mall/Product.aspx")]
    [InlineData("Mall/Product2.aspx")]
    public void GoodsListShowsTheBrandAfterTheCategory(string page)
    {
        var staff = new Browser(site).Staff();
        staff.Get("System/ProductTree.aspx");
        staff.Post("System/ProductTree.aspx", new() { ["tbTree1Name"] = "品牌类046", ["tbTree1Order"] = "1", ["Button1"] = "添加根目录" });
        var code = (string)site.Scalar("SELECT 编号 FROM A_商品类别 WHERE 类别名称='品牌类046' ORDER BY ID DESC");
        MallControls(site);
        var b = Guest(site, page + "?Code=" + code + "&Pp=" + Uri.EscapeDataString("Johnson & Johnson"));
        Assert.Matches("id=\"lbDir\"[^>]*>品牌类046 > Johnson &amp; Johnson<", b.Html);
    }
}
