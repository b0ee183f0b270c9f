using Xunit;

namespace Web.Tests;

[Collection("site")]
public class Part040Tests
{
    readonly SiteFixture site;
    public Part040Tests(SiteFixture site) { this.site = site; }

    [Fact]
    public void ProductListShowsGoodsOnSaleSearchesThemAndFillsTheCart()
    {
        Wap.NewGoods(site, "列表红茶", 30, tree: "|0701");
        Wap.NewGoods(site, "列表绿茶", 20, tree: "|0702");
        site.Exec("INSERT INTO S_商品库存 (仓库, 商品名称, 销售价格, 上架) VALUES ('总仓', '列表下架茶', 10, 0)");
        var b = Wap.Member(site, "wlist");
        var html = b.Get("Wap/ProductCart.aspx?keyword=列表");
        Assert.Contains("列表红茶", html);
        Assert.Contains("列表绿茶", html);
        Assert.Contains("30.00", html);
        Assert.DoesNotContain("列表下架茶", html);
        Assert.DoesNotContain("列表绿茶", b.Get("Wap/ProductCart.aspx?Tree=0701"));
        b.Post("Wap/ProductCart.aspx", new() { ["tbKeys"] = "绿茶", ["__EVENTTARGET"] = "lbSo" });
        Assert.Contains("列表绿茶", b.Html);
        Assert.DoesNotContain("列表红茶", b.Html);
        b.Post("Wap/ProductCart.aspx", new() { ["OrderList$ctl00$tbSn"] = "3", ["OrderList$ctl00$ibBuy.x"] = "1", ["OrderList$ctl00$ibBuy.y"] = "1" });
        Assert.Equal(60.0, site.Scalar("SELECT 合计金额 FROM 购物车 WHERE 客户ID=(SELECT ID FROM Client WHERE 用户名='wlist')"));
    }

    [Fact]
    public void CartBecomesAnOrderAndIsEmptied()
    {
        var id = Wap.NewGoods(site, "购物车商品", 8, min: 2);
        var client = Wap.NewMember(site, "wcart");
        site.Exec("INSERT INTO 配送方式 (配送方式, 运费) VALUES ('购物车快递', 6)");
        site.Exec("INSERT INTO 购物车 (客户ID, 产品ID, 数量, 价格, 合计金额) VALUES ($1, $2, 2, 8, 16)", client, id);
        var b = Wap.Login(site, "wcart");
        var html = b.Get("Wap/CartList.aspx");
        Assert.Contains("购物车商品", html);
        Assert.Contains("16.00", html);
        Assert.Contains("UsersManage.aspx", html); // the compiled page's footer control, built from Wap/foot.ascx

        b.Post("Wap/CartList.aspx", new() { ["OrderList$ctl00$tbSn"] = "1", ["__EVENTTARGET"] = "OrderList$ctl00$LinkButton1" });
        Assert.Contains("最低起订量2件", b.Html);
        b.Post("Wap/CartList.aspx", new() { ["OrderList$ctl00$tbSn"] = "5", ["__EVENTTARGET"] = "OrderList$ctl00$LinkButton1" });
        Assert.Equal(40.0, site.Scalar("SELECT 合计金额 FROM 购物车 WHERE 客户ID=$1", client));

        var ems = site.Scalar("SELECT ID FROM 配送方式 WHERE 配送方式='购物车快递'").ToString();
        b.Post("Wap/CartList.aspx", new() { ["ddlEMS"] = ems, ["tbMan"] = "", ["tbTel"] = "138", ["tbAddr"] = "人民路1号", ["Button1"] = "确认提交订单" });
        Assert.Contains("不能为空", b.Html);
        b.Post("Wap/CartList.aspx", new() { ["ddlEMS"] = ems, ["tbMan"] = "王五", ["tbTel"] = "138", ["tbAddr"] = "人民路1号", ["tbMemo"] = "下午送", ["Button1"] = "确认提交订单" });
        Assert.Contains("订单提交成功", b.Html);
        var order = site.Scalar("SELECT 订单号 FROM S_订购单 WHERE 客户名称='wcart公司'").ToString();
        Assert.Contains("OrderAlipay.aspx?OrderNo=" + order, b.Html);
        Assert.Equal(46.0, site.Scalar("SELECT 订单金额 FROM S_订购单 WHERE 订单号=$1 AND 客户名称='wcart公司'", order));
        Assert.Equal("购物车快递", site.Scalar("SELECT 快递公司 FROM S_订购单 WHERE 订单号=$1 AND 客户名称='wcart公司'", order));
        Assert.Equal("待处理", site.Scalar("SELECT 状态 FROM S_订购单 WHERE 订单号=$1 AND 客户名称='wcart公司'", order));
        Assert.Equal(5.0, site.Scalar("SELECT 数量 FROM S_订购单_明细 WHERE 订单号=$1 AND 商品名称='购物车商品'", order));
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 购物车 WHERE 客户ID=$1", client));
    }

    [Fact]
    public void CartLineIsRemovedAndAnEmptyCartMakesNoOrder()
    {
        var id = Wap.NewGoods(site, "删除的商品", 3);
        var client = Wap.NewMember(site, "wcartdel");
        site.Exec("INSERT INTO 购物车 (客户ID, 产品ID, 数量, 价格, 合计金额) VALUES ($1, $2, 1, 3, 3)", client, id);
        var b = Wap.Login(site, "wcartdel");
        b.Get("Wap/CartList.aspx");
        b.Post("Wap/CartList.aspx", new() { ["__EVENTTARGET"] = "OrderList$ctl00$ibDel" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 购物车 WHERE 客户ID=$1", client));
        b.Post("Wap/CartList.aspx", new() { ["tbMan"] = "王五", ["tbTel"] = "138", ["tbAddr"] = "人民路1号", ["Button1"] = "确认提交订单" });
        Assert.Contains("订单不能为空", b.Html);
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM S_订购单 WHERE 客户名称='wcartdel公司'"));
    }

    [Fact]
    public void FavouritesListTheFollowedGoodsFillTheCartAndUnfollowThem()
    {
        var id = Wap.NewGoods(site, "收藏的商品", 9);
        Wap.NewGoods(site, "没收藏的商品", 9);
        var client = Wap.NewMember(site, "wfav");
        site.Exec("INSERT INTO 关注商品 (客户ID, 产品ID) VALUES ($1, $2)", client, id);
        var b = Wap.Login(site, "wfav");
        var html = b.Get("Wap/GuanZhu.aspx");
        Assert.Contains("收藏的商品", html);
        Assert.DoesNotContain("没收藏的商品", html);
        b.Post("Wap/GuanZhu.aspx", new() { ["OrderList$ctl00$tbSn"] = "2", ["OrderList$ctl00$ibBuy.x"] = "1", ["OrderList$ctl00$ibBuy.y"] = "1" });
        Assert.Equal(18.0, site.Scalar("SELECT 合计金额 FROM 购物车 WHERE 客户ID=$1", client));
        b.Post("Wap/GuanZhu.aspx", new() { ["__EVENTTARGET"] = "OrderList$ctl00$lbGz" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM 关注商品 WHERE 客户ID=$1", client));
    }

    [Fact]
    public void CategoryTreeLinksItsClassesToTheList()
    {
        site.Exec("INSERT INTO A_商品类别 (编号, 类别名称) VALUES ('91', '手机树茶叶'), ('9101', '手机树红茶')");
        File.Delete(Path.Combine(site.Site, "UploadFiles", "ProdTree.xml")); // written again at the next login
        var b = Wap.Member(site, "wtree");
        var html = b.Get("Wap/Tree.aspx");
        Assert.Contains("手机树茶叶", html);
        Assert.Contains("ProductCart.aspx?Tree=9101", html);
    }

    [Fact]
    public void NewsListAndArticleCountTheReading()
    {
        site.Exec("INSERT INTO News (标题, 内容, 类别, 日期) VALUES ('手机新闻标题', '<img src=\"a.png\">正文', '新闻资讯', '2026-03-01 00:00:00')");
        var id = site.Scalar("SELECT ID FROM News WHERE 标题='手机新闻标题'");
        var b = Wap.Member(site, "wnews");
        Assert.Contains("NewsShow.aspx?ID=" + id, b.Get("Wap/News.aspx"));
        var html = b.Get("Wap/NewsShow.aspx?ID=" + id);
        Assert.Contains("<img width='100%' src=", html);
        Assert.Equal(1L, site.Scalar("SELECT 点击量 FROM News WHERE ID=$1", id));
        Assert.Contains("内容不存在", b.Get("Wap/NewsShow.aspx?ID=0"));
    }

    [Fact]
    public void OrderPageShowsItsLinesAndDelivery()
    {
        Wap.NewGoods(site, "查看的商品", 7);
        site.Exec("UPDATE S_商品库存 SET 商品编号='查看的商品' WHERE 商品名称='查看的商品'");
        var b = Wap.Member(site, "wshoworder");
        Wap.NewOrder(site, "WS-1", "wshoworder公司", "查看的商品", 3, 7);
        site.Exec("UPDATE S_订购单 SET 快递公司='圆通', 快递单号='YT9', 运费=5 WHERE 订单号='WS-1'");
        var html = b.Get("Wap/OrderShow.aspx?OrderNo=WS-1");
        Assert.Contains("查看的商品", html);
        Assert.Contains("21.00", html);
        Assert.Contains("圆通，单号：YT9，运费：5.00", html);
    }

    [Fact]
    public void OrderPageDoesNotShowAnotherMembersOrder()
    {
        Wap.NewGoods(site, "他人查看商品", 7);
        Wap.NewOrder(site, "WS-2", "wshowother公司", "他人查看商品", 1, 7);
        site.Exec("UPDATE S_订购单 SET 交货地址='他人查看地址' WHERE 订单号='WS-2'");
        var b = Wap.Member(site, "wshowown");
        Assert.DoesNotContain("他人查看地址", b.Get("Wap/OrderShow.aspx?OrderNo=WS-2"));
    }

    [Fact]
    public void PaymentPageTakesTransfersAndPrepaidMoneyUpToTheUnpaidAmount()
    {
        var client = Wap.NewMember(site, "wpay", prepaid: 30);
        site.Exec("INSERT INTO A_银行 (银行, 帐号, 状态) VALUES ('手机付款银行', '6222', '1')");
        Wap.NewOrder(site, "WP-1", "wpay公司", "付款商品", 10, 10);
        var b = Wap.Login(site, "wpay");
        Assert.Contains("100.00", b.Get("Wap/OrderAlipay.aspx?OrderNo=WP-1"));
        b.Post("Wap/OrderAlipay.aspx?OrderNo=WP-1", new() { ["tbFkje"] = "50", ["ddlBank"] = "", ["Button1"] = "x" });
        Assert.Contains("未选择付款到帐号", b.Html);
        b.Post("Wap/OrderAlipay.aspx?OrderNo=WP-1", new() { ["tbFkje"] = "150", ["ddlBank"] = "手机付款银行", ["Button1"] = "x" });
        Assert.Contains("付款金额大于订单未付款金额", b.Html);
        b.Post("Wap/OrderAlipay.aspx?OrderNo=WP-1", new() { ["tbFkje"] = "60", ["ddlBank"] = "手机付款银行", ["tbMemo"] = "转账", ["Button1"] = "x" });
        Assert.Contains("付款完成", b.Html);
        Assert.Equal("待确认", site.Scalar("SELECT 状态 FROM M_收付款 WHERE 订单号='WP-1' AND 银行='手机付款银行'"));

        // prepaid money: no more than the balance (30), then the unpaid rest (40) goes down by it
        b.Post("Wap/OrderAlipay.aspx?OrderNo=WP-1", new() { ["tbFkje0"] = "35", ["Button2"] = "x" });
        Assert.Contains("付款金额大于预存款余额", b.Html);
        b.Post("Wap/OrderAlipay.aspx?OrderNo=WP-1", new() { ["tbFkje0"] = "25", ["Button2"] = "x" });
        Assert.Equal(5.0, site.Scalar("SELECT 预存款 FROM Client WHERE ID=$1", client));
        Assert.Equal("已确认", site.Scalar("SELECT 状态 FROM M_收付款 WHERE 订单号='WP-1' AND 银行='预存款'"));
        Assert.Equal(25.0, site.Scalar("SELECT 已收款 FROM S_订购单 WHERE 订单号='WP-1'"));

        // online payment is switched off (Wap_AliPay, Wap_WxPay): neither button is offered
        var html = b.Get("Wap/OrderAlipay.aspx?OrderNo=WP-1");
        Assert.DoesNotContain("liAliPlay", html);
        Assert.DoesNotContain("liWxPlay", html);
        Assert.Contains("订单号不存在", b.Get("Wap/OrderAlipay.aspx?OrderNo=WP-none"));
    }

    [Fact]
    public void PaymentPageShowsAndTakesPaymentsForTheMembersOwnOrdersOnly()
    {
        Wap.NewMember(site, "wpayowner");
        Wap.NewOrder(site, "WO-1", "wpayowner公司", "他人的商品", 2, 50);
        site.Exec("INSERT INTO A_银行 (银行, 帐号, 状态) VALUES ('手机他人银行', '6223', '1')");
        var b = Wap.Member(site, "wpayother");
        Wap.NewOrder(site, "WO-2", "wpayother公司", "自己的商品", 1, 10);
        Assert.Contains("订单号不存在", b.Get("Wap/OrderAlipay.aspx?OrderNo=WO-1"));
        Assert.DoesNotContain("100.00", b.Html);
        // the form of the member's own order posted back under the other order's number
        Assert.Contains("10.00", b.Get("Wap/OrderAlipay.aspx?OrderNo=WO-2"));
        b.Post("Wap/OrderAlipay.aspx?OrderNo=WO-1", new() { ["tbFkje"] = "10", ["ddlBank"] = "手机他人银行", ["Button1"] = "x" });
        Assert.Equal(0L, site.Scalar("SELECT COUNT(*) FROM M_收付款 WHERE 订单号='WO-1'"));
    }

    [Fact]
    public void PrepaidPaymentSentTwiceFromOnePageIsTakenOnce()
    {
        var client = Wap.NewMember(site, "wpaytwice", prepaid: 100);
        Wap.NewOrder(site, "WD-1", "wpaytwice公司", "两次付款商品", 3, 10);
        var b = Wap.Login(site, "wpaytwice");
        var page = b.Get("Wap/OrderAlipay.aspx?OrderNo=WD-1");
        b.Post("Wap/OrderAlipay.aspx?OrderNo=WD-1", new() { ["tbFkje0"] = "30", ["Button2"] = "x" });
        Assert.Contains("付款完成", b.Html);
        b.Html = page; // the same page sent again (a second tab, a double submit)
        b.Post("Wap/OrderAlipay.aspx?OrderNo=WD-1", new() { ["tbFkje0"] = "30", ["Button2"] = "x" });
        Assert.Contains("付款金额大于订单未付款金额", b.Html);
        Assert.Equal(70.0, site.Scalar("SELECT 预存款 FROM Client WHERE ID=$1", client));
        Assert.Equal(1L, site.Scalar("SELECT COUNT(*) FROM M_收付款 WHERE 订单号='WD-1'"));
    }

    [Fact]
    public void GoodsStatisticsSumTheMembersOrderedGoods()
    {
        var b = Wap.Member(site, "wstat");
        Wap.NewOrder(site, "WT-1", "wstat公司", "统计商品", 2, 10);
        Wap.NewOrder(site, "WT-2", "wstat公司", "统计商品", 3, 10);
        var html = b.Get("Wap/CommState.aspx");
        Assert.Contains("统计商品", html);
        Assert.Contains("数量：5", html);
        Assert.Contains("金额：50.00", html);
    }

    [Fact]
    public void FavouritesPostedBackAfterTheLoginEndsAskForTheLoginAgain()
    {
        var id = Wap.NewGoods(site, "过期收藏商品", 9);
        var client = Wap.NewMember(site, "wfavgone");
        site.Exec("INSERT INTO 关注商品 (客户ID, 产品ID) VALUES ($1, $2)", client, id);
        var page = Wap.Login(site, "wfavgone").Get("Wap/GuanZhu.aspx");
        var b = Wap.Phone(site); // the same page sent from a browser whose login has ended
        b.Html = page;
        b.Post("Wap/GuanZhu.aspx", new() { ["__EVENTTARGET"] = "OrderList$ctl00$lbGz" });
        Assert.Contains("会话过期，请重新登陆", b.Html);
    }
}
