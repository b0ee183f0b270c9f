<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SellExcel3.aspx.cs" Inherits="Shop_SellExcel3" EnableEventValidation="false" %>
<html><head runat="server"><title>导出</title></head>
<body><form id="form1" runat="server">
<asp:ImageButton ID="ImageButton1" runat="server" OnClick="ImageButton1_Click" AlternateText="导出" />
</form></body></html>
