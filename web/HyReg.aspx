<?xml version="1.0" encoding="utf-8"?><%@ Page Language="C#" AutoEventWireup="true" CodeBehind="HyReg.aspx.cs" Inherits="HyReg" EnableEventValidation="false" ViewStateEncryptionMode="Never" ValidateRequest="true" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<TITLE>会员注册　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</TITLE>
<script type="text/javascript" src="www.bravero.co_CSS/FunScript.js"></script>
<link href="www.bravero.co_CSS/Style.css" rel="stylesheet" type="text/css">
<meta http-equiv="pragram" content="no-cache">
<meta http-equiv="cache-control" content="no-cache">
<meta http-equiv="expires" content="0">

<base target="_self">
<style type="text/css">
<!--
.F14 {
	font-size: 14px;
	line-height: 130%;
}
-->
</style>
<meta http-equiv="Content-Type" content="text/html; charset=utf-8">
</head>

<body>
<form id="form1" runat="server">
                  <table width="388" height="424" border="0" align="center" cellpadding="3" cellspacing="1">
              <tr>
                <td height="47" colspan="2" valign="top"> <div align="center">
                    <TABLE width=96% height="61" border=0 align="center" cellPadding=2 cellSpacing=0>
                      <TBODY>
                        <TR>
                          <TD style="CURSOR: hand" background=pic/body_03.gif>&nbsp;&nbsp;会员注册</TD>
                        </TR>
                        <TR>
                          <TD style="CURSOR: hand">&nbsp;</TD>
                        </TR>
<TR>
                          <TD style="CURSOR: hand">
                            <div align="center">
<%=Session["CoTitle"] %>
                            </div></TD>
                        </TR>
                      </TBODY>
                    </TABLE>
                  </div></td>
              </tr>
              <tr> 
                <td width="133" class="F14"> <div align="right" class="F14">自定义用户名：</div></td>
                <td> 
                  <asp:TextBox ID="tbUserName" check_null="登陆用户名不能为空！" Width="168px" MaxLength="15" runat="server"></asp:TextBox> <font color="#FF3300">*</font> 
                  4-20个字母(a-z)、数字(0-9)</td>
              </tr>
              <tr> 
                <td width="133" class="F14"> <div align="right" class="F14">密码：</div></td>
                <td  align=left> <asp:TextBox ID="tbPassWord" TextMode="Password" check_null="登陆密码不能为空！" Width="168px" MaxLength="15" runat="server"></asp:TextBox>
                  <font color="#FF3300">* 4-20个字母(a-z)、数字(0-9)</font></td>
              </tr>
              <tr> 
                <td> <div align="right" class="F14">公司名称：</div></td>
                <td align=left> <asp:TextBox ID="tbCoName" check_null="公司名称不能为空！" Width="168px" MaxLength="15" runat="server"></asp:TextBox>
                  <font color="#FF3300">*</font></div></td>
              </tr>
              <tr> 
                <td class="F14"> <div align="right" class="F14">联系人：</div></td>
                <td class="F14" align=left> <asp:TextBox ID="tbMan" check_null="联系人不能为空！" Width="168px" runat="server"></asp:TextBox>
                    <font color="#FF3300">*</font></div></td>
              </tr>
              <tr> 
                <td class="F14"> <div align="right" class="F14">手机：</div></td>
                <td class="F14" align=left> <asp:TextBox ID="tbPhoto" check_null="联系电话不能为空！" Width="168px" runat="server"></asp:TextBox> <font color="#FF3300">*</font></td>
              </tr>
              <tr> 
                <td> <div align="right" class="F14"> 电话：</div></td>
                <td class="F14"> <div align="left"> 
                    <asp:TextBox ID="tbTel" Width="168px" runat="server"></asp:TextBox>
                  </div></td>
              </tr>
              <tr> 
                <td> <div align="right" class="F14">收货地址：</div></td>
                <td class="F14"> <div align="left"> 
                    <asp:TextBox ID="tbAddr" check_null="送货地址不能为空！" Width="168" runat="server"></asp:TextBox>
                    <font color="#FF3300">* </font></div></td>
              </tr>
              <tr> 
                <td> <div align="right" class="F14">E-Mail：</div></td>
                <td class="F14"> <div align="left"> 
                    <asp:TextBox ID="tbMail" Width="168px" runat="server"></asp:TextBox>
                  </div></td>
              </tr>
              <tr> 
                <td align="right" class="F14">QQ：</td>
                <td class="F14" align="left"> <asp:TextBox ID="tbQQ" Width="168px" runat="server"></asp:TextBox> </td>
              </tr>
              <tr> 
                <td> <div align="right">推荐人：</div></td>
                <td class="F14"> <div align="left"> 
                    <asp:TextBox ID="推荐人" Width="168px" runat="server"></asp:TextBox>
                    &nbsp;填写推荐人公司名称或会员名</div></td>
              </tr>
              <tr> 
                <td class="F14"> <div align="right"></div></td>
                <td height="47" class="style4">&nbsp; <asp:Button id="Button1" class="buttOut"  onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" OnClientClick="return checknull(this.form)" onclick="Button1_Click" Text=" 注 册 " runat="server"/></td>
              </tr>
            </table>
</form>
</body>
</html>
