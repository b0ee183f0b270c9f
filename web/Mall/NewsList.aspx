<%@ Page Language="C#" AutoEventWireup="true" Inherits="Shop_NewsList" EnableEventValidation="false" %>
<%@ Register Src="Top.ascx" TagName="Top" TagPrefix="uc1" %>
<%@ Register Src="End.ascx" TagName="End" TagPrefix="uc1" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title></title><script type="text/javascript" src="../www.bravero.co_CSS/dtree.js"></script></head>
<body>
<form id="form1" runat="server">
<uc1:Top ID="Top1" runat="server" />
<%= MyTree %>
<asp:Repeater ID="OrderList" runat="server"><ItemTemplate>
<a href="ShopNews.aspx?ID=<%# Eval("ID") %>"><%# Eval("标题") %></a> <%# Eval("日期") %><br />
</ItemTemplate></asp:Repeater>
<webdiyer:AspNetPager ID="AspNetPager" runat="server" />
<uc1:End ID="End1" runat="server" />
</form>
</body>
</html>
