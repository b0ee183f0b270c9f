<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_BuyJhThShenHe" EnableEventValidation="false" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" />
<asp:Label ID="Label1" runat="server" />
<asp:TextBox ID="TextBox1" runat="server" />
</form>
</body>
</html>
