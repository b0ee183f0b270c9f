<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SellToBuy.aspx.cs" Inherits="Product_SellToBuy" EnableEventValidation="false" %>
<html>
<head runat="server"><title>销售转采购</title></head>
<body>
<form id="form1" runat="server">
单号：<asp:Label ID="lbOrderIndex" runat="server" /> 日期：<asp:TextBox ID="tbDate" runat="server" /><br />
供应商：<asp:TextBox ID="tbCo" runat="server" /> <asp:ImageButton ID="ImageButton2" runat="server" AlternateText="选择供应商" /> 联系人：<asp:TextBox ID="tbMan" runat="server" /> 电话：<asp:TextBox ID="tbTel" runat="server" /> 地址：<asp:TextBox ID="tbAddr" runat="server" /><br />
仓库：<asp:DropDownList ID="ddlCk" runat="server" /> 经手人：<asp:DropDownList ID="ddlUser" runat="server" /> 费用：<asp:TextBox ID="tbFy" runat="server" /> 备注：<asp:TextBox ID="tbMemo" runat="server" /><br />
<table width="<%=MyWidth%>">
<asp:Repeater ID="OrderList" runat="server" OnItemDataBound="OrderList_ItemDataBound">
<ItemTemplate>
<tr><td><%# Eval("商品编号") %></td><td><%# Eval("商品名称") %></td><td><%# Eval("单位") %></td>
<td><asp:TextBox ID="tbSn" runat="server" Text='<%# Eval("数量") %>' /></td><td><asp:TextBox ID="tbPrice" runat="server" Text='<%# Eval("进货价") %>' /></td><td><%# Eval("合计", "{0:F2}") %></td>
<td><asp:ImageButton ID="ibEdit" runat="server" OnClick="ibEdit_Click" AlternateText="修改" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>' />
<asp:ImageButton ID="ibDel" runat="server" OnClick="ibDel_Click" AlternateText="删除" CommandName='<%# Eval("ID") %>' /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<asp:ImageButton ID="ibUpdata" runat="server" OnClick="ImageButton3_Click" AlternateText="统计" />
数量：<asp:Label ID="lbOrderCount" runat="server" /> 金额：<asp:Label ID="lbOrderPrice" runat="server" /><asp:HiddenField ID="hfOrderPrice" runat="server" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="转采购单" />
</form>
</body>
</html>
