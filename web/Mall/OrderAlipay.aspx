<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OrderAlipay.aspx.cs" Inherits="Shop_OrderAlipay" EnableEventValidation="false" ViewStateEncryptionMode="Never"%>
<%@ Register TagPrefix="uc" TagName="Top" Src="Top.ascx" %><%@ Register TagPrefix="uc" TagName="End" Src="End.ascx" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>订单号[<%: Request["OrderNo"] %>]付款
</title>

<link href="<%= Session["Skin"] %>style.css" rel="stylesheet" type="text/css" />
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
</head>
<body>
    <form id="form1" runat="server">
<div align="center">
    <uc:Top id="Top1" runat="server" />
    <table width="700" border="0" cellspacing="0" cellpadding="0">
      <tr>
        <td>
      <table width="100%" border="0" cellspacing="1" cellpadding="3" class="style1" bgcolor="#FFFFFF">
                      <tr> 
                        <td  class="tablehd">
                          <table width="100%" height="21" border="0" cellpadding="0" cellspacing="0">
                            <tr>
                              <td width="80%">订单付款</td>
                              <td width="20%" align="right">
                              </td>
                            </tr>
                          </table>
                        </td>
                      </tr>

                      <tr>
                        <td bgcolor="#FFFFFF">
                          <table width="100%" border="0" cellspacing="1" cellpadding="3" class="style1">
                            <tr bgcolor="#FFFFFF"> 
                              <td height="28" align="center"  width="16%">订单号码: </td>
                              <td width="24%"> 
                                <asp:Label ID="lbOrderNo" runat="server"></asp:Label> 
                            </td>
                            <td width="8%"><div align="right">订单日期：</div></td>
                            <td width="47%"> <asp:Label ID="lbDate" runat="server"></asp:Label> 
                            </td>
                            <td width="9%"><a href="OrderAlipay.aspx?OrderNo=<%: HttpUtility.UrlEncode(Request["OrderNo"]) %>">刷新</a> 
                            </td>
                          </tr>
                          <tr> 
                            <td><div align="right"></div></td>
                            <td colspan="2"> <asp:Label ID="lbMoney" runat="server"></asp:Label> 
                            </td>
                            <td><div align="right">客户名称：</div></td>
                            <td colspan="2"> <asp:Label ID="lbCo" runat="server"></asp:Label> 
                            </td>
                          </tr>
                          <tr> 
                            <td><div align="right">未付款：</div></td>
                            <td colspan="4"> <asp:Label ID="lbWsk" runat="server" Font-Bold="True" ForeColor="#E80000"></asp:Label> </td>
                          </tr>
                          <tr> 
                            <td valign="top"><div align="right">付款明细：</div></td>
                            <td colspan="4"> <asp:GridView ID="GvData" Width="100%" runat="server"
                                AutoGenerateColumns="False" CssClass="gridview"  EmptyDataText="没有付款记录" 
                                onrowdatabound="GvData_RowDataBound"  EnableModelValidation="True"  >
                                    <Columns>
                                        <asp:BoundField DataField="日期" HeaderText="付款日期" DataFormatString="{0:yyyy-MM-dd}">
                                            <ItemStyle HorizontalAlign="Center" Width="88px" />
                                        </asp:BoundField>
                                        <asp:BoundField DataField="金额" HeaderText="付款金额" DataFormatString="{0:F2}" />
                                        <asp:BoundField DataField="银行" HeaderText="付款到帐号" NullDisplayText="无" />
                                        <asp:TemplateField HeaderText="凭证">
                                            <ItemTemplate>
                                          <asp:HyperLink ID="hlPz" runat="server" ToolTip='<%# Bind("凭证") %>'>HyperLink</asp:HyperLink>
                                      </ItemTemplate>
                                            <ItemStyle HorizontalAlign="Center" Width="58px" />
                                        </asp:TemplateField>
                                        <asp:BoundField DataField="状态" HeaderText="状态">
                                            <ItemStyle HorizontalAlign="Center" Width="80px" />
                                        </asp:BoundField>
                                        <asp:TemplateField HeaderText="编辑">
                                            <ItemTemplate> 
                                <asp:HyperLink ID="Hyperlink1" runat="server" Text="修改"
                                                    ImageUrl="../www.shop.example/01/modify.gif"
                                                    NavigateUrl=<%# "javascript:openwin('OrderFkEdit.aspx?OrderNo=" + Eval("流水账号") + "','680','468')" %> align="absmiddle"></asp:HyperLink>
                              </ItemTemplate>
                                            <ItemStyle HorizontalAlign="Center" Width="34px" />
                                        </asp:TemplateField>
                                        <asp:TemplateField HeaderText="删除">
                                            <ItemTemplate> 
                                <asp:ImageButton ID="ibDel" runat="server" Width="16px" Height="16px" 
                                                    ImageUrl="~/Images/01/del.gif" CssClass='<%# Eval("状态") %>'
                                                    ToolTip="删除" CommandName='<%# Eval("ID") %>' CommandArgument='<%# Eval("订单号") %>'
                                                    onclientclick="return confirm('确认删除该付款记录吗？');" OnClick="ibDel_Click" />
                              </ItemTemplate>
                                            <ItemStyle Width="34px" HorizontalAlign="Center" />
                                        </asp:TemplateField>
                                    </Columns>
                                    <PagerSettings NextPageText="" />
                                    <RowStyle Font-Size="12pt" />
                                </asp:GridView>
                                <p>
                                账号: <asp:TextBox ID="tbFkje" runat="server" Width="150px" 
                                        onKeyUp="value=value.replace(/[^\d.]/g,'')" ReadOnly="True"></asp:TextBox>
                                    <asp:DropDownList ID="ddlBank" runat="server" Width="150px">
                                    </asp:DropDownList>
                                    <asp:FileUpload ID="upflie" runat="server" Width="280px" 
                                        style="margin-bottom: 0px" />
                                </p>
                                </td>
                              </tr>
                              <tr> 
                                <td><div align="right">说明或流水号：</div></td>
                                <td> <asp:TextBox ID="tbMemo" runat="server" Width="388px"></asp:TextBox> 
                                </td>
                              </tr>
                              <tr> 
                                <td><div align="right"></div></td>
                                <td> <asp:Button ID="Button1" CssClass="buttOut" 
                                        onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" 
                                        runat="server" Text=" 立即付款 " onclick="Button1_Click" />
                                </td>
                              </tr>
                              <tr> 
                                <td> <div align="right">付款帐号：</div></td>
                                <td> 
                                    <table cellpadding="0" class="style1">
                                            <asp:Repeater ID="OrderBank" runat="server" >
                                              <ItemTemplate> 
                                        <tr bgcolor="#FFFFFF"> 
                                          <td height="28" align="center" > 
                                            <%# Convert.ToString(((RepeaterItem)Container).ItemIndex+1) %>
                                          </td>
                                          <td height="26"  > &nbsp; 
                                            <%#Eval("银行")%>
                                          </td>
                                          <td  > &nbsp; 
                                            <%#Eval("帐号") %>
                                          </td>
                                        </tr>
                                      </ItemTemplate></asp:Repeater>
                                    </table> 
                                </td>
                              </tr>
                              <tr> 
                                <td> <div align="right">最大可扣金额：</div></td>
                                <td> <asp:Label ID="lbYck" runat="server" Font-Bold="True" ForeColor="#E80000"></asp:Label> </td>
                              </tr>
                              <tr> 
                                <td> <div align="right">付款金额：</div></td>
                                <td> 
                                    <asp:TextBox ID="tbFkje0" runat="server" Width="150px" 
                                        onKeyUp="value=value.replace(/[^\d.]/g,'')"></asp:TextBox> 
                                  </td>
                              </tr>
                              <tr> 
                                <td><div align="right">备注：</div></td>
                                <td> <asp:TextBox ID="tbMemo0" runat="server" Width="388px"></asp:TextBox> 
                                  </td>
                              </tr>
                              <tr> 
                                <td>&nbsp;</td>
                                <td> 
                                    <asp:Button ID="Button2" CssClass="buttOut" 
                                        onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" 
                                        runat="server" Text=" 立即付款 " onclick="Button2_Click" />
                                  </td>
                                </tr>
                          </table>
                        </td>
                      </tr>
                    </table></td>
                </tr>
                <tr> 
                  <td> 
                    <table width="100%" border="0" cellspacing="1" cellpadding="3">
                    <asp:Repeater ID="OrderAlipay" runat="server" 
                            onitemdatabound="OrderAlipay_ItemDataBound" >
                    <ItemTemplate> 
                                  <tr bgcolor="#FFFFFF"> 
                                    <td width="100" height="26"><div align="center"><img src="<%#Eval("图片")%>"  width="100" height="33" border="0"></div></td>
                                    <td width="71" > <div align="center"> <strong> 
                                        <%#Eval("支付方式")%>
                                        </strong> </div></td>
                                    <td width="521" > 
                                      <%#Eval("说明")%>
                                    </td>
                                    <td width="179" > <font color="#FF0000"> 付款金额： 
                                      <asp:TextBox ID="tbMoney" runat="server" Width="100px" ReadOnly="True" Text='<%# FunClass.StrToFloat(Eval("金额").ToString(), 0).ToString("F2") %>'></asp:TextBox>
                                      *<br>
                                      &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; 
                                      <asp:HyperLink ID="HyperLinkPay" runat="server" ToolTip='<%# Eval("支付方式") %>' Font-Bold="True" Target="_blank"><img src="Images/06.gif" style="margin-top:5px;"/></asp:HyperLink>
                                      
                                      </font></td>
                                  </tr>
                                </ItemTemplate> 
                    </asp:Repeater> 
                    </table>
                  </td>
                </tr>
              </table>
            <uc:End id="End1" runat="server" /> </div>
    </form>
</body>
</html>
<script language="javascript">
	<% if(GvData.Rows.Count>0){%>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<%}%>
</script>
