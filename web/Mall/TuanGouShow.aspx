<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TuanGouShow.aspx.cs" Inherits="Shop_TuanGouShow" EnableEventValidation="false" %>
<html>
<head runat="server"><title>团购</title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
团购数量：<asp:TextBox ID="tbSn" runat="server">1</asp:TextBox>
<asp:ImageButton ID="ibBuy" runat="server" AlternateText="参加团购" OnClick="ibBuy_Click" />
<asp:ImageButton ID="ImageButton1" runat="server" AlternateText="加入购物车" OnClick="ImageButton1_Click" />
<asp:DataList ID="DataList1" runat="server">
  <ItemTemplate><a href='NewsShow.aspx?ID=<%# Eval("ID") %>'><%# Eval("标题") %></a></ItemTemplate>
</asp:DataList>
</form>
</body>
</html>
