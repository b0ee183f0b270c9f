<%@ Page language="c#" Inherits="Shop_ShopEdit" CodeBehind="ShopEdit.aspx.cs" EnableSessionState="True" Debug="true" EnableEventValidation="false" ViewStateEncryptionMode="Never"%>
<%@ Register TagPrefix="uc1" TagName="Top" Src="Top.ascx" %>
<%@ Import Namespace="System.Data" %>
<%@ Register TagPrefix="uc1" TagName="End" Src="End.ascx" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title><%=Session["网站名称"] %></title>
<link href="<%=Session["Skin"] %>style.css" rel="stylesheet" type="text/css">
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
</head>
<script language="JavaScript">
    
</script>
<body>
<form id="form1" runat="server">
<div align="center">
<uc1:Top id="Top1" runat="server" />
    <br>
    <table width="99%" align="center" border="0" cellpadding="3" cellspacing="1" class="style">
       <tr> 
          <td colspan="2" class="top10">修改客户信息
          </td>
       </tr>
       <tr> 
        <td> 
          <table width="100%" border="0" cellpadding="6" cellspacing="1" class="body">
                  <tr> 
                    <td width="36%"><div align="right">公司名称：</div></td>
                    <td width="64%"> 
                      <%: Session["公司"] %>
                    </td>
                  </tr>
                  <tr> 
                    <td width="36%"><div align="right">会员名称：</div></td>
                    <td width="64%"> 
                      <%=Session["会员名"] %>
                    </td>
                  </tr>
                  <tr> 
                    <td><div align="right">会员等级：</div></td>
                    <td> 
                      <%=Session["会员等级"] %>
                    </td>
                  </tr>
                  <tr> 
                    <td><div align="right">累计消费：</div></td>
                    <td> <%=Session["累计消费"] %>
                      元 </td>
                  </tr>
                  <tr> 
                    <td><div align="right">预存余额：</div></td>
                    <td> <%=Session["预存款"] %>
                      元 </td>
                  </tr>
                  <tr> 
                    <td><div align="right">积分数量：</div></td>
                    <td> <asp:Label ID="积分" runat="server"><%=Session["会员积分"]%></asp:Label><a href="javascript:if (confirm('确定要兑换成您的预存余额吗？')) window.location.href ='ShopIntegral.aspx?Skin=<%=Session["Skin"] %>'">
                      [兑换预存款]</a>
                    </td>
                    </tr>
                    <tr> 
                      <td><div align="right">公司：</div></td>
                      <td> <asp:TextBox ID="tbCo" runat="server" Width="220px" Enabled="false"></asp:TextBox> &nbsp;</td>
                    </tr>
                    <tr> 
                      <td><div align="right">联系人：</div></td>
                      <td> <asp:TextBox ID="tbMan" runat="server" check_null="联系人不能为空" Width="220px"></asp:TextBox> 
                      </td>
                    </tr>
                    <tr> 
                      <td><div align="right">手机：</div></td>
                      <td> <asp:TextBox ID="tbPhoto" runat="server" check_null="联系电话不能为空" Width="220px"></asp:TextBox> 
                      </td>
                    </tr>
                    <tr> 
                      <td><div align="right">电话：</div></td>
                      <td> <asp:TextBox ID="tbTel" runat="server" Width="220px"></asp:TextBox> 
                      </td>
                    </tr>
                    <tr> 
                      <td class="style1"><div align="right">QQ：</div></td>
                      <td class="style1"> <asp:TextBox ID="tbQQ" runat="server" Width="220px"></asp:TextBox> 
                      </td>
                    </tr>
                    <tr> 
                      <td><div align="right">E-Mail：</div></td>
                      <td> <asp:TextBox ID="tbMail" runat="server" Width="220px"></asp:TextBox> 
                      </td>
                    </tr>
                    <tr> 
                      <td><div align="right">地址：</div></td>
                      <td> <asp:TextBox ID="tbAddr" runat="server" check_null="客户送货地址不能为空" Width="220px"></asp:TextBox> 
                        &nbsp;<font color="#FF0000"><strong>*</strong></font></td>
                    </tr>
                    <tr> 
                      <td><div align="right">邮编：</div></td>
                      <td> <asp:TextBox ID="tbCode" runat="server" Width="220px"></asp:TextBox> 
                      </td>
                    </tr>
                    <tr> 
                      <td><div align="right">网址：</div></td>
                      <td> <asp:TextBox ID="tbWeb" runat="server" Width="220px"></asp:TextBox> 
                      </td>
                    </tr>
                    <tr> 
                      <td><div align="right">默认物流：</div></td>
                      <td>   
            <asp:DropDownList ID="ddlEMS" runat="server" Width="220px" />  
                        </td>
                    </tr>
                    <tr> 
                      <td><div align="right">&nbsp;</div></td>
                      <td>&nbsp; <asp:Button ID="Button1" OnClientClick="return checknull(this.form)" runat="server" Text=" 保 存 " class="buttOut" onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" OnClick="Button1_Click" />
                        </td>
                    </tr>
          </table>
        </td>
       </tr>
    </table>
<uc1:End id="End1" runat="server" /> </div>
</form>
</body>
</html>
