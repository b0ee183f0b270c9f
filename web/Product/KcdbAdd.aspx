<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_KcdbAdd" EnableEventValidation="false" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<table width="<%=MyWidth%>"><tr><th>商品编号</th><th>商品名称</th><th>规格</th><th>数量</th><th>单位</th><th>操作</th></tr>
<asp:Repeater ID="OrderList" runat="server">
<ItemTemplate>
<tr><td><%# Eval("商品编号") %></td><td><%# Eval("商品名称") %></td><td><%# Eval("规格") %></td>
<td><asp:TextBox ID="tbSn" runat="server" Width="40" ToolTip="输入商品数量" Text='<%# Eval("数量") %>' /></td><td><%# Eval("单位") %></td>
<td><asp:ImageButton ID="ibEdit" runat="server" AlternateText="修改" ToolTip="修改商品明细" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>' OnClick="ibEdit_Click" />
<asp:ImageButton ID="ibDel" runat="server" AlternateText="删除" ToolTip="删除此商品明细" OnClientClick="return confirm('确认删除商品明细？')" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>' OnClick="ibDel_Click" /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<asp:DropDownList ID="ddlDcCk" runat="server" />
<asp:DropDownList ID="ddlDrCk" runat="server" />
<asp:DropDownList ID="ddlUser" runat="server" />
<asp:Label ID="lbOrderCount" runat="server" />
<asp:Label ID="lbOrderIndex" runat="server" />
<asp:TextBox ID="tbDate" runat="server" />
<asp:TextBox ID="tbMemo" runat="server" />
<asp:Button ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" Text="ibUpdata" />
<asp:LinkButton ID="商品编号" runat="server" OnClick="商品编号_Click" Text="商品编号" />
<asp:LinkButton ID="商品名称" runat="server" OnClick="商品名称_Click" Text="商品名称" />
<asp:LinkButton ID="规格" runat="server" OnClick="规格_Click" Text="规格" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Button1" />
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" Text="LinkButton1" />
</form>
</body>
</html>
