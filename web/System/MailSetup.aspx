<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MailSetup.aspx.cs" Inherits="System_MailSetup" EnableEventValidation="false" %>
<html><head runat="server"><title>邮件设置</title></head>
<body>
<form id="form1" runat="server">
<asp:TextBox ID="tbSmtp" runat="server" />
<asp:TextBox ID="tbMail" runat="server" />
<asp:TextBox ID="tbMailPass" runat="server" />
<asp:TextBox ID="tbMailForm" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
<asp:TextBox ID="tbMailTo" runat="server" />
<asp:LinkButton ID="LinkButton1" runat="server" Text="LinkButton1" OnClick="LinkButton1_Click" />
</form>
</body>
</html>
