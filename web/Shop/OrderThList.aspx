<%@ Page Language="C#" AutoEventWireup="true" Inherits="Shop_OrderThList" CodeBehind="OrderThList.aspx.cs" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Import Namespace="System.Data" %>
<%@ Import Namespace="System.Data.SqlClient" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<%@ Register Src="Top.ascx" TagName="Top" TagPrefix="uc2" %>
<%@ Register Src="End.ascx" TagName="End" TagPrefix="uc1" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title><%=Session["网站名称"]%></title>
    <meta name="viewport" content="width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no" />
    <meta http-equiv="X-UA-Compatible" content="IE=EmulateIE7"/>
<link href="<%=Session["Skin"]%>Style.css" rel="stylesheet" type="text/css" />
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
</head>
<script language="JavaScript">
    
</script>
<body>
<form id="form1" runat="server">
<div align="center">
<uc2:Top id="Top1" runat="server"></uc2:Top>
    <table width="990" border="0" cellspacing="0" cellpadding="0">
      <tr>
        <td valign="top" background="<%=Session["Skin"]%>Images/lumn_04.jpg"><table width="100%" border="0" cellspacing="0" cellpadding="0">
            <tr>
              <td height="200" valign="top" bgcolor="#FFFFFF"><div align="center">
                  <table width="98%" border="0" align="center" cellpadding="0" cellspacing="0">
                    <tr>
                      <td><table width="100%" border="0" align="center" cellpadding="0" cellspacing="0">
                    <tr height="40">
                      <td width="58%"><div align="left">
                          <asp:LinkButton ID="LinkButton3" runat="server" CssClass="ButtLink" 
                              OnClientClick="OpenWin(' 退换货申请','SellXsThAdd2.aspx',730,470);return false"><img src="../www.vendor.example/01/create.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
                            添加退货单</asp:LinkButton>
                            <asp:LinkButton ID="LinkButton1" 
                                  runat="server" CssClass="ButtLink" OnClientClick="OpenWin(' 退换货申请','SellXsThAdd.aspx',730,470);return false"><img src="../www.vendor.example/01/create.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
                            按订单退货</asp:LinkButton>
                          &nbsp;<asp:TextBox ID="tbKey" runat="server"  Width="150px"></asp:TextBox>
                          &nbsp;
                          <asp:LinkButton ID="ibUpdata" runat="server" CssClass="ButtLink" 
                                  OnClick="LinkButton2_Click"><img src="../www.vendor.example/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
                            搜索/刷新</asp:LinkButton>
                          &nbsp;</div></td>
                      <td width="42%"><div align="right">合计数量：
                          <asp:Label ID="lbCount" runat="server" Text="0"></asp:Label>
                          &nbsp;&nbsp; 合计金额：
                          <asp:Label ID="lbSum" runat="server" Text="0"></asp:Label>
                          &nbsp;&nbsp;</div></td>
                    </tr>
                  </table>
                        <table width="100%" border="0" align="center" cellpadding="0" cellspacing="1" bgcolor="#E8E8E8">
                        <tr>
                          <td width="10%" height="28" align="center" class="GridRight"><strong><STRONG>序</STRONG></strong></td>
                          <td width="10%" height="28" align="center" class="GridRight"><strong><STRONG>退货单号</STRONG></strong></td>
                          <td width="11%" align="center" class="GridRight"><strong><STRONG>日期</STRONG></strong></td>
                          <td width="6%" align="center" class="GridRight"><strong><STRONG>数量</STRONG></strong></td>
                          <td width="11%" align="center" class="GridRight"><strong><STRONG>金额</STRONG></strong></td>
                          <td width="25%" align="center" class="GridRight"><strong><STRONG>备注</STRONG></strong></td>
                          <td width="6%" align="center" class="GridRight"><strong><STRONG>状态</STRONG></strong></td>
                          <td width="6%" align="center" class="GridBottom"><strong><STRONG>操作员</STRONG></strong></td>
                        </tr>
                            <asp:Repeater ID="OrderList" runat="server">
                              <ItemTemplate> 
                              <tr ondblclick="OpenWin(' 退货单明细','../Product/SellXsThPrint.aspx?OrderNo=<%#Eval("订单号")%>',850,520)" > 
                                <td height="26" align="center" class="GridRight"> 
                                  <%#Container.ItemIndex+1%>
                                </td>
                                <td height="26" class="GridRight" align="center"> 
                                  <%#Eval("订单号")%>
                                </td>
                                <td class="GridRight" align="center"> 
                                  <%#StrToDate(Eval("日期").ToString())%>
                                </td>
                                <td class="GridRight" >&nbsp; 
                                  <%#Eval("数量")%>
                                </td>
                                <td class="GridRight">&nbsp; 
                                  <%#StrToFloat(Eval("订单金额").ToString(),0).ToString("F2").Replace("¥","")%>
                                </td>
                                <td class="GridRight">&nbsp; <asp:Label ID="Label1" runat="server" 
                                        Text='<%#SubStr(Eval("备注").ToString(),28)%>' ToolTip='<%#Eval("备注")%>'></asp:Label> 
                                </td>
                                <td class="GridRight" align=center> 
                                  <%#SetState(Eval("状态").ToString())%>
                                </td>
                                <td class="GridBottom"> <div align="center"> 
                                    <asp:Hyperlink id="Hyperlink1" runat="server" Text="修改" ImageUrl="../www.vendor.example/01/modify.gif" 
                                        align="absmiddle" 
                                        NavigateUrl='<%#"javascript:openwin(\x27SellXsThEdit.aspx?OrderNo="+Eval("订单号")+"\x27,\x27723\x27,\x27468\x27)"%>' 
                                        Visible="False"></asp:Hyperlink>
                                    <asp:hyperlink id="Hyperlink2" runat="server" Text="打印" ImageUrl="../www.vendor.example/01/icon_print.gif" 
                                        align="absmiddle" 
                                         NavigateUrl='<%#"javascript:OpenWin(\x27 退货单明细\x27,\x27../Product/SellXsThPrint.aspx?OrderNo="+Eval("订单号")+"\x27,850,520)"%>'></asp:hyperlink>
                                    <asp:ImageButton ID="ibDel" runat="server" Width="16px" Height="16px" 
                                        ImageUrl="~/Images/01/del.gif" ToolTip="删除" 
                                        OnClientClick="return confirm('确认删除退货单吗？');" CssClass='<%#Eval("状态")%>' 
                                        CommandName='<%#Eval("ID")%>' CommandArgument='<%#Eval("订单号")%>' Visible="False" 
                                        onclick="ibDel_Click" />
                                  </div></td>
                              </tr>
                            </ItemTemplate>
                            </asp:Repeater>
                        </table>
                        <div align="center"> 
                          <asp:Label ID="lbError" runat="server" ForeColor="Red" Text="暂未有退货记录！" 
                        Visible="False"></asp:Label>
                          <div align="center"> <webdiyer:AspNetPager ID="AspNetPager"  runat="server" 
                        CurrentPageButtonPosition="End" CurrentPageIndex="1" 
                        FirstPageText="首页" LastPageText="尾页" 
                        NextPageText="下一页" PageSize="15" PrevPageText="上一页" 
                        UrlPaging="True" Width="100%" 
                        CssClass="paginator" CurrentPageButtonClass="cpb" > </webdiyer:AspNetPager> 
                          </div>
                        </div></td>
                    </tr>
                  </table>
                </div></td>
            </tr>
          </table></td>
      </tr>
    </table>
    <uc1:End id="End1" runat="server"></uc1:End> </div>
</form>
</body>
</html>
<script language="javascript">
	<%if(OrderList.Items.Count>0){%>
    senfe("GvData", "#F7F7F7", "#FFFFFF", "#FFF2EE");
	<%} %>
</script>
