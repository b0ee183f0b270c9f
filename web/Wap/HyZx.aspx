<%@ Page Language="C#" AutoEventWireup="true" EnableEventValidation="false" Inherits="Wap_HyZx"
    EnableViewStateMac="false" CodeBehind="HyZx.aspx.cs" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>会员中心</title>
    <meta charset="utf-8" />
    <meta name="format-detection" content="telephone=no" />
    <meta name="viewport" content="width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no" />
    <meta http-equiv="X-UA-Compatible" content="IE=edge,chrome=1" />
    <meta name="apple-mobile-web-app-capable" content="yes" />
    <meta name="apple-mobile-web-app-status-bar-style" content="black" />
    <link href="www.bravero.co/user.css" rel="stylesheet" type="text/css" />
    <link href="www.bravero.co/base.css" rel="stylesheet" type="text/css" />
    <link href="www.bravero.co/index.css" rel="stylesheet" type="text/css" />
    <script src="www.bravero.co/jquery-1.11.1.min.js" type="text/javascript"></script>

    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>

</head>
<script type="text/javascript">
    Public.Go("div1");
    function loadMoreData() {
        <%=Request.Url.Host == "localhost"  ? "" : "location ='Error.aspx';"%>
    }
</script>

<body>
    <form id="form1" runat="server">
        <div class="main-wrap">
            <div class="header">
                <h2 class="title">个人中心</h2>
            </div>
            <div class="user user1">
                <div class="avatar">
                    <img src="www.bravero.co/avatar.png">
                </div>
                <div class="data">
                    <p class="name">
                        <%=Session["公司"] %></p>
                    <p class="ad" id="xmad"></p>
                </div>
            </div>
            <div class="order">
                <p class="grade"><%=Session["会员等级"] %></p>
                
        <div class="orderStatus" >
          <a href="#"><strong><asp:Label ID="购物车" runat="server" Text="0"></asp:Label></strong><span>购物车</span></a> 
          <a href="#"><strong><asp:Label ID="积分" runat="server" Text="0"></asp:Label></strong><span>我的积分</span></a> 
          <a href="#"><strong><asp:Label ID="预存款" runat="server" Text="0"></asp:Label></strong><span>预存款</span></a> 
          <a href="#"><strong><asp:Label ID="累计消费" runat="server" Text="0"></asp:Label></strong><span>累计消费</span></a>
            </div>
            </div>
    <section>
    <div class="order">
            <ul class="w-list">
                <li><a href="MyOrder.aspx"><img src="www.bravero.co/order.png"><span>我的订单</span></a></li>
                <li><a href="MyOrder.aspx?type=waitprice"><img src="www.bravero.co/waitprice.png"><span>待付款</span></a></li>

                <li><a href="MyOrder.aspx?type=waitsend"><img src="www.bravero.co/waitsend.png"><span>待发货</span></a></li>

                <li><a href="MyOrder.aspx?type=waitreceipt"><img src="www.bravero.co/waitreceipt.png"><span>待收货</span></a></li>
                <li><a href="tel:<%=Session["客服电话"] %>"><img src="www.bravero.co/tel.png"><span>联系客服</span></a></li>
            </ul>
        </div>
        <div>&nbsp;</div>
        <a href="Exit.aspx" class="btn" id="xmlogout">退出登录</a>
    </section>
     
  </div>


    </form>
</body>
</html>
