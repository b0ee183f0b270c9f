<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Wap_News.cs" Inherits="Wap_News" EnableEventValidation="false" %>
<%@ Register Src="foot.ascx" TagName="foot" TagPrefix="uc1" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="wuqi" %>
<html>
<head runat="server"><title>新闻资讯</title></head>
<body>
<form id="form1" runat="server">
<asp:Repeater ID="OrderList" runat="server"><ItemTemplate>
<div><a href="NewsShow.aspx?ID=<%# Eval("ID") %>"><%# Eval("标题") %></a> <%# Eval("日期", "{0:yyyy-MM-dd}") %></div>
</ItemTemplate></asp:Repeater>
<wuqi:AspNetPager ID="AspNetPager" runat="server" PageSize="15" UrlPaging="True" />
<uc1:foot ID="End1" runat="server" />
</form>
</body>
</html>
