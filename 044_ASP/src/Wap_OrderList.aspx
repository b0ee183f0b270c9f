<%@ Page Language="C#" AutoEventWireup="true" EnableEventValidation="false" CodeBehind="Wap_OrderList.aspx.cs" Inherits="Wap_OrderList" ViewStateEncryptionMode="Never"  %>
<%@ Register src="foot.ascx" tagname="end" tagprefix="uc1" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="wuqi" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title></title>
</head>
<body>
    <form id="form1" runat="server">
    
  <div class="line" ></div>
  <div class="ly">
      <div class="text_pad1" >
            <span class="left pad1"> <a href="Default.aspx?Type=Shows"  class="a1">首页</a> </span>
            <h2 ><img src="Images/list.png">订单记录</h2>
            <span class="right pad1"><a href="Order.aspx" class="a1"><img class="right1" src="Images/add.png"></a> </span>
        </div>
      <style>
          .F17-3{font-size:14px;}
          .F17-3 li{line-height:26px;}
      </style>
      <ul class="F17 F17-3 ">
          <li>累计订单金额：<asp:label runat="server" ID="lbSum" ForeColor="#FF6600"></asp:label>
                                       &nbsp;元，已付款：<asp:label runat="server" ID="lbSumYf" ForeColor="#FF6600" Text="0"></asp:label>&nbsp;元，
                                        应付款：<asp:label runat="server" ID="lbWfk" ForeColor="#FF0000" Text="0"></asp:label>
                                        &nbsp;元</li>
               </ul>
        <asp:label runat="server" ID="lbCount" Visible="False"></asp:label>
         <div class="date">
              <asp:radiobuttonlist id="rbType" runat="server" 
                  onselectedindexchanged="rbType_SelectedIndexChanged" 
                  RepeatDirection="Horizontal" AutoPostBack="True" CssClass="table-title1 f-12px hui">
                                              <asp:ListItem Selected="True">最近30天</asp:ListItem>
                                              <asp:ListItem>最近60天</asp:ListItem>
                                              <asp:ListItem>本年度</asp:ListItem>
                                              <asp:ListItem>付款完成</asp:ListItem>
                                              <asp:ListItem>付款未完成</asp:ListItem>
                                      </asp:radiobuttonlist>
          </div>
  </div>
                              <asp:Repeater ID="OrderList" runat="server">
                              <ItemTemplate>
                              <table width="98%" border="0" cellpadding="0" cellspacing="0">
                              <tr class="tr-font1">
                <td height="32" colspan="4" align="left" background="Images/tab3.gif">
                   订单编号：<%# Eval("订单号")%></td>
              </tr>
              <tr>
                <td width="12%" align="left" class="tr-font">订单金额：</td>
                <td width="30%" align="left" class="tr-font"><font color="#FF0000"><%# Eval("订单金额", "{0:F2}")%></font></td>
                <td width="12%" align="left" class="tr-font">已付款：</td>
                <td align="left" class="tr-font"><font color="#FF0000"><%# Eval("已收款", "{0:F2}")%></font></td>
              </tr>
              <tr>
                <td height="32" align="left" class="tr-font">收货地址：</td>
                <td align="left" class="tr-font"><%# Eval("收货地址")%></td>
                <td align="left" class="tr-font">联系电话：</td>
                <td align="left" class="tr-font"><%# Eval("客商电话")%></td>
              </tr>
              <tr class="tr-font1">
                <td height="38" align="left">订单日期：<%# Eval("销售日期", "{0:d}")%></td>
                <td align="left"><%# Eval("备注1", "{0:d}")%></td>
                <td colspan="2" align="left">
                    <asp:LinkButton ID="ibDel" OnClientClick="return confirm('确定要取消/删除该订单吗？删除后将无法恢复。');" ToolTip='<%# Eval("订单号")%>' CommandArgument='<%# Eval("订单状态")%>' CommandName='<%# Eval("订单号")%>'  runat="server" CausesValidation="False" 
                        onclick="ibDel_Click" ForeColor="#FF3300"  style="padding-left:15px;font-size:12px; float:right;" >删除</asp:LinkButton>
                    <span onclick="window.location.href = 'Order_Autd.aspx?OrderNo=<%# Eval("订单号")%>'" style="padding-left:15px;color:#f36; float:right;" >查看</span>
                    <span onclick="window.location.href = 'OrderEdit.aspx?OrderNo=<%# Eval("订单号")%>'" style="padding-left:15px; font-color:#f36; float:right;" >订单处理</span>
               </td>
              </tr>
              <tr>
                <td height="32" align="left" class="tr-font">订单状态：</td>
                <td colspan="3" align="left" class="tr-font"><%# GetState((String)Eval("自动操作"))%> (<%# Eval("订单状态")%> )
                   </td>
              </tr>
                          </table>
                            <div style="height:48rem">
                             </div>
                            </ItemTemplate>
                             </asp:Repeater>
            <asp:label id="lbError" ForeColor="#3399FF" runat="server" Text="暂无订单信息！！" Visible="False"></asp:label>
            <asp:label ID="lbPageCount" runat="server" Visible="False"></asp:label>
            <asp:label ID="lbPageIndex" runat="server" Visible="False"></asp:label>
            <wuqi:AspNetPager ID="AspNetPager" runat="server"  CurrentPageButtonPosition="Center" 
                            CurrentPageIndex="1" FirstPageText="首页" LastPageText="尾页" NextPageText="下一页" 
                            PageSize="15" PrevPageText="上一页" UrlPaging="True" Width="100%" 
                            CssClass="paginator" CurrentPageButtonClass="cpb" NumericButtonCount="1" 
                    ShowMoreButtons="False" PageIndexBoxType="TextBox" ShowBoxThreshold="2">
                              </wuqi:AspNetPager>
 
  </div>
  <br />
<!--吸底导航-->
<uc1:end ID="End1" runat="server" />
    </form>
</body>
</html>
