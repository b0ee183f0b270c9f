<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ajax.aspx.cs" Inherits="ajax" EnableEventValidation="false" %>

<html>
<head runat="server"><title>ajax</title></head>
<body>
<form id="form1" runat="server">
<asp:TextBox ID="txtAddress" runat="server"></asp:TextBox>
<asp:TextBox ID="txtName" runat="server"></asp:TextBox>
<asp:Button ID="btnClick" runat="server" Text="btnClick" />
<asp:Button ID="Button1" runat="server" Text="Button1" />
<asp:Button ID="Button3" runat="server" Text="Button3" />
</form>
</body>
</html>
