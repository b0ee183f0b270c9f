<%@ Page Language="C#" AutoEventWireup="true" EnableEventValidation="false" Inherits="Wap_Default"
    EnableViewStateMac="false" CodeBehind="Default.aspx.cs" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1">
    <title></title>
    <meta charset="utf-8" />
    <meta http-equiv="X-UA-Compatible" content="IE=edge,chrome=1" />
    <meta name="viewport" content="width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no" />
    <meta property="wb:webmaster" content="YOUR_WEIBO_WEBMASTER_ID" />
    <meta name="renderer" content="webkit" />
    <link href="www.bravero.co/skin/style/user_login.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="www.bravero.co/skin/jquery-1.11.1.min.js"></script>
    <script type="text/javascript" src="/www.bravero.co_CSS/FunScript.js"></script>
</head>
<body class="btnColor">
    <div class="wrap btnColor">
        <div class="banner">
            <div class="login-inner">
                <p class="logoImg">
                    <img src="www.bravero.co/skin/default/images/login-logo.png" /></p>
                <p class="logoName">
                    <img src="www.bravero.co/skin/default/images/login-logo-name.png" /></p>
                <p class="logoType"><%=CoName %></p>
            </div>
        </div>
        <div class="container">
            <form id="form1" runat="server" class="login-form">
<asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
                <div class="input-group">
                    <label class="login-icon">
                        <img src="www.bravero.co/skin/default/login/login-name-icon.png"></label>
                    <asp:TextBox ID="tbHyUserName" runat="server" AutoCompleteType="None"
                        placeholder="请输入帐号"></asp:TextBox>
                </div>
                <div class="input-group">
                    <label class="login-icon">
                        <img src="www.bravero.co/skin/default/login/login-pwd-icon.png"></label>
                    <asp:TextBox ID="tbHyPassWord" runat="server" AutoCompleteType="None"
                        placeholder="密码" TextMode="Password"></asp:TextBox>
                </div>
                <asp:Button ID="ibLogin" runat="server" OnClick="ibLogin_Click1" Text="登 录" class="login-btn" />
                <div class="links">
                    <asp:HyperLink ID="UserReg" runat="server" NavigateUrl="user_reg.aspx">立即注册</asp:HyperLink></div>
            </form>
        </div>
    </div>

    <div class="menu">
        <div class="menu-bg"></div>
        <div class="container">
            <p class="menu-name">系统菜单</p>
            <ul class="cl">
                <li><a href="Default.aspx?Type=Login">
                    <label class="menu-img">
                        <img src="www.bravero.co/skin/default/login/wap.png" /></label>
                    <p>登录</p>
                </a></li>
                <li><a href="user_reg.aspx">
                    <label class="menu-img">
                        <img src="www.bravero.co/skin/default/login/wap.png" /></label>
                    <p>注册</p>
                </a></li>
                <li><a href="User_GetPwd.aspx">
                    <label class="menu-img">
                        <img src="www.bravero.co/skin/default/login/wap.png" /></label>
                    <p>找回密码</p>
                </a></li>

                <li><a href="http://www.bravero.co">
                    <label class="menu-img">
                        <img src="www.bravero.co/skin/default/login/3.png" /></label>
                    <p>进销存首页</p>
                </a></li>
                <li><a href="#" onclick="location.href='tel: <%=FunClass.KFPhone %>'" title="<%=FunClass.KFPhone %>">
                    <label class="menu-img">
                        <img src="www.bravero.co/themes/default/login/5.png" /></label>
                    <p>客服电话</p>
                </a></li>
                <li><a href="/Design/Shop_WLJH.aspx">
                    <label class="menu-img">
                        <img src="www.bravero.co/themes/default/login/6.png" /></label>
                    <p>网络进货</p>
                </a></li>
            </ul>
        </div>
    </div>

    <!-- #footer -->
    <div class="footer">&copy;[ <a href="http://www.bravero.co"><%=SiteTitle%></a> ]</div>
    <a style="display: none;" id="wxcho" href="<%=FunClass.WapWXImg %>">
        <div class="wxcho_main">
            <div class="wxcho_img"></div>
            <div class="wxcho_close" style="text-align: right; padding-top: 15px;">
            </div>
        </div>
    </a>
</body>
</html>
