<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="shop_product_quehuoprint.aspx.cs" Inherits="Product_QueHuoPrint" %>
<html><head runat="server"><title>缺货打印</title></head>
<body><form id="form1" runat="server">
</form></body></html>
