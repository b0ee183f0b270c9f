<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ShopCommMxState.aspx.cs" Inherits="Shop_ShopCommMxState" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="~/Mall/Top.ascx" TagName="Top" TagPrefix="uc1" %>
<%@ Register Src="~/Mall/End.ascx" TagName="End" TagPrefix="uc2" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<title><%=Session["网站名称"]%></title>
<link href="<%=Session["Skin"]%>" rel="stylesheet" type="text/css" />
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
</head>
<body>
<form id="form1" runat="server">
<div align="center">
<uc1:Top ID="Top1" runat="server" />
  <table width="100%" border="0" cellpadding="0" cellspacing="0">
    <tr>
      <td>
        <table width="100%" border="0" cellpadding="0" cellspacing="0">
          <tr>
            <td>
              <table width="100%" border="0" cellpadding="0" cellspacing="0">
                <tr>
                  <td width="71%"><div align="left">
                          <asp:TextBox ID="tbBeginDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox>
                          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbBeginDate'})" /> 
                          结束日期：<asp:TextBox ID="tbEndDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox>
                          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbEndDate'})" />
                          <asp:TextBox ID="tbKey" runat="server" CssClass="input2" Width="123px" ToolTip="输入商品编号，名称搜索"></asp:TextBox>
                          &nbsp;<asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" OnClick="LinkButton2_Click"><img src="../www.shopsoft.example/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
                            搜 索</asp:LinkButton>
                          &nbsp;<asp:LinkButton ID="LinkButton7" runat="server" CssClass="ButtLink" OnClick="LinkButton7_Click"><img src="../www.shopsoft.example/01/Excel.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 导出Excel</asp:LinkButton>
                          </div></td>
                      <td width="29%"><div align="right">订货总数： 
                          <asp:Label ID="lbCount" runat="server" Text="0" Font-Bold="True"></asp:Label>
                          &nbsp;&nbsp; 合计金额： 
                          <asp:Label ID="lbSum" runat="server" Text="0" Font-Bold="True"></asp:Label>
                          </div></td>
                </tr>
              </table>
            </td>
          </tr>
          <tr>
            <td>
                        <table id="GvData" width="100%" border="0" cellpadding="0" cellspacing="0">
                          <tr>
                            <td height="26" align="center" class="GridRight">序号</td>
                            <td align="center" class="GridRight">日期</td>
                            <td align="center" class="GridRight">商品编号</td>
                            <td align="center" class="GridRight">商品名称</td>
                            <td align="center" class="GridRight">单价</td>
                            <td align="center" class="GridRight">数量</td>
                            <td align="center" class="GridRight">合计</td>
                            <td align="center" class="GridBottom">订单号</td>
                          </tr>
                            <asp:Repeater ID="OrderList" runat="server">
                            <ItemTemplate> 
                              <tr> 
                                <td height="26" align="center" class="GridRight"> 
                                  <%# Container.ItemIndex + 1 %>
                                </td>
                                <td class="GridRight"><div align="center">
                                    <%# StrToDate(Eval("日期").ToString()) %>
                                  </div></td>
                                <td height="26" class="GridRight" > &nbsp; 
                                  <%# Eval("商品编号") %>
                                </td>
                                <td class="GridRight" style="PADDING-Left:6px;"> 
                                 <span style="cursor:pointer" onClick="OpenWin(' 商品详细介绍','PicShow.aspx?ID=<%# Eval("CommID") %>',830,500);" onMouseOver="this.style.color='#FF0000'" onMouseOut="this.style.color=''">
                              <%# Eval("商品名称") %>
                              </span>
                                </td>
                                <td class="GridRight" >&nbsp;
                                  <%# (StrToFloat(Eval("销售价").ToString(), 0) * StrToFloat(Eval("折扣").ToString(), 1)).ToString("c").Replace("¥", "") %>
                                </td>
                                <td class="GridRight" >&nbsp; 
                                  <%# Eval("数量") %>
                                </td>
                                <td class="GridRight">&nbsp; 
                                  <%# StrToFloat(Eval("合计").ToString(), 0).ToString("c").Replace("¥", "") %>
                                </td>
                                <td class="GridBottom" align="center"> <a href="javascript:openwin2('OrderPrint.aspx?OrderNo=<%# Eval("订单号") %>','850','520')" title="查看订单">
                                  <%# Eval("订单号") %>
                                  </a> </td>
                              </tr>
                            </ItemTemplate>
                            </asp:Repeater>
                        </table>
                        <div align="center"> 
                          <asp:Label ID="lbError" runat="server" ForeColor="Red" Text="暂无订购记录！" Visible="False"></asp:Label>
                          <div align="center"> <webdiyer:AspNetPager ID="AspNetPager" runat="server" CurrentPageButtonPosition="Center" CurrentPageIndex="1" FirstPageText="首页" LastPageText="尾页" NextPageText="下一页" PageSize="15" PrevPageText="上一页" UrlPaging="True" Width="100%" CssClass="paginator" CurrentPageButtonClass="cpb"> </webdiyer:AspNetPager>
                          </div>
                        </div>
            </td>
          </tr>
        </table>
      </td>
    </tr>
  </table>
<uc2:End ID="End1" runat="server" /></div>
</form>
</body>
</html>
<script language="javascript">
	<% if (OrderList.Items.Count > 0) { %>
    senfe("GvData", "#F7F7F7", "#FFFFFF", "#FFF2EE");
	<% } %>
</script>
