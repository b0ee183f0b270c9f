<%@ Page Language="C#" CodeBehind="Login.aspx.cs" Inherits="_Login" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
<title>客户订货系统-管理后台</title>
<base onmouseover="window.status='<%=Session["BraveroDqDate"]%>';return true">
<link  rel="icon"  href="images/favicon.ico" type="image/x-icon" />
<script type="text/javascript" src="www.braleren_CSS/FunScript.js"></script>
<link rel="Shortcut Icon" href="images/favicon.ico" type="image/x-icon" />
<link href="www.braleren_CSS/login.css" rel="stylesheet" type="text/css" />
<meta name="Author" content="jalsatia www.braleren" />
<style type="text/css">
<!--
.F16 {
	font-family: "微软雅黑";
	font-size: 16px;
	color: #333333;
}
-->
</style>
</head>
<body>
<form id="form1" runat="server">
                      <table>
                        <tr> 
                          <td height="28" align="right" class="F14">&nbsp;</td>
                          <td height="28"> <asp:TextBox ID="tbUserName" runat="server" Width="188px" check_null="用户名不能为空！" style="margin-Left:1px;height: 26px;" CssClass="TextUser"></asp:TextBox></td>
                        </tr>
                        <tr> 
                          <td height="28" align="right" class="F14">&nbsp;</td>
                          <td height="28"> <asp:TextBox ID="tbPassWord" runat="server" Width="188px" check_null="密码不能为空！" style="margin-Left:1px;height: 26px;" TextMode="Password" CssClass="TextPass"></asp:TextBox> </td>
                        </tr>
                        <tr> 
                          <td height="28" align="right" class="F14"><font color="#000000">验证码：</font></td>
                          <td height="28"> <asp:TextBox ID="tbCode" runat="server" Width="88px" check_null="验证码不能为空！" style="margin-Left:1px;height: 26px;" CssClass="SoText"></asp:TextBox> 
                            <asp:Image ID="ImageCode" runat="server" ImageUrl="GetImageCode.aspx" ImageAlign="AbsBottom" /> 
                          </td>
                        </tr>
                        <tr> 
                          <td >&nbsp;</td>
                          <td > <asp:CheckBox ID="cbUserName" runat="server" Text="记住登录用户名" /></td>
                        </tr>
                        <tr> 
                          <td >&nbsp; </td>
                          <td > <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Images/b3.gif" OnClientClick="return checknull(this.form)" Height="32px" Width="82px" OnClick="ImageButton1_Click" /></td>
                        </tr>
                      </table>
</form>
</body>
</html>
