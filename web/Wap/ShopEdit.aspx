<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ShopEdit.aspx.cs" Inherits="Wap_ShopEdit" EnableEventValidation="false" %>

<html>
<head runat="server"><title>会员资料</title></head>
<body>
<form id="form1" runat="server">
预存款：<asp:Label ID="预存款" runat="server"></asp:Label> 积分：<asp:Label ID="积分" runat="server"></asp:Label>
公司：<asp:TextBox ID="tbCo" runat="server"></asp:TextBox>
姓名：<asp:TextBox ID="tbMan" runat="server"></asp:TextBox>
手机：<asp:TextBox ID="tbPhoto" runat="server"></asp:TextBox>
电话：<asp:TextBox ID="tbTel" runat="server"></asp:TextBox>
QQ：<asp:TextBox ID="tbQQ" runat="server"></asp:TextBox>
邮件：<asp:TextBox ID="tbMail" runat="server"></asp:TextBox>
地址：<asp:TextBox ID="tbAddr" runat="server"></asp:TextBox>
邮编：<asp:TextBox ID="tbCode" runat="server"></asp:TextBox>
网址：<asp:TextBox ID="tbWeb" runat="server"></asp:TextBox>
<asp:Button ID="Button1" runat="server" Text="修改资料" OnClick="Button1_Click" />
原密码：<asp:TextBox ID="原密码" runat="server" TextMode="Password"></asp:TextBox>
新密码：<asp:TextBox ID="新密码" runat="server" TextMode="Password"></asp:TextBox>
确认新密码：<asp:TextBox ID="新密码2" runat="server" TextMode="Password"></asp:TextBox>
<asp:Button ID="Button2" runat="server" Text="修改密码" OnClick="Button2_Click" />
</form>
</body>
</html>
