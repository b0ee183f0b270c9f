<%@ Page Language="C#" Inherits="_GysLogin" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><meta http-equiv="Content-Type" content="text/html; charset=utf-8" /><title>供应商登陆</title></head>
<body>
<form id="form1" runat="server">
用户名：<asp:TextBox ID="tbUserName" runat="server"></asp:TextBox><br />
密码：<asp:TextBox ID="tbPassWord" runat="server" TextMode="Password"></asp:TextBox><br />
验证码：<asp:TextBox ID="tbCode" runat="server"></asp:TextBox> <asp:Image ID="ImageCode" runat="server" ImageUrl="GetImageCode.aspx" /><br />
<asp:CheckBox ID="cbUserName" runat="server" Text="记住登录用户名" /><br />
<asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Images/b3.gif" AlternateText="登陆" OnClick="ImageButton1_Click" />
</form>
</body>
</html>
