<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SellXsThEdit.aspx.cs" Inherits="Shop_SellXsThEdit" EnableEventValidation="false" %>
<html>
<head runat="server"><title>销售退货 - 修改</title></head>
<body>
<form id="form1" runat="server">
退货单号：<asp:Label ID="lbOrderIndex" runat="server"></asp:Label>
订货单号：<asp:TextBox ID="tbOrderNo" runat="server"></asp:TextBox>
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click">读取订货单</asp:LinkButton><br />
退货日期：<asp:TextBox ID="tbDate" runat="server"></asp:TextBox>
订单状态：<asp:TextBox ID="tbCo" runat="server" ReadOnly="true"></asp:TextBox>
退货原因：<asp:TextBox ID="tbMemo" runat="server"></asp:TextBox>
<table width="<%= MyWidth %>">
<asp:Repeater ID="OrderList" runat="server">
  <ItemTemplate>
    <tr><td><%# Eval("商品编号") %></td><td><%# Eval("商品名称") %></td><td><asp:TextBox ID="tbThsn" runat="server" Text='<%# Eval("数量") %>' ToolTip='<%# ((System.Data.DataRowView)Container.DataItem).Row.Table.Columns.Contains("订货数量") ? Eval("订货数量") : Eval("数量") %>'></asp:TextBox></td>
    <td><asp:ImageButton ID="ibEdit" runat="server" AlternateText="修改" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>' CommandArgument='<%# ((System.Data.DataRowView)Container.DataItem).Row.Table.Columns.Contains("价格") ? Eval("价格") : Eval("销售价") %>' OnClick="ibEdit_Click" />
    <asp:ImageButton ID="ibDel" runat="server" AlternateText="删除" CommandName='<%# Eval("ID") %>' OnClick="ibDel_Click" /></td></tr>
  </ItemTemplate>
</asp:Repeater>
</table>
<asp:Button ID="Button1" runat="server" Text="保存" OnClick="Button1_Click" />
</form>
</body>
</html>
