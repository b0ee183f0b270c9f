<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OrderFKList.aspx.cs" Inherits="Shop_OrderFKList" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="Top.ascx" TagName="Top" TagPrefix="uc2" %>
<%@ Register Src="End.ascx" TagName="End" TagPrefix="uc1" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title><%=Session["网站名称"]%></title>
<link href="<%=Session["Skin"]%>CssBravero.css" type="text/css" rel="stylesheet" /><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<script language="JavaScript">
    
</script>
<body>
    <form id="form1" runat="server">
<div align="center">
<uc2:Top ID="Top1" runat="server" />
  <table width="1004"  border="0" cellspacing="0" cellpadding="0">
    <tr>
      <td width="1000" valign="top">
        <table width="996"  border="0" cellpadding="0" cellspacing="0">
          <tr>
            <td height="130" valign="top" background="<%=Session["Skin"]%>images/main_16.gif" class="sTable1">
              <div align="center">
                <table width="98%"  border="0" cellpadding="0" cellspacing="0">
                  <tr>
                    <td height="26" align="left">&nbsp;财务明细</td>
                  </tr>
                  <tr>
                    <td>
              <table width="880"  border="0" align="center" cellspacing="0">
                        <tr>
                          <td width="916"  height="45" align="center">
                            开始日期：
                            <asp:TextBox ID="tbBeginDate" runat="server" Width="80px" CssClass="input2" />
                          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbBeginDate'})" /> 
                          结束日期：<asp:TextBox ID="tbEndDate" runat="server" Width="80px" CssClass="input2" />
                          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbEndDate'})" />&nbsp; 
                          <asp:DropDownList ID="ddlType" runat="server" >
                          <asp:ListItem Text="-- 所有类别 --"></asp:ListItem>
                          <asp:ListItem Text="销售收款"></asp:ListItem>
                          <asp:ListItem Text="销售退款"></asp:ListItem>
                          <asp:ListItem Text="会员充值"></asp:ListItem>
                          <asp:ListItem Text="充值退款"></asp:ListItem>
                          <asp:ListItem Text="销售返利"></asp:ListItem>
                          </asp:DropDownList>
&nbsp; <asp:TextBox ID="tbKey" runat="server" Width="150px" />
                          <asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" onclick="LinkButton2_Click"><img src="../www.bravero.co/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
                            搜索</asp:LinkButton>
                          </td>
                        </tr>
                      </table> 
                      <table align="center" cellpadding="1" cellspacing="1" id="GvData" class="GridStyle" style="width:100%">
                        <tr align="center" class="GridHeader"> 
                          <td width="5%" height="26" class="GridTop"><strong>序号</strong></td>
                          <td height="26" class="GridTop"><strong>单据流水号</strong></td>
                          <td width="21%" class="GridTop"><strong>单据日期</strong></td>
                          <td width="15%" class="GridTop"><strong>财务类型</strong></td>
                          <td width="11%" class="GridTop"><strong>金额</strong></td>
                          <td width="13%" class="GridTop"><strong>收付款银行</strong></td>
                          <td width="17%" class="GridTop"><strong>摘要</strong></td>
                          <td width="9%" class="GridTop"><strong>凭证</strong></td>
                          <td width="12%" class="GridTop"><strong>状态</strong></td>
                          <td width="11%" class="GridTop"><strong>选项</strong></td>
                        </tr>
                        <asp:Repeater ID="OrderList" runat="server">
                            <ItemTemplate> 
                              <tr> 
                                <td height="26" align="center" class="GridRight"> 
                                  <%# Convert.ToString(((RepeaterItem)Container).ItemIndex + 1)%>
                                </td>
                                <td height="26" class="GridRight" align=""> &nbsp; 
                                  <a href="javascript:OpenWin(' 订单详细信息','OrderPrint.aspx?OrderNo=<%# Eval("订单号")%>',850,520)" > 
                                  <%# Eval("订单号")%>
                                  </a></td>
                                <td class="GridRight" align="center"> 
                                  <%#FunClass.StrToDate(Eval("日期").ToString())%>
                                </td>
                                <td class="GridRight" align="center"> 
                                  <%#Eval("收付方式").ToString().Replace("销售收款","采购付款")%>
                                </td>
                                <td class="GridRight" >&nbsp;<font color="#FF0000"> 
                                  <%#FunClass.StrToFloat(Eval("金额").ToString(),0F).ToString("c").Replace("￥","")%>
                                  </font> </td>
                                <td class="GridRight">&nbsp; 
                                  <%#Eval("银行")%>
                                </td>
                                <td class="GridRight">&nbsp; 
                                  <%#Eval("备注").ToString().Replace("销售单号(" + Eval("订单号") + ")", "")%>
                                </td>
                                <td class="GridRight"> 
                                  <div align="center">
                                    <asp:HyperLink ID="hlPz" runat="server" Target="_blank" NavigateUrl='<%# "../UploadFiles/Images/"  + Eval("凭证") %>'><%# Eval("凭证").ToString()=="" ? "" : "已上传"%></asp:HyperLink>
                                  </div></td>
                                <td class="GridRight">
<div align="center"> 
                                    <%#SetState(Eval("状态").ToString())%>
                                  </div></td>
                                <td class="GridBottom"> <div align="center"> 
                                    <asp:HyperLink ID="Hyperlink1" runat="server" 
                                      NavigateUrl='<%# "javascript:openwin(\u0027OrderFkEdit.aspx?OrderNo=" + Eval("流水账号")+ "\u0027,\u0027680\u0027,\u0027468\u0027)"%>' Text="修改" ImageUrl="../www.bravero.co/01/modify.gif" align="absmiddle"></asp:HyperLink>
                                    <asp:ImageButton  ID="ibDel" Width="16px" Height="16px" runat="server" CssClass='<%# Eval("状态") %>'
                                      ImageUrl="~/Images/01/del.gif" ToolTip="删除" CommandName='<%# Eval("ID") %>'  
                                      CommandArgument='<%# Eval("订单号") %>' OnClientClick="return confirm('确认删除该付款记录吗？');" onclick="ibDel_Click"/>
                                  </div></td>
                              </tr>
                            </ItemTemplate>
                        </asp:Repeater>
                        </table>
                        <div align="center"> 
                          <asp:Label ID="lbError" runat="server" ForeColor="Red" Text="暂未有财务明细记录！" Visible="False"></asp:Label>
                          <div align="center"> <webdiyer:AspNetPager ID="AspNetPager" runat="server"  Width="100%"  
                          CurrentPageButtonPosition="End" CurrentPageIndex="1" FirstPageText="首页" LastPageText="尾页" 
                          NextPageText="下一页" PageSize="15" PrevPageText="上一页" UrlPaging="true" 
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
    <uc1:End ID="End1" runat="server" /> </div>
    </form>
</body>
</html>
<script language="javascript">
	<% if (OrderList.Items.Count > 0) { %>
    senfe("GvData", "#F7F7F7", "#FFFFFF", "#FFF2EE");
	<%} %>
</script>
