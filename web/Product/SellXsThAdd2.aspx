<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Product_SellXsThAdd2.aspx.cs" Inherits="Product_SellXsThAdd2" EnableEventValidation="false" %>
<html>
<head runat="server"><title>销售退货</title></head>
<body>
<form id="form1" runat="server">
单号：<asp:Label ID="lbOrderIndex" runat="server" /> 日期：<asp:TextBox ID="tbDate" runat="server" /><br />
订货单号：<asp:TextBox ID="tbOrderNo" runat="server" /> <asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="调入订单" /><br />
客户：<asp:TextBox ID="tbCo" runat="server" /> 仓库：<asp:DropDownList ID="ddlCk" runat="server" /> 经手人：<asp:DropDownList ID="ddlUser" runat="server" /><br />
<table width="<%=MyWidth%>">
<asp:Repeater ID="OrderList" runat="server">
<ItemTemplate>
<tr><td><%# Eval("商品编号") %></td><td><%# Eval("商品名称") %></td><td><%# Eval("数量") %></td>
<td><asp:TextBox ID="tbThsn" runat="server" ToolTip='<%# Eval("数量") %>' /><asp:HiddenField ID="hdID" runat="server" Value='<%# Eval("ID") %>' /></td>
<td><asp:TextBox ID="tbSn" runat="server" Text='<%# Eval("数量") %>' /></td><td><asp:TextBox ID="tbPrice" runat="server" Text='<%# Eval("销售价") %>' /></td>
<td><asp:ImageButton ID="ibEdit" runat="server" OnClick="ibEdit_Click" AlternateText="修改" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>' />
<asp:ImageButton ID="ibDel" runat="server" OnClick="ibDel_Click" AlternateText="删除" CommandName='<%# Eval("ID") %>' /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
备注：<asp:TextBox ID="tbMemo" runat="server" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="保存退货单" />
</form>
</body>
</html>
