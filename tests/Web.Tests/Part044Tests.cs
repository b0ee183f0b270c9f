using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part044Tests
{
    readonly SiteFixture site;
    public Part044Tests(SiteFixture site) { this.site = site; }

    [Fact]
    public void HomeShowsNewGoodsAndSearchesOnlyWithAKeyword()
    {
        Wap.NewGoods(site, "首页新品", 9);
        var b = Wap.Member(site, "whome");
        var html = b.Get("Wap/Home.aspx");
        Assert.Contains("首页新品", html);
        Assert.Matches("首页新品\\s*</div>\\s*<div class=\"price\"><strong[^>]*>￥9.00<", html); // the sale price: no member price
        Assert.Contains("网上商城", html); // the shop's name from 销售设置
        b.Post("Wap/Home.aspx", new() { ["search_goods"] = "茶", ["__EVENTTARGET"] = "lbSo" });
        Assert.Contains("搜索条件不能为空", b.Html);
        b.Post("Wap/Home.aspx", new() { ["search_goods"] = "首页新品", ["__EVENTTARGET"] = "lbSo" });
        Assert.Contains("ProductCart.aspx?keyword=", b.Location);
    }

    [Fact]
    public void PasswordChangeNeedsTheOldPasswordAndTwoEqualNewOnes()
    {
        var b = Wap.Member(site, "wpass");
        b.Get("Wap/EditPass.aspx");
        b.Post("Wap/EditPass.aspx", new() { ["原密码"] = "123456", ["新密码"] = "654321", ["新密码2"] = "654320", ["Button1"] = "x" });
        Assert.Contains("两次输入的新密码不一致", b.Html);
        b.Post("Wap/EditPass.aspx", new() { ["原密码"] = "111111", ["新密码"] = "654321", ["新密码2"] = "654321", ["Button1"] = "x" });
        Assert.Contains("原密码错误", b.Html);
        b.Post("Wap/EditPass.aspx", new() { ["原密码"] = "123456", ["新密码"] = "654321", ["新密码2"] = "654321", ["Button1"] = "x" });
        Assert.Contains("密码修改成功", b.Html);
        Assert.Equal("c33367701511b4f6020ec61ded352059", site.Scalar("SELECT 密码 FROM Client WHERE 用户名='wpass'")); // md5("654321")
    }

    [Fact]
    public void HelpListsTheHelpArticles()
    {
        site.Exec("INSERT INTO News (标题, 类别, 日期) VALUES ('手机帮助文章', '帮助中心', '2026-03-01 00:00:00'), ('手机新闻文章', '新闻资讯', '2026-03-01 00:00:00')");
        var html = Wap.Member(site, "whelp").Get("Wap/Help.aspx");
        Assert.Contains("手机帮助文章", html);
        Assert.DoesNotContain("手机新闻文章", html);
    }

    [Fact]
    public void PointsMallRedeemsAGiftWithinThePoints()
    {
        var id = Wap.NewGoods(site, "积分礼品", 50, points: 30);
        var b = Wap.Member(site, "wpoints", points: 70);
        var html = b.Get("Wap/JiFenMall.aspx");
        Assert.Contains("积分礼品", html);
        var row = System.Text.RegularExpressions.Regex.Match(html, "积分礼品.*?name=\"(OrderList\\$ctl\\d+)\\$ddlSn\"", System.Text.RegularExpressions.RegexOptions.Singleline).Groups[1].Value;
        b.Post("Wap/JiFenMall.aspx", new() { [row + "$ddlSn"] = "3", [row + "$ibEdit.x"] = "1", [row + "$ibEdit.y"] = "1" });
        Assert.Contains("积分不足", b.Html);
        b.Post("Wap/JiFenMall.aspx", new() { [row + "$ddlSn"] = "2", [row + "$ibEdit.x"] = "1", [row + "$ibEdit.y"] = "1" });
        Assert.Contains("成功兑换礼品", b.Html);
        Assert.Equal(10.0, site.Scalar("SELECT 会员积分 FROM Client WHERE 用户名='wpoints'"));
        Assert.Equal(60.0, site.Scalar("SELECT 积分 FROM 积分兑换 WHERE 客户名称='wpoints公司' AND 商品名称='积分礼品'"));
        Assert.Equal("-60", site.Scalar("SELECT 积分 FROM 积分明细 WHERE 客户名称='wpoints公司' AND 类别='积分兑换'"));
    }

    [Fact]
    public void OrderListTotalsFiltersConfirmsReceiptAndDeletesOnlyPendingOrders()
    {
        var b = Wap.Member(site, "worders");
        Wap.NewOrder(site, "WL-A", "worders公司", "列表商品A", 10, 10);
        Wap.NewOrder(site, "WL-B", "worders公司", "列表商品B", 5, 10, state: "已发货", paid: 50);
        var html = b.Get("Wap/OrderList.aspx"); // newest first: WL-B is row ctl00, WL-A row ctl01
        Assert.Contains("WL-A", html);
        Assert.Contains("150.00", html);
        Assert.Contains("100.00", html);

        b.Post("Wap/OrderList.aspx", new() { ["__EVENTTARGET"] = "OrderList$ctl00$lbShState" });
        Assert.Equal("已收货", site.Scalar("SELECT 收货状态 FROM S_订购单 WHERE 订单号='WL-B'"));
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM S_订购单_状态 WHERE 订单号='WL-B'"));
        b.Post("Wap/OrderList.aspx", new() { ["__EVENTTARGET"] = "OrderList$ctl00$ibDel" });
        Assert.Contains("订单已发货，不允许删除", b.Html);
        b.Post("Wap/OrderList.aspx", new() { ["__EVENTTARGET"] = "OrderList$ctl01$ibDel" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_订购单 WHERE 订单号='WL-A'"));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_订购单_明细 WHERE 订单号='WL-A'"));

        Wap.NewOrder(site, "WL-C", "worders公司", "列表商品C", 1, 10);
        b.Get("Wap/OrderList.aspx");
        b.Post("Wap/OrderList.aspx", new() { ["rbType"] = "已付款", ["__EVENTTARGET"] = "rbType$4" });
        Assert.Contains("WL-B", b.Html);
        Assert.DoesNotContain("WL-C", b.Html);
        b.Get("Wap/Wap_OrderList.aspx"); // another program's copy of this page, left out
        Assert.Equal(404, (int)b.Response.StatusCode);
    }

    [Fact]
    public void PaidOrderIsNotDeletedAndTheGuestHasNoOrderList()
    {
        var b = Wap.Member(site, "wpaid");
        Wap.NewOrder(site, "WL-P", "wpaid公司", "已付商品", 1, 10);
        site.Exec("INSERT INTO M_收付款 (订单号, 金额, 状态) VALUES ('WL-P', 5, '待确认')");
        b.Get("Wap/OrderList.aspx");
        b.Post("Wap/OrderList.aspx", new() { ["__EVENTTARGET"] = "OrderList$ctl00$ibDel" });
        Assert.Contains("订单已付款，不能删除", b.Html);
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM S_订购单 WHERE 订单号='WL-P'"));
        var guest = Wap.Phone(site);
        guest.SetCookie("ShopClientID", "1");
        guest.Get("Wap/OrderList.aspx");
        Assert.EndsWith("Default.aspx?Type=Login", guest.Location);
    }

    [Fact]
    public void OrderEditChangesLinesAndDeliveryOfAPendingOrder()
    {
        site.Exec("INSERT INTO S_商品库存 (仓库, 商品编号, 商品名称, 销售价格, 起订量, 上架) VALUES ('总仓', '改单商品', '改单商品', 4, 1, 1)");
        site.Exec("INSERT INTO 配送方式 (配送方式, 运费) VALUES ('改单快递', 8)");
        var b = Wap.Member(site, "wedit");
        Wap.NewOrder(site, "WE-1", "wedit公司", "改单商品", 2, 4);
        Wap.NewOrder(site, "WE-2", "wedit公司", "改单商品", 2, 4, state: "已发货");
        Assert.Contains("不允许修改", b.Get("Wap/OrderEdit.aspx?OrderNo=WE-2"));

        Assert.Contains("改单商品", b.Get("Wap/OrderEdit.aspx?OrderNo=WE-1"));
        b.Post("Wap/OrderEdit.aspx?OrderNo=WE-1", new() { ["OrderList$ctl00$tbSn"] = "5", ["__EVENTTARGET"] = "OrderList$ctl00$ibEdit" });
        Assert.Contains("修改成功", b.Html);
        Assert.Equal(20.0, site.Scalar("SELECT 合计 FROM S_订购单_明细 WHERE 订单号='WE-1'"));
        Assert.Equal(20.0, site.Scalar("SELECT 订单金额 FROM S_订购单 WHERE 订单号='WE-1'"));
        b.Post("Wap/OrderEdit.aspx?OrderNo=WE-1", new() { ["__EVENTTARGET"] = "OrderList$ctl00$ibDel" });
        Assert.Contains("订单不能为空", b.Html);

        var ems = site.Scalar("SELECT ID FROM 配送方式 WHERE 配送方式='改单快递'").ToString();
        b.Post("Wap/OrderEdit.aspx?OrderNo=WE-1", new() { ["tbMan"] = "", ["tbTel"] = "1", ["tbAddr"] = "1", ["ddlEMS"] = ems, ["Button1"] = "x" });
        Assert.Contains("联系人不能为空", b.Html);
        b.Post("Wap/OrderEdit.aspx?OrderNo=WE-1", new() { ["tbMan"] = "赵六", ["tbTel"] = "137", ["tbAddr"] = "新地址", ["tbMemo"] = "改了", ["ddlEMS"] = ems, ["Button1"] = "x" });
        Assert.Contains("订单修改成功", b.Html);
        Assert.Equal("新地址", site.Scalar("SELECT 交货地址 FROM S_订购单 WHERE 订单号='WE-1'"));
        Assert.Equal("改单快递", site.Scalar("SELECT 快递公司 FROM S_订购单 WHERE 订单号='WE-1'"));
        Assert.Equal(28.0, site.Scalar("SELECT 订单金额 FROM S_订购单 WHERE 订单号='WE-1'"));
        Assert.Contains("改了", b.Get("Wap/OrderEdit.aspx?OrderNo=WE-1")); // the note saved is the note shown
    }

    [Fact]
    public void OrderEditNeitherShowsNorSavesAnotherMembersOrder()
    {
        Wap.NewGoods(site, "他人改单商品", 4);
        Wap.NewOrder(site, "WX-1", "wxother公司", "他人改单商品", 2, 4);
        site.Exec("UPDATE S_订购单 SET 交货地址='他人的地址' WHERE 订单号='WX-1'");
        var b = Wap.Member(site, "wxown");
        Wap.NewOrder(site, "WX-2", "wxown公司", "他人改单商品", 1, 4);
        Assert.DoesNotContain("他人的地址", b.Get("Wap/OrderEdit.aspx?OrderNo=WX-1"));
        b.Get("Wap/OrderEdit.aspx?OrderNo=WX-2");
        b.Post("Wap/OrderEdit.aspx?OrderNo=WX-1", new() { ["tbMan"] = "赵六", ["tbTel"] = "137", ["tbAddr"] = "新地址", ["Button1"] = "x" });
        Assert.Equal("他人的地址", site.Scalar("SELECT 交货地址 FROM S_订购单 WHERE 订单号='WX-1'"));
    }

    // An order placed from the cart with its delivery's freight: a changed quantity keeps the freight in
    // the order's amount, and saving above the free-shipping amount that the page names leaves it out.
    [Fact]
    public void OrderEditKeepsTheFreightAndDropsItAboveTheFreeShippingAmount()
    {
        var id = Wap.NewGoods(site, "运费改单商品", 10);
        site.Exec("INSERT INTO 配送方式 (配送方式, 运费) VALUES ('运费改单快递', 8)");
        var ems = site.Scalar("SELECT ID FROM 配送方式 WHERE 配送方式='运费改单快递'").ToString();
        var free = site.Scalar("SELECT 免运费金额 FROM 销售设置 WHERE ID=1");
        site.Exec("UPDATE 销售设置 SET 免运费金额=50 WHERE ID=1");
        try
        {
            // the cart draws a number of the minute at random, which an order of an earlier test may hold
            site.Exec("UPDATE S_订购单 SET 订单号='old-'||订单号 WHERE 订单号 LIKE 'DH-%'");
            site.Exec("UPDATE S_订购单_明细 SET 订单号='old-'||订单号 WHERE 订单号 LIKE 'DH-%'");
            var b = Wap.Member(site, "wfreight");
            b.Get($"Wap/ProductShow.aspx?ID={id}");
            b.Post($"Wap/ProductShow.aspx?ID={id}", new() { ["prosum"] = "2", ["__EVENTTARGET"] = "toCart_goods" });
            b.Get("Wap/CartList.aspx");
            b.Post("Wap/CartList.aspx", new() { ["ddlEMS"] = ems, ["tbMan"] = "王五", ["tbTel"] = "138", ["tbAddr"] = "人民路1号", ["Button1"] = "确认提交订单" });
            var order = site.Scalar("SELECT 订单号 FROM S_订购单 WHERE 客户名称='wfreight公司'").ToString();
            Assert.Equal(28.0, site.Scalar("SELECT 订单金额 FROM S_订购单 WHERE 订单号=$1", order));

            Assert.Contains("订单满(50)元免运费", b.Get($"Wap/OrderEdit.aspx?OrderNo={order}"));
            b.Post($"Wap/OrderEdit.aspx?OrderNo={order}", new() { ["OrderList$ctl00$tbSn"] = "3", ["__EVENTTARGET"] = "OrderList$ctl00$ibEdit" });
            Assert.Contains("修改成功", b.Html);
            Assert.Equal(38.0, site.Scalar("SELECT 订单金额 FROM S_订购单 WHERE 订单号=$1", order));

            b.Post($"Wap/OrderEdit.aspx?OrderNo={order}", new() { ["OrderList$ctl00$tbSn"] = "6", ["__EVENTTARGET"] = "OrderList$ctl00$ibEdit" });
            b.Post($"Wap/OrderEdit.aspx?OrderNo={order}", new() { ["tbMan"] = "王五", ["tbTel"] = "138", ["tbAddr"] = "人民路1号", ["ddlEMS"] = ems, ["Button1"] = "x" });
            Assert.Contains("订单修改成功", b.Html);
            Assert.Equal("0.0|60.0", site.Scalar("SELECT 运费 || '|' || 订单金额 FROM S_订购单 WHERE 订单号=$1", order));
        }
        finally { site.Exec("UPDATE 销售设置 SET 免运费金额=$1 WHERE ID=1", free); }
    }

    [Fact]
    public void PaymentListShowsTheMembersPayments()
    {
        var b = Wap.Member(site, "walipay");
        site.Exec("INSERT INTO M_收付款 (订单号, 客户名称, 日期, 金额, 银行, 状态) VALUES ('WA-1', 'walipay公司', '2026-03-02 00:00:00', 77.5, '付款列表银行', '已确认')");
        var html = b.Get("Wap/AlipayList.aspx");
        Assert.Contains("付款列表银行", html);
        Assert.Contains("77.50", html);
    }
}
