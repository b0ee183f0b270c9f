<%@ Page Language="C#" AutoEventWireup="true" ValidateRequest="false" CodeBehind="NewsAdd.aspx.cs" Inherits="Shop_NewsAdd" %>
<%@ Register TagPrefix="ucl" TagName="PageNavigator" Src="~/Ascx/PageNavigator.ascx" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>在线销售系统　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
<script type="text/javascript" src="../www.braleren_CSS/FunScript.js"></script>
      <link href="../www.braleren_CSS/Style.css" type="text/css" rel="stylesheet" />
<script language="JavaScript" src="../www.braleren_CSS/dtree.js"></script>
</head>
      <script language="javascript">
function Input()
    {
 var oEditor = FCKeditorAPI.GetInstance('editor');
 oEditor.InsertHtml(document.form1.abb.value);
}
      </script>
<body>
    <form id="form1" runat="server">
    <table width=100% height=100% cellspacing=0>
          <tr>
            <td height="5" >     </td>
          </tr>
          <tr> 
            <td>
              <table width="852"  border="0" align="center" cellspacing="0" class="table3">
                <tr> 
                  <td width="807" height="23"  class="tdbg"><div align="left"><span class="cardtitle">信息添加</span></div></td>
                </tr>
                <tr> 
                  <td class="tdbg">
                    <table width="800" border="0" align="center" cellspacing="0" class="text">
                      <tr> 
                        <td width="73" height="30" align="right" ><div align="right">标题：</div></td>
                        <td width="382">
                            
                              <asp:TextBox ID="tbTitle" runat="server" Width="261" check_null="新闻标题不能为空"></asp:TextBox>
                              &nbsp;<font color="#FF0000">*</font></td>
                      </tr>
                      <tr> 
                        <td align=right>类别：</td>
                        <td>
                            <asp:DropDownList ID="xType" runat="server">
                                <asp:ListItem Value="新闻资讯">新闻资讯</asp:ListItem>
                                <asp:ListItem Value="关于我们">关于我们</asp:ListItem>
                                <asp:ListItem Value="购物指南">购物指南</asp:ListItem>
                                <asp:ListItem Value="配送方式">配送方式</asp:ListItem>
                                <asp:ListItem Value="支付方式">支付方式</asp:ListItem>
                                <asp:ListItem Value="售后服务">售后服务</asp:ListItem>
                                <asp:ListItem Value="帮助中心">帮助中心</asp:ListItem>
                            </asp:DropDownList>
                              </td>
                      </tr>
                      <tr> 
                        <td><div align="right">排序：</div></td>
                        <td>
                            <asp:TextBox ID="tbOrder" runat="server" Width="37px">0</asp:TextBox>
                              &nbsp;数字大排在前面</td>
                      </tr>
                      <tr> 
                        <td valign="top">
                        <div align="right">详细内容：</div></td>
                        <td valign="top"> 
                            <textarea style="width:819px; height:389px; visibility:hidden;" id="content1" cols="20" name="S1" runat="server"></textarea></td>
                      </tr>
                      <tr> 
                        <td>&nbsp;</td>
                        <td> 
                            <asp:Button ID="Button1" runat="server" onclick="Button1_Click" 
                                 Text=" 保 存 " CssClass="buttOut" 
                                onmouseover="this.className='buttOver'" onmouseout="this.className='buttOut'" 
                                OnClientClick="return checknull(this.form)" />
                            </td>
                      </tr>
                    </table>
                  </td>
                </tr> 
              </table>
            </td>
          </tr>
        </table>
    </form>
</body>
</html>
