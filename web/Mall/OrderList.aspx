<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OrderList.aspx.cs" Inherits="Shop_OrderList" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="Top.ascx" TagName="Top" TagPrefix="uc1" %>
<%@ Register Src="End.ascx" TagName="End" TagPrefix="uc2" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>


<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<title><%= Session["网站名称"] %></title>
<meta name="viewport" content="width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no" />
<meta http-equiv="X-UA-Compatible" content="IE=EmulateIE7" />
<link href="<%= Session["Skin"] %>" rel="stylesheet" type="text/css" />
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
</head>
<script language="JavaScript">
    
</script>
<body>
<form id="form1" runat="server">
  <div align="center">
  <uc1:Top ID="Top1" runat="server" />
  <table width="100%">
    <tr>
                    <td background="<%= Session["Skin"] %>/02.jpg" bgcolor="#F8F8F8" class="F14"><font color="#FFFFFF">&nbsp;&nbsp;订单中心 
                      </font></td>
                    <td width="82%" background="Images/03.jpg" bgcolor="#F8F8F8">
<div align="right">合计数量：
                        <asp:Label ID="lbCount" runat="server" Text="0" Font-Bold="True"></asp:Label>
                        &nbsp; |&nbsp; 合计金额：
                        <asp:Label ID="lbSum" runat="server" Text="0" Font-Bold="True"></asp:Label>
                        &nbsp; |&nbsp; 未付款：
                        <asp:Label ID="lbHjMoney" runat="server" Text="0" Font-Bold="True"></asp:Label>
</div></td>
    </tr>
    <tr>
      <td colspan="2">
                                <asp:TextBox ID="tbBeginDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox>
                                <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbBeginDate'})" /> 
                                结束日期：<asp:TextBox ID="tbEndDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox>
                                <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbEndDate'})" /> 
                                <asp:TextBox ID="tbKey" runat="server" ToolTip="输入订单号、备注" Width="128px"></asp:TextBox>
                                &nbsp;
                                <asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" OnClick="LinkButton2_Click"><img src="../www.shop.example/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
                                  搜索</asp:LinkButton>
                                <asp:LinkButton ID="LinkButton3" runat="server" CssClass="ButtLink" OnClick="LinkButton3_Click"><img src="../www.shop.example/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
                                  按产品搜索</asp:LinkButton>
                                &nbsp;<asp:HyperLink ID="hlExcel" runat="server" CssClass="ButtLink" NavigateUrl="#"><img 
                align="absmiddle" alt="" border="0" height="16" 
                src="../www.shop.example/01/Excel.gif" width="16" /> 导出Excel </asp:HyperLink>
      </td>
    </tr>
  </table>
                                  <table id="GvData" width="100%">
                                    <asp:Repeater ID="OrderList" runat="server">
                                      <ItemTemplate> 
                                        <tr onDblClick="OpenWin(' 订单详细信息','OrderPrint.aspx?OrderNo=<%# Eval("订单号") %>',850,520)" title="双击查询订单"> 
                                          <td height="26" align="center" class="GridRight"> 
                                            <%# GetKcState(Eval("订单号").ToString(), (Container.ItemIndex + 1).ToString()) %>
                                          </td>
                                          <td height="26" class="GridRight" align="center"> 
                                            <a href="#" onClick="OpenWin(' 订单详细信息','OrderPrint.aspx?OrderNo=<%# Eval("订单号") %>',850,520)" title="查看订单明细"> 
                                            <%# Eval("订单号") %>
                                            </a> </td>
                                          <td class="GridRight" align="center"> 
                                            <%# FunClass.StrToDate(Eval("销售日期").ToString()) %>
                                          </td>
                                          <td class="GridRight" align="center"> 
                                            <%# Eval("数量") %>
                                          </td>
                                          <td class="GridRight">&nbsp; <font color="#FF0000"> 
                                            <%# FunClass.StrToFloat(Eval("订单金额").ToString(), 0f).ToString("F2").Replace("￥", "") %>
                                            </font> </td>
                                          <td class="GridRight">&nbsp; 
                                            <%# FunClass.StrToFloat(Eval("已收款").ToString(), 0f).ToString("F2").Replace("￥", "") %>
                                          </td>
                                          <td class="GridRight" align="center"> 
                                            <asp:LinkButton ID="lbShState" runat="server" ToolTip='<%# Eval("订单号") %>' CommandName='<%# Eval("状态") %>' Text='<%# GetShState(Eval("收货状态").ToString()) %>' OnClientClick="return confirm('确认订单【已收货】吗？');" OnClick="lbShState_Click"></asp:LinkButton> 
                                          </td>
                                          <td class="GridRight" align="center"> 
                                            <a href="javascript:OpenWin(' 订单状态跟踪','GenZong.aspx?OrderNo=<%# Eval("订单号") %>',660,460)" title="查看订单状态跟踪"> 
                                            <%# GetState(Eval("状态").ToString()) %>
                                            </a> </td>
                                          <td class="GridBottom"> <div align="center"> 
                                              <asp:HyperLink ID="ibEdit" runat="server" NavigateUrl='<%# "OrderEdit.aspx?OrderNo=" + Eval("订单号") %>' Text="修改" ToolTip="修改订单" align="absmiddle"></asp:HyperLink>
                                              <asp:HyperLink ID="Hyperlink1" runat="server" NavigateUrl='<%# "OrderAlipay.aspx?OrderNo=" + Eval("订单号") %>' Text="付款" ToolTip="付款" align="absmiddle"></asp:HyperLink>
                                              <asp:HyperLink ID="Hyperlink2" runat="server" NavigateUrl='<%# "OrderKuaiDi.aspx?OrderNo=" + Eval("订单号") %>' Text="物流" ToolTip="物流配送查询" align="absmiddle"></asp:HyperLink>
                                              <asp:LinkButton ID="ibDel" runat="server" CommandName='<%# Eval("订单号") %>' CommandArgument='<%# Eval("状态") %>' OnClientClick="return confirm('确认删除该订单吗？');" OnClick="ibDel_Click">删除</asp:LinkButton>
                                            </div></td>
                                        </tr>
                                      </ItemTemplate>
                                    </asp:Repeater>
                                  </table>
							 <div align="center"> 
                                <asp:Label ID="lbError" runat="server" ForeColor="Red" Text="暂未有订单！" Visible="False"></asp:Label>
                                <div align="center"> <webdiyer:AspNetPager ID="AspNetPager" runat="server" CurrentPageButtonPosition="End" CurrentPageIndex="1" FirstPageText="首页" LastPageText="尾页" NextPageText="下一页" PageSize="15" PrevPageText="上一页" UrlPaging="True" Width="100%" CssClass="paginator" CurrentPageButtonClass="cpb" PageIndexBoxType="DropDownList" ShowBoxThreshold="10">
                                  </webdiyer:AspNetPager>
                                </div>
                             </div>
  <uc2:End ID="End1" runat="server" /> 
  </div>
</form>
</body>
</html>
<script language="javascript">
	<% if (OrderList.Items.Count > 0) { %>
    senfe("GvData", "#F7F7F7", "#FFFFFF", "#FFF2EE");
	<% } %>
</script>
