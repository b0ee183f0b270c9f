<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EditPass.aspx.cs" Inherits="Shop_EditPass" EnableEventValidation="false" %>
<html><head runat="server"><title>修改密码</title></head>
<body><form id="form1" runat="server">
原密码：<asp:TextBox ID="原密码" runat="server" TextMode="Password" /><br />
新密码：<asp:TextBox ID="新密码" runat="server" TextMode="Password" /><br />
确认新密码：<asp:TextBox ID="新密码2" runat="server" TextMode="Password" /><br />
<asp:Button ID="Button1" runat="server" Text="修改" OnClick="Button1_Click" />
</form></body></html>
