<%@ Control Language="C#" EnableViewState="false" AutoEventWireup="true" CodeBehind="foot.ascx.cs"
    Inherits="Wap_foot" ClassName="wap_foot_control" %>
<div data-role="footer" data-position="fixed" data-tap-toggle="false" data-transition="flow"
    data-theme="e">
    <% int FY = 7; if (Request.QueryString["fy"] != null) { FY = Convert.ToInt32(Request.QueryString["fy"]); } %>
    <ul class="ui-grid-c" style="text-align: center">
        <li class="<%=IndexEnableColor %>">
            <% if (FY == 4) { %>
            <a id="indexli" href="Default.aspx?fy=4"><span class="icon icon-index"></span>首页</a>
            <% } else { %>
            <a href="Default.aspx"><span class="icon icon-index"></span>首页</a><%} %>
        </li>
        <li class="<%=TypeEnableColor %>">
            <% if (FY == 5) { %>
            <a id="typeli" href="GoodsList.aspx?fy=5"><span class="icon icon-product"></span>分类</a>
            <%} else { %>
            <a href="GoodsList.aspx"><span class="icon icon-product"></span>分类</a>
            <% } %>
        </li>
        <li class="<%=CartEnableColor %>">
            <% if (FY == 6) { %>
            <a href="ShoppingCartNew.aspx?fy=6">
                <% } else { %>
                <a href="ShoppingCartNew.aspx">
                    <% } %>
                    <img id="badgeType" src="image/ico_cart.png" width="28" height="28" /><%if (Request.Cookies["ShoppingCart"] != null)
                                                                                            { %>
                    <div id="tz" class="ui-li-count ui-body-inherit">
                        <%=Request.Cookies["ShoppingCart"]["Count"]%>
                    </div>
                    <%} %>
                    购物车
                </a>
        </li>
        <li class="<%=UcenterEnableColor %>">
            <% if (FY == 7) { %>
            <a href="UsersManage.aspx?fy=7"><span class="icon icon-user"></span>客户中心</a><%} else { %><a
                href="UsersManage.aspx"><span class="icon icon-user"></span>客户中心</a><%} %>
        </li>
    </ul>
</div>
<!--去除右边滚动条-->
<!--去除右边滚动条-->
<style>
    #map::-webkit-scrollbar
    {
        display: none;
    }
</style>
<script type="text/javascript">
    $(window).ready(function () {

        <% if (FY == 4)
    { %>
        $("#indexli").trigger('click');
        <% }
        else if (FY == 5)
        { %>
        $("#typeli").trigger('click');
        <% } %>

    });
</script>
