<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EditPass.aspx.cs" Inherits="System_EditPass" EnableEventValidation="false" %>
<html><head runat="server"><title>修改密码</title></head>
<body>
<form id="form1" runat="server">
<asp:TextBox ID="原密码" runat="server" />
<asp:TextBox ID="新密码" runat="server" />
<asp:TextBox ID="新密码2" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
</form>
</body>
</html>
