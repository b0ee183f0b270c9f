<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="HyReg.aspx.cs" Inherits="Wap_HyReg" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>申请注册</title>
    <meta charset="utf-8" />
    <meta name="format-detection" content="telephone=no" />
    <meta name="viewport" content="width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no" />
    <meta http-equiv="X-UA-Compatible" content="IE=edge,chrome=1" />
    <meta name="apple-mobile-web-app-capable" content="yes" />
    <meta name="apple-mobile-web-app-status-bar-style" content="black" />
    <link rel="stylesheet" type="text/css" href="www.webshop.example/reset.css">
    <link rel="stylesheet" type="text/css" href="www.webshop.example/base.css">
    <link rel="stylesheet" type="text/css" href="www.webshop.example/login.css">
    <script type="text/javascript" src="../www.webshop.example_CSS/FunScript.js"></script>
    <meta name="author" content="雨田软件 www.webshop.example" />
</head>

<script language="Javascript">
    window.onload = function () {
        <%= (Request.Url.Host == "localhost")?"":"location ='Error.aspx';" %>
    }
</script>
<body>
<form id="form1" runat="server">
    <div class="login">
      <img src="Image/back.png" class="login-back" onClick="location='home.aspx'"/>
      <p class="login-title">申请会员注册</p>
      <div class="login-nav">                 
                <li class="login-li">
                    <p>登录账号：</p>
                    <asp:TextBox ID="tbUserName" runat="server" placeholder="请输入登录用户名" check_null="登陆用户名不能为空！" class="login-input-phone" style="width: 100%;"></asp:TextBox>
                </li>

                <li class="login-li">
                    <p>登录密码：</p>
                    <asp:TextBox ID="tbPassWord" runat="server" placeholder="请输入登录密码" check_null="登录密码不能为空！" class="login-input-phone" style="width: 100%;" TextMode="Password"></asp:TextBox>
                </li>
				
				<li class="login-li">
                    <p>公司名称：</p>
                    <asp:TextBox ID="tbCoName" runat="server" placeholder="个人会员填写(姓名)" check_null="公司名称不能为空！" class="login-input-phone" style="width: 100%;"></asp:TextBox>
                </li>
                <li class="login-li">
                    <p>联系人：</p>
                    <asp:TextBox ID="tbMan" runat="server" placeholder="联系人姓名" check_null="联系人不能为空！" class="login-input-phone" style="width: 100%;"></asp:TextBox>
                </li>
                <li class="login-li">
                    <p>联系电话：</p>
                    <asp:TextBox ID="tbPhoto" runat="server" placeholder="联系手机/固定电话" check_null="联系电话不能为空！" class="login-input-phone" style="width: 100%;"></asp:TextBox>
                </li>
                <li class="login-li">
                    <p>收货地址：</p>
                    <asp:TextBox ID="tbAddr" runat="server" placeholder="订单配送收货地址" check_null="收货地址不能为空！" class="login-input-phone" style="width: 100%;"></asp:TextBox>
                </li>
                <li class="login-li">
                    <p>电子邮件：</p>
                    <asp:TextBox ID="tbMail" runat="server" placeholder="常用E-Mail" class="login-input-phone" style="width: 100%;"></asp:TextBox>
                </li>
                <li class="login-li">
                    <p>常用QQ：</p>
                    <asp:TextBox ID="tbQQ" runat="server" placeholder="常用QQ号" check_null="QQ不能为空！" class="login-input-phone" style="width: 100%;"></asp:TextBox>
                </li>
                <li class="login-li">
                    <p>推荐人：</p>
                    <asp:TextBox ID="推荐人" runat="server" placeholder="填写推荐人公司名称或会员名" class="login-input-phone" style="width: 100%;"></asp:TextBox>
                </li>
                                            
            <li class="login-li" style=" border-bottom:0px; margin-bottom:0px;padding-bottom:0px; height:52;">
                
                <asp:LinkButton ID="lbReg" runat="server" Onclick="lbReg_Click" class="footer-right" OnClientClick="return checknull(this.form);">注 册</asp:LinkButton>
        
    </div>
</div>

<script src="www.webshop.example/zepto.min.js"></script>
<script src="www.webshop.example/login.js"></script>

</form>
</body>
</html>
