<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OrderAlipay.aspx.cs" Inherits="Wap_OrderAlipay" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="foot.ascx" TagName="foot" TagPrefix="uc1" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>订单付款</title>
    <meta charset="utf-8" />
    <meta name="format-detection" content="telephone=no" />
    <meta name="viewport" content="width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no" />
    <meta http-equiv="X-UA-Compatible" content="IE=edge,chrome=1" />
    <meta name="apple-mobile-web-app-capable" content="yes" />
    <meta name="apple-mobile-web-app-status-bar-style" content="black" />
    <link href="www.bravero.co/base.css" rel="stylesheet" type="text/css" />
    <link href="www.bravero.co/index.css" rel="stylesheet" type="text/css" />
    <script src="www.bravero.co/jquery-1.11.1.min.js" type="text/javascript"></script>

    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>

</head>
<body>
    <form id="form1" runat="server">
    <table>
      <tr>
        <td>
          <table>
            <tr>
              <td><div align="right"></div></td>
              <td>
                <asp:Label ID="lbOrderNo" runat="server" Text="0" Font-Bold="True"></asp:Label>
            &nbsp; 订单状态：<asp:Label ID="lbState" runat="server"></asp:Label></td>
            </tr>
            <tr>
              <td><div align="right"></div></td>
              <td> <asp:Label ID="lbMoney" runat="server" Text="0.00" Font-Bold="True"></asp:Label>
                元</td>
            </tr>
            <tr> 
              <td><div align="right">未付款：</div></td>
              <td> <asp:Label ID="lbWsk" runat="server" Font-Bold="True" ForeColor="Red"></asp:Label> 
                  <asp:HiddenField ID="hdCo" runat="server" />
                </td>
            </tr>
            <tr> 
              <td valign="top"><div align="right">付款明细：</div></td>
              <td>&nbsp; </td>
            </tr>
            </table> 
            <asp:GridView ID="GvData" runat="server" Width="98%" AutoGenerateColumns="False"
                CssClass="gridview" EmptyDataText="没有付款记录" EnableModelValidation="True"
                OnRowDataBound="GvData_RowDataBound">
                <Columns>
                    <asp:BoundField DataField="日期" DataFormatString="{0:yyyy-MM-dd}" HeaderText="付款日期">
                        <ItemStyle HorizontalAlign="Center" Width="70px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="金额" HeaderText="付款金额" DataFormatString="{0:F2}" />
                    <asp:BoundField DataField="银行" HeaderText="付款帐号" NullDisplayText="无" />
                    <asp:BoundField DataField="状态" HeaderText="状态">
                        <ItemStyle Width="50px" ForeColor="Red" />
                    </asp:BoundField>
                    <asp:TemplateField HeaderText="编辑" Visible="False">
                        <ItemTemplate> 
                  <asp:HyperLink ID="Hyperlink1" runat="server" Text="修改" ImageUrl="../www.bravero.co/01/modify.gif"
                      align="absmiddle" NavigateUrl='<%# string.Concat("javascript:openwin(\u0027OrderFkEdit.aspx?OrderNo=", Eval("流水账号"), "\u0027,\u0027680\u0027,\u0027468\u0027)") %>'></asp:HyperLink>
                </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="34px" />
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="删除" Visible="False">
                        <ItemTemplate> 
                  <asp:ImageButton ID="ibDel" runat="server" Width="16px" Height="16px" ImageUrl="~/Images/01/del.gif"
                      ToolTip="删除" OnClientClick="return confirm('确认删除该付款记录吗？');"
                      CssClass='<%# Eval("状态") %>' CommandName='<%# Eval("ID") %>' CommandArgument='<%# Eval("订单号") %>'
                      OnClick="ibDel_Click" />
                </ItemTemplate>
                        <ItemStyle Width="34px" HorizontalAlign="Center" />
                    </asp:TemplateField>
                </Columns>
                <PagerSettings NextPageText="" />
                <RowStyle Font-Size="12pt" />
            </asp:GridView>
        </td>
      </tr>
      <tr>
        <td><table>
            <tbody>
              <tr>
                <td id="menu1" class="<%= System.Configuration.ConfigurationManager.AppSettings["Wap_AliPay"].ToString() == "1" || System.Configuration.ConfigurationManager.AppSettings["Wap_WxPay"].ToString() == "1" ? "menu1" : "menu2" %>" onClick="Change_S(1);" width="85">银行转帐</td>
                <td id="menu2" class="menu1" onClick="Change_S(2);" width="85">预存款</td>
                <td id="menu3" class="<%= System.Configuration.ConfigurationManager.AppSettings["Wap_AliPay"].ToString() == "1" || System.Configuration.ConfigurationManager.AppSettings["Wap_WxPay"].ToString() == "1" ? "menu2" : "menu1" %>" onClick="Change_S(3);" width="85">在线支付</td>
              </tr>
            </tbody>
          </table></td>
      </tr>
      <tr> 
        <td height="300" valign="top" class="A1"> <div id="Tab1" class="<%= System.Configuration.ConfigurationManager.AppSettings["Wap_AliPay"].ToString() == "1" || System.Configuration.ConfigurationManager.AppSettings["Wap_WxPay"].ToString() == "1" ? "unblock" : "block" %>"> 
            <table width="530" border="0" cellpadding="3" cellspacing="0">
              <tr> 
                <td width="89"> 
                  <div align="right">付款金额：</div></td>
                <td width="429"> 
                  <asp:TextBox ID="tbFkje" runat="server" Width="150px" onKeyUp="value=value.replace(/[^\d.]/g,'')"></asp:TextBox> 
                  &nbsp;<span class="t2"><font color="#FF0000">*</font></span></td>
              </tr>
              <tr> 
                <td> <div align="right">付款到帐号：</div></td>
                <td> <asp:DropDownList ID="ddlBank" runat="server" Width="150px"></asp:DropDownList> &nbsp;<span class="t2"><font color="#FF0000">*</font></span></td>
              </tr>
              <tr > 
                <td align="right"> <div align="right">上传凭证：</div></td>
                <td> <asp:FileUpload ID="upflie" runat="server" style="margin-bottom: 0px" Width="280px" /> &nbsp;<br />
                  上传转帐凭证截图；jpg,gif,png格式；不大于2MB</td>
              </tr>
              <tr> 
                <td> <div align="right">备注：</div></td>
                <td> <asp:TextBox ID="tbMemo" runat="server" Width="260px"></asp:TextBox> 
                </td>
              </tr>
              <tr> 
                <td><div align="right"></div></td>
                <td> 
                    <asp:Button ID="Button1" runat="server" CssClass="buttOut" onMouseOver="this.className='buttOver'"
                        OnClientClick="this.style.display='none'" onMouseOut="this.className='buttOut'"
                        Text=" 我已付款，请确认 " OnClick="Button1_Click" />
                </td>
              </tr>
            </table>
            <table>
                    <asp:Repeater ID="OrderBank" runat="server">
                      <ItemTemplate> 
                        <tr bgcolor="#FFFFFF"> 
                          <td height="28"> 
                            <div align="center">
                              <%# Container.ItemIndex + 1 %>
                            </div></td>
                          <td height="26"  > &nbsp; 
                            <%# Eval("银行") %>
                          </td>
                          <td  > &nbsp; 
                            <%# Eval("帐号") %>
                          </td>
                        </tr>
                      </ItemTemplate>
                    </asp:Repeater>
            </table>
          </div>
          <div id="Tab2" class="unblock">
            <table width="530" border="0" cellpadding="3" cellspacing="0">
              <tr> 
                <td><div align="right"></div></td>
                <td> <asp:Label ID="lbYck" runat="server" Font-Bold="True" ForeColor="#E80000"></asp:Label> </td>
              </tr>
              <tr> 
                <td> <div align="right">付款金额：</div></td>
                <td> <asp:TextBox ID="tbFkje0" runat="server" Width="150px" onKeyUp="value=value.replace(/[^\d.]/g,'')" ReadOnly="True"></asp:TextBox> 
                </td>
              </tr>
              <tr> 
                <td><div align="right">备注：</div></td>
                <td> <asp:TextBox ID="tbMemo0" runat="server" Width="150px"></asp:TextBox> 
                </td>
              </tr>
              <tr> 
                <td>&nbsp;</td>
                <td> <asp:Button ID="Button2" runat="server" CssClass="buttOut" onMouseOver="this.className='buttOver'"
                        OnClientClick="this.style.display='none'" onMouseOut="this.className='buttOut'"
                        Text=" 立即付款 " OnClick="Button2_Click" /> </td>
              </tr>
            </table>
          </div>
          <div id="Tab3" class="<%= System.Configuration.ConfigurationManager.AppSettings["Wap_AliPay"].ToString() == "1" || System.Configuration.ConfigurationManager.AppSettings["Wap_WxPay"].ToString() == "1" ? "block" : "unblock" %>">
              <table>
                  <tr>
                      <td height="50%" width="22%">
                          <asp:ImageButton ID="liWxPlay" runat="server" ImageUrl="Images/wxpay.gif"
                              OnClientClick="this.style.display='none'" OnClick="liWxPlay_Click" />
                      </td>
                      <td width="78%">&nbsp;
                          </td>
                  </tr>
                  <tr>
                      <td height="50%" width="22%">
                          <asp:ImageButton ID="liAliPlay" runat="server" ImageUrl="Images/aliPay.png"
                              OnClientClick="this.style.display='none'" OnClick="liAliPlay_Click" />
                      </td>
                      <td width="78%">&nbsp;
                          </td>
                  </tr>
              </table>
          </div>
        </td>
      </tr>
    </table>
    </form>
</body>
</html>
<script language="javascript">
	<% if (GvData.Rows.Count > 0) { %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<% } %>
</script>
