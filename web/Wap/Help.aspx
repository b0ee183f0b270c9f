<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Help.aspx.cs" Inherits="Wap_Help" EnableEventValidation="false" %>
<%@ Register Src="foot.ascx" TagName="foot" TagPrefix="uc1" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="wuqi" %>
<html>
<head runat="server"><title>帮助中心</title></head>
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
