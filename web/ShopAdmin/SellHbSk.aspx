<%@ Page Language="C#" AutoEventWireup="true" EnableEventValidation="false"  CodeBehind="SellHbSk.aspx.cs" Inherits="ShopAdmin_SellHbSk"
    ValidateRequest="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="../Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>订单合并收款　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
<link href="../www.bravero.co_CSS/Style.css" type="text/css" rel="stylesheet">
<script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
</head>

<body >
    <form id="form1" runat="server">
        <table width="95%" border="0" align="center" cellpadding="0" cellspacing="1" bgcolor="#D1DDAA">
          <tr bgcolor="#E9F3FC"> 
            <td height="22" colspan="2"> <b>&nbsp;当前位置：</b>订单合并收款</td>
          </tr>
          <tr> 
            <td width="13%" align=right>开始日期：</td>
            <td width="87%"> 
              <asp:TextBox ID="tbBeginDate" runat="server" CssClass="input2" Width="75px"></asp:TextBox>
          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" 
                        onclick="WdatePicker({el:'tbBeginDate'})" /> 
          结束日期：<asp:TextBox ID="tbEndDate" runat="server" CssClass="input2" Width="75px"></asp:TextBox>
          客户编号：<asp:TextBox ID="tbCo" runat="server"></asp:TextBox> <asp:ImageButton ID="ImageButton2" runat="server" 
                                ImageAlign="Middle" ImageUrl="~/Images/01/contactRecord.gif" 
                                OnClientClick="openwin('../Client/GetCo.aspx','880','560');return false;" 
                                Height="16px" Width="16px" ToolTip="选择客户" /> &nbsp;&nbsp; <asp:LinkButton 
                                ID="LinkButton1" runat="server" Font-Bold="True" ForeColor="Red" 
                                onclick="LinkButton1_Click">【读取未收款订单】</asp:LinkButton> 
                </td>
              </tr>
              <tr> 
                <td align=right>&nbsp;</td>
                <td> 预存款： 
                  <asp:Label ID="lbYck" runat="server" Font-Bold="True" ForeColor="Blue" Text="0"></asp:Label> &nbsp;&nbsp;&nbsp; |&nbsp;&nbsp;&nbsp; 
                  <asp:CheckBox ID="cbYck" runat="server" AutoPostBack="True" 
                         Text=" 预存款支付" oncheckedchanged="cbYck_CheckedChanged" /> </td>
              </tr>
              <tr> 
                <td align=right>收款金额：</td>
                <td> <asp:TextBox ID="tbMoney" runat="server" check_null="充值金额不能为空" 
                        onKeyUp="value=value.replace(/[^\d.]/g,'')"></asp:TextBox> </td>
              </tr>
              <tr> 
                <td align=right>收款帐号：</td>
                <td> <asp:DropDownList ID="ddlBank" runat="server" Width="138px"></asp:DropDownList> </td>
              </tr>
              <tr> 
                <td align=right>经手人：</td>
                <td> <asp:DropDownList ID="ddlUser" runat="server" Width="138px"></asp:DropDownList> </td>
              </tr>
              <tr> 
                <td><div align="right">合计收款：</div></td>
                <td> 收款金额：<asp:Label ID="lbXsMoney" runat="server" Font-Bold="True" 
                        Text="0.00"></asp:Label> &nbsp;-&nbsp; 退款金额：<asp:Label ID="lbTkMoney" 
                        runat="server" Font-Bold="True" Text="0.00"></asp:Label> &nbsp; =&nbsp; 应收款：<asp:Label 
                        ID="lbMoney" runat="server" Font-Bold="True" ForeColor="Red" Text="0.00"></asp:Label> </td>
              </tr>
              <tr> 
                <td valign="top"> <div align="right">未收款订单：</div></td>
                <td valign="top"> <strong>销售订单：</strong><asp:LinkButton ID="LinkButton3" 
                        runat="server" ToolTip="全选商品" onclick="LinkButton3_Click1">【全选】</asp:LinkButton> <asp:GridView 
                        ID="GvData" runat="server" Width="100%" AutoGenerateColumns="False" 
                        CssClass="gridview" EnableModelValidation="True" EmptyDataText="没有未收款销售订单">
                <Columns>
                    <asp:TemplateField HeaderText="序号">
                        <ItemTemplate> 
                    <asp:Label ID="Label1" runat="server"><%#Convert.ToString(Container.DataItemIndex + 1)%></asp:Label>
                  </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="30px" />
                    </asp:TemplateField>
                    <asp:BoundField DataField="订单号" HeaderText="订单号" SortExpression="订单号">
                        <ItemStyle Width="138px" Wrap="True" />
                    </asp:BoundField>
                    <asp:BoundField DataField="销售日期" HeaderText="日期" SortExpression="销售日期" 
                        DataFormatString="{0:yyyy-MM-dd}">
                        <ItemStyle HorizontalAlign="Center" Width="76px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="数量" HeaderText="数量" SortExpression="数量">
                        <ItemStyle HorizontalAlign="Center" Width="50px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="订单金额" HeaderText="订单金额" DataFormatString="{0:F2}" 
                        SortExpression="订单金额">
                        <ItemStyle Width="80px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="未收款" HeaderText="未收款" SortExpression="未收款" 
                        DataFormatString="{0:F2}">
                        <ItemStyle Width="68px" ForeColor="Red" />
                    </asp:BoundField>
                    <asp:BoundField DataField="经手人" HeaderText="经手人" SortExpression="经手人">
                        <ItemStyle HorizontalAlign="Center" Width="60px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="客户名称" HeaderText="客户名称" SortExpression="客户名称" />
                    <asp:TemplateField HeaderText="订单状态">
                        <ItemTemplate> 
                      <asp:Label ID="Label3" runat="server" Text='<%# Eval("状态").ToString() %>'></asp:Label>
                  </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="60px" />
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="查看">
                        <ItemTemplate> 
                    <asp:HyperLink ID="HyperLink4" runat="server" Text="打印订单" 
                                  NavigateUrl='<%# "javascript:openwin2(\x27../Shop/OrderPrint.aspx?OrderNo=" + Eval("订单号") + "\x27,\x27850\x27,\x27520\x27)"%>' 
                                  ImageUrl="../www.bravero.co/01/icon_print.gif" align=absmiddle></asp:HyperLink>
                  </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="30px" />
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="选择">
                        <ItemTemplate> 
                    <asp:CheckBox ID="chkSelect" runat="server" AutoPostBack="True" 
                                 CssClass='<%# Eval("订单号") %>' ValidationGroup='<%# Eval("订单金额") %>' 
                                 ToolTip='<%# FunClass.StrToFloat(Eval("订单金额").ToString())-FunClass.StrToFloat(Eval("已收款").ToString())%>' 
                                 oncheckedchanged="chkSelect_CheckedChanged" />
                  </ItemTemplate>
                        <ItemStyle Width="30px" HorizontalAlign="Center" />
                    </asp:TemplateField>
                </Columns>
                <PagerSettings NextPageText="" />
                <RowStyle Font-Size="12pt" Height="22px" />
            </asp:GridView> 
                </td>
              </tr>
              <tr> 
                <td>&nbsp;</td>
                <td style="PADDING-top:6px;"><strong>退货订单：</strong><asp:LinkButton ID="LinkButton4" 
                        runat="server" ToolTip="全选商品" onclick="LinkButton4_Click">【全选】</asp:LinkButton> <asp:GridView 
                        ID="GvData0" runat="server" Width="100%" AutoGenerateColumns="False" 
                        CssClass="gridview" EnableModelValidation="True" EmptyDataText="没有未付款退货订单">
                <Columns>
                    <asp:TemplateField HeaderText="序号">
                        <ItemTemplate> 
                    <asp:Label ID="Label2" runat="server"><%#Convert.ToString(Container.DataItemIndex + 1)%></asp:Label>
                  </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="30px" />
                    </asp:TemplateField>
                    <asp:BoundField DataField="订单号" HeaderText="退货单号" SortExpression="订单号">
                        <ItemStyle Width="138px" Wrap="True" />
                    </asp:BoundField>
                    <asp:BoundField DataField="日期" HeaderText="日期" SortExpression="日期" 
                        DataFormatString="{0:yyyy-MM-dd}">
                        <ItemStyle HorizontalAlign="Center" Width="76px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="数量" HeaderText="数量" SortExpression="数量">
                        <ItemStyle HorizontalAlign="Center" Width="50px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="订单金额" HeaderText="订单金额" DataFormatString="{0:F2}" 
                        SortExpression="订单金额">
                        <ItemStyle Width="80px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="未付款" HeaderText="未付款" SortExpression="未付款" 
                        DataFormatString="{0:F2}">
                        <ItemStyle Width="68px" ForeColor="Red" />
                    </asp:BoundField>
                    <asp:BoundField DataField="经手人" HeaderText="经手人" SortExpression="经手人">
                        <ItemStyle HorizontalAlign="Center" Width="60px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="客户名称" HeaderText="客户名称" SortExpression="客户名称" />
                    <asp:TemplateField HeaderText="订单状态">
                        <ItemTemplate> 
                    <asp:Label ID="Label5" runat="server" Text='<%# Eval("State").ToString()=="0"?"未审核":"已审核" %>'></asp:Label>
                  </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="60px" />
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="查看">
                        <ItemTemplate> 
                    <asp:HyperLink ID="HyperLink5" runat="server" Text="打印订单" 
                                  NavigateUrl='<%# "javascript:openwin2(\x27SellXsThPrint.aspx?OrderNo=" + Eval("订单号") + "\x27,\x27850\x27,\x27520\x27)"%>' 
                                  ImageUrl="../www.bravero.co/01/icon_print.gif" align=absmiddle></asp:HyperLink>
                  </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="30px" />
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="选择">
                        <ItemTemplate> 
                    <asp:CheckBox ID="chkSelect0" runat="server" AutoPostBack="True" 
                                 CssClass='<%# Eval("订单号") %>' ValidationGroup='<%# Eval("订单金额") %>' 
                                 ToolTip='<%# FunClass.StrToFloat(Eval("订单金额").ToString())-FunClass.StrToFloat(Eval("已退款").ToString())%>' 
                                 oncheckedchanged="chkSelect0_CheckedChanged" />
                  </ItemTemplate>
                        <ItemStyle Width="30px" HorizontalAlign="Center" />
                    </asp:TemplateField>
                </Columns>
                <PagerSettings NextPageText="" />
                <RowStyle Font-Size="12pt" Height="22px" />
            </asp:GridView> 
                </td>
              </tr>
              <tr> 
                <td height="54">&nbsp;</td>
                <td> <asp:Button ID="Button1" runat="server" CssClass="buttOut" 
                        onMouseOut="this.className='buttOut'" onMouseOver="this.className='buttOver'" 
                        onclick="Button1_Click" OnClientClick="if(confirm('确认合并收款正确吗？')){ this.style.display='none' }else {return false;} " 
                        Text=" 确认收款 " />
                  </td>
              </tr>
            </table>
            <br />
    </form>
</body>
</html>
<script language="javascript">
	<%if (this.GvData.Rows.Count > 0)
    {%>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<%}%>
</script>
