<%@ Register TagPrefix="uc2" TagName="Top" Src="Top.ascx" %>
<%@ Page Language="C#" AutoEventWireup="true" Inherits="Shop_UserReg" EnableEventValidation="false" ViewStateEncryptionMode="Never" CodeBehind="UserReg.aspx.cs" %>
<%@ Register Src="End.ascx" TagName="End" TagPrefix="uc1" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="head" runat="server">
<title>
<%=Session["网站名称"]%>
</title>
<link href="<%=Session["Skin"]%>/style.css" rel="stylesheet" type="text/css" />
<script type="text/javascript" src="../www.shop-site.example_CSS/FunScript.js"></script>
</head>
<body>
    <form id="form1" runat="server">
<div align="center">
<uc2:Top id="Top1" runat="server"></uc2:Top>
<%=Session["CoTitle"]%>

<asp:TextBox ID="tbUserName" runat="server" check_null="登陆用户名不能为空！"  MaxLength="15" 
        CssClass="TextUser"></asp:TextBox>

<asp:TextBox ID="tbPassWord" runat="server" check_null="登陆密码不能为空！"  style="" 
        MaxLength="15" TextMode="Password" CssClass="TextUser"></asp:TextBox>

<asp:TextBox ID="tbCoName" runat="server" check_null="公司名称不能为空！"   style="" 
        MaxLength="15" CssClass="TextUser"></asp:TextBox>

<asp:TextBox ID="tbMan" runat="server" check_null="联系人不能为空！"  style="" CssClass="TextUser"></asp:TextBox>

<asp:TextBox ID="tbPhoto" runat="server" check_null="联系电话不能为空！"   style="" 
        CssClass="TextUser"></asp:TextBox>

<asp:TextBox ID="tbTel" runat="server"  style="" CssClass="TextUser"></asp:TextBox>

<asp:TextBox ID="tbAddr" runat="server" check_null="送货地址不能为空！"  style="" 
        CssClass="TextUser"></asp:TextBox>

<asp:TextBox ID="tbMail" runat="server"  style="" CssClass="TextUser" check_null="E-Mail不能为空！"></asp:TextBox>

<asp:TextBox ID="tbQQ" runat="server"  style="" CssClass="TextUser"></asp:TextBox>

<asp:TextBox ID="推荐人" runat="server"  style="" CssClass="TextUser"></asp:TextBox>

<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" OnClientClick="return checknull(this.form)"
    Text="   立即注册   " CssClass="buttOut" onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" />
<uc1:End ID="End1" runat="server" />
</div>
    </form>
</body>
</html>
