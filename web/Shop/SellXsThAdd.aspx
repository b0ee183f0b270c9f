<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="shop_sellxsthadd.aspx.cs" Inherits="Shop_SellXsThAdd" EnableEventValidation="false" %>
<html><head runat="server"><title>退换货申请</title></head>
<body><form id="form1" runat="server">
退货单号：<asp:Label ID="lbOrderIndex" runat="server" /> 日期：<asp:TextBox ID="tbDate" runat="server" /> 状态：<asp:TextBox ID="tbCo" runat="server" /><br />
订货单号：<asp:TextBox ID="tbOrderNo" runat="server" /> <asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="读取" />
<table width="<%=MyWidth %>">
<asp:Repeater ID="OrderList" runat="server"><ItemTemplate>
<tr><td><%# Eval("商品编号") %></td><td><%# Eval("商品名称") %></td><td><%# Eval("数量") %></td>
<td><asp:TextBox ID="tbThsn" runat="server" ToolTip='<%# Eval("数量") %>' Text="0" /><asp:HiddenField ID="hdID" runat="server" Value='<%# Eval("ID") %>' /></td></tr>
</ItemTemplate></asp:Repeater>
</table>
备注：<asp:TextBox ID="tbMemo" runat="server" />
<asp:Button ID="Button2" runat="server" Text="提交退货" OnClick="Button1_Click" />
</form></body></html>
