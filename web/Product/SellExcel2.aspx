<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_SellExcel2" EnableEventValidation="false" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ImageButton ID="ImageButton1" runat="server" OnClick="ImageButton1_Click" Text="ImageButton1" />
</form>
</body>
</html>
