<?xml version="1.0" encoding="utf-8"?><%@ Page Language="C#" AutoEventWireup="true" CodeBehind="iframeComm.aspx.cs" Inherits="Shop_iframeComm" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>最新订购商品</title><link href="Images/style.css" rel="stylesheet" type="text/css" />
<style type="text/css">
.TextOut {
	border: 1px solid #E8E8E8;
	PADDING-Left:0px;
	height: 28px;
}
</style>
<meta http-equiv="Content-Type" content="text/html; charset=utf-8" /><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
    <form id="form1" runat="server"><asp:ScriptManager ID="ScriptManager1" runat="server" />
  <table width="100%" border="0" cellspacing="0" cellpadding="0">
    <tr>
      <td><div>
          <asp:Label ID="Label1" runat="server" Font-Bold="True" ForeColor="#3333FF" Text="已加入购物车" Visible="False"></asp:Label>
          <table width="100%" border="0" cellpadding="0" cellspacing="0">
              <asp:Repeater ID="OrderList" runat="server">
              <ItemTemplate> 
                <tr bgcolor="#FFFFFF"> 
                  <td width="51" class="L-Dn"> <div align="center"><img src="<%# "../" + Eval("缩略图") %>" alt="<%# Eval("商品名称") %>" width="50" height="50" 
                            border="0" onload="DrawImage(this)"></div></td>
                  <td width="164" class="L-Dn"> <a href="ProductShow.aspx?ID=<%# Eval("CommID") %>" title="<%# Eval("商品名称") %>" target="_blank" > 
                    <%# Eval("商品名称") %>
                    </a> </td>
                  <td width="87" align="right" class="L-Dn" style="PADDING-Right:3px;"><asp:TextBox ID="tbSn" runat="server" Width="38px" CssClass="TextOut" onmouseover="this.className='TextOver'" onMouseOut="this.className='TextOut'" onKeyUp="value=value.replace(/[^\d.]/g,'')" Text='<%# GetCartSn(Eval("数量").ToString(), "1") %>' style='<%# "font-family: 微软雅黑;font-size: 12px;height: 19px;text-align: center;color:" + GetColor(Eval("数量").ToString()) %>'></asp:TextBox> 
                    <asp:LinkButton ID="buttBuy" runat="server" CommandName='<%# Eval("CommID") %>' CssClass='<%# Container.ItemIndex %>' OnClick="buttBuy_Click"><img src="Images/buy2.gif" width="46" height="19" border="0" align="absmiddle" style="margin-right:3px;"></asp:LinkButton></td>
                </tr>
              </ItemTemplate>
              </asp:Repeater>
          </table>
        </div></td>
    </tr>
  </table>
    </form>
</body>
</html>
