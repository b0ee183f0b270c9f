<%@ Page Language="C#" AutoEventWireup="true" Inherits="Shop_ShopNews" EnableEventValidation="false" %>
<%@ Register TagPrefix="uc1" Namespace="ASP" Assembly="Web" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>帮助中心</title></head>
<body>
<form id="form1" runat="server">
<uc1:shop_top_ascx ID="Top1" runat="server" />
<asp:DataList ID="DataList1" runat="server">
    <ItemTemplate><a href="ShopNews.aspx?ID=<%# Eval("ID") %>"><%# Eval("标题") %></a></ItemTemplate>
</asp:DataList>
<h3><asp:Label ID="lbTitle" runat="server" /></h3>
<asp:Label ID="lbText" runat="server" />
<uc1:shop_end_ascx ID="End1" runat="server" />
</form>
</body>
</html>
