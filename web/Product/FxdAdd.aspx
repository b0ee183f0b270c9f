<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FxdAdd.aspx.cs" Inherits="Product_FxdAdd" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head><title>附加到维修单</title>
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <link href="../Css/Web.css" rel="stylesheet" type="text/css" />
    <script language="javascript" src="../js/function_common.js"></script>
    <base target="_self"></head>
<body  bgcolor="#EFEFEF" leftmargin="0" topmargin="0" onmousemove="RmoveDrag()" onmouseup="EndDrag();">
    <form id="form1" runat="server">
   <table width="100%"  border="0" cellspacing="0">
        <tr>
         <td height="25" background="../Images/topbg.gif"><div id="DivTitle" style="width:100%;height:100%;"  onMouseDown="StartDrag();" onDblClick="DblClose()"><table width="100%" border="0" cellpadding="0" cellspacing="0">
                <tr>
                 <td width="15" height="25" align="center"></td>
                  <td width="96%"><span class="style0" style="margin-left:10px;">退换货管理</span></td>
                  <td>&nbsp;</td>
                  <td width="35" align="center" style="cursor:pointer;" onClick="parent.CloseLayout();" title="关闭"><span class="style0">关闭</span></td>
                </tr>
              </table></div></td>
      </tr>
      <tr>
           <td background="../Images/leftbg.jpg" >   
                <table width="100%" border="0" align="center" cellpadding="0" cellspacing="0">
                   <tr><td style="background-color:#ffffff;margin-bottom:3;padding-top:1px;"> 
                   <table width="100%" cols=8 border="0" align="center" cellpadding="1" cellspacing="0" style="background-color:#ffffff"> 
                              
                       <tr>
                         <td align="right" bgcolor="#FFFFFF">客户名称</td>
                         <td width="35%"  height="18">
                           <asp:TextBox ID="tbCo" runat="server" Width="95%" 
                                 BackColor="#FFFFC4" Enabled="False"></asp:TextBox>
                       </td>
                         <td align="right">联系人</td>
                       <td width="25%">
                         <asp:TextBox ID="tbMan" runat="server" Width="95%" BackColor="#FFFFC4" 
                                 Enabled="False"></asp:TextBox>
                       </td>
                         <td width="3%" height="18" align="right">电话</td>
                       <td width="38%"><asp:TextBox ID="tbTel" runat="server" Width="95%" 
                                 BackColor="#FFFFC4" Enabled="False"></asp:TextBox>
                       </td>
                            </tr>
                       <tr>
                         <td width="3%" height="18" align="right" bgcolor="#FFFFFF">地址</td>
                         <td><asp:TextBox ID="tbAddr" runat="server" Width="95%" 
                                 BackColor="#FFFFC4" Enabled="False"></asp:TextBox>
                       </td>
                       <td width="3%" align="right">商品编号</td>
                       <td width="25%">
                         <asp:TextBox ID="tbCommBh" runat="server" Width="95%"></asp:TextBox>
                         <asp:ImageButton ID="ImageButton3" runat="server" />
                       </td>
                         <td height="18" align="right">商品名称</td>
                       <td><asp:TextBox ID="tbCommMc" runat="server" Width="95%" 
                                 BackColor="#FFFFC4" Enabled="False"></asp:TextBox>
                           <asp:HiddenField ID="tbCommDw" runat="server" />
                       </td>
                     </tr>
                      <tr>
                         <td width="3%" height="18" align="right" bgcolor="#FFFFFF">返修日期</td>
                         <td> <table border="0" cellpadding="0" cellspacing="0">
              <tbody><tr>
                <td width="85">
                  <asp:TextBox ID="tbDate0" onFocus="WdatePicker()" runat="server" 
                        Width="75px" />
                                </td>
                <td><img onClick="WdatePicker({el:$dp.$('ctl00$MainContent$tbDate')})" 
                    src="../Images/DateSel.gif" style="CURSOR: pointer"  align="top"></td>
              </tr>
            </tbody></table></td>
                        <td width="3%" align="right">购买日期</td>
                       <td width="25%"> <table border="0" cellpadding="0" cellspacing="0">
              <tbody><tr>
                <td width="75">
                  <asp:TextBox ID="tbDate" onFocus="WdatePicker()" runat="server" Width="75px" />
                                </td>
                <td><img onClick="WdatePicker({el:$dp.$('ctl00$MainContent$tbDate')})" 
                    src="../Images/DateSel.gif" style="CURSOR: pointer" align="top"></td>
              </tr>
            </tbody></table></td>
                        <td height="18" align="right">返修原因</td>
                       <td> 
                            <asp:TextBox ID="tbif" runat="server" Width="95%"></asp:TextBox>
                       </td>
                     </tr>
                      <tr>
                         <td height="18" align="right" bgcolor="#FFFFFF">处理结果</td>
                         <td colspan="5"><asp:TextBox ID="tbjg" runat="server" Width="97%"></asp:TextBox></td>
                       </tr>
                     <tr>
                         <td height="18" align="right" bgcolor="#FFFFFF">快递公司</td>
                         <td colspan="5"><asp:DropDownList ID="ddlEMS" runat="server" Width="100px">
                             </asp:DropDownList>
                             <asp:Button ID="Button1"
                                 runat="server" CssClass="Button4" Font-Bold="True" Height="26px" 
                                 onclick="Button1_Click" Text="保  存" Width="70px" />
                             </td>
                       </tr>
                            </table>
<div style="background:#F5FAFE; border-top:1px solid #27A3EA;border-bottom:1px solid #27A3EA; height:35px; margin-top:3px; padding-top:5px; line-height:35px; text-align:right;width:100%;position:fixed;right:0;bottom:0;">　　</div></td></tr>
                </table>
           </td>
      </tr>
   </table>
    </form>
</body>
</html>
