<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ProductShow.aspx.cs" Inherits="Wap_ProductShow" EnableEventValidation="false" %>

<html>
<head runat="server"><title>商品详情</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<% int productId; int.TryParse(Request["ID"], out productId);
   System.Data.DataRow dr = RunDataRow("Select * From S_商品库存 Where ID=" + productId); %>
<h3><%=dr["商品名称"] %></h3>
价格：￥<%=StrToFloat(GetPrice(dr["ID"].ToString()), 0).ToString("F2") %>/<%=dr["计量单位"] %>
<% if (Session["库存显示"].ToString() != "2") { %>库存：<%=SetKcs(dr["库存数"].ToString()) %><% } %>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
<asp:LinkButton ID="collect_goods" runat="server" OnClick="collect_goods_Click">收藏</asp:LinkButton>
<asp:TextBox ID="prosum" runat="server" Text="1"></asp:TextBox>
<asp:LinkButton ID="toCart_goods" runat="server" OnClick="toCart_goods_Click">加入购物车</asp:LinkButton>
<asp:LinkButton ID="buyNow_goods" runat="server" OnClick="buyNow_goods_Click">立即购买</asp:LinkButton>
</form>
</body>
</html>
