<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="Shop_Login" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="Top.ascx" TagName="Top" TagPrefix="uc1" %>
<%@ Register Src="End.ascx" TagName="End" TagPrefix="uc2" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<title>
<%=Session["网站名称"]%>
</title>
<link href="<%=Session["Skin"]%>/style.css" rel="stylesheet" type="text/css" />
<script type="text/javascript" src="../www.store.example_CSS/FunScript.js"></script>

</head>
<body>
<form id="form1" runat="server">
<div align="center">
<uc1:Top ID="Top1" runat="server" />
<table width="100%" border="0" cellspacing="0" cellpadding="0">
  <tr>
    <td align="center">
      <table border="0" cellspacing="0" cellpadding="4">
        <tr>
          <td><asp:TextBox ID="tbHyUserName" runat="server" Width="230px" check_null="用户名不能为空！" CssClass="TextUser" ToolTip="用户帐号或手机号码"></asp:TextBox></td>
        </tr>
        <tr>
          <td><asp:TextBox ID="tbHyPassWord" runat="server" Width="230px" check_null="密码不能为空！" TextMode="Password" CssClass="TextPass" ToolTip="帐号密码"></asp:TextBox></td>
        </tr>
        <tr>
          <td><asp:TextBox ID="tbHyCode" runat="server" Width="88px" check_null="验证码不能为空！" CssClass="SoText"></asp:TextBox> <asp:Image ID="ImageCode0" runat="server" ImageUrl="../GetImageCode.aspx" ImageAlign="AbsBottom" /></td>
                              </tr>
                              <tr> 
                                <td > <asp:CheckBox ID="cbAbout" runat="server" Text=" 记住用户名" /></td>
        </tr>
        <tr>
          <td>
            <table border="0" cellspacing="0" cellpadding="0">
              <tr>
                <td><asp:ImageButton ID="ImageButton2" runat="server" ImageUrl="~/Images/b3.gif" OnClientClick="return checknull(this.form)" Height="32px" Width="82px" OnClick="ImageButton2_Click" /> </td>
                                      <td class="F12">&nbsp;&nbsp; <asp:HyperLink ID="UserReg" runat="server" Font-Bold="True" ForeColor="Red" NavigateUrl="UserReg.aspx">会员注册</asp:HyperLink></td>
              </tr>
            </table>
          </td>
        </tr>
      </table>
    </td>
  </tr>
</table>
<uc2:End ID="End1" runat="server" />
</div>
</form>
</body>
</html>
