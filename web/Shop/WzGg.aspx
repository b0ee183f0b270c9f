<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WzGg.aspx.cs" Inherits="Shop_WzGg" %>
<html><head runat="server"><title>网站公告</title></head>
<body><form id="form1" runat="server">
<%= Session["网站公告"] %>
</form></body></html>
