<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ProductShow.aspx.cs" Inherits="Wap_ProductShow" EnableEventValidation="false" %>

<html>
<head runat="server"><title>商品详情</title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
<asp:LinkButton ID="collect_goods" runat="server" OnClick="collect_goods_Click">收藏</asp:LinkButton>
<asp:TextBox ID="prosum" runat="server" Text="1"></asp:TextBox>
<asp:LinkButton ID="toCart_goods" runat="server" OnClick="toCart_goods_Click">加入购物车</asp:LinkButton>
<asp:LinkButton ID="buyNow_goods" runat="server" OnClick="buyNow_goods_Click">立即购买</asp:LinkButton>
</form>
</body>
</html>
