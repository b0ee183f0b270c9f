<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_BuyJhThAdd" EnableEventValidation="false" %>
<html>
<head runat="server"><title>采购退货添加</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
单号：<asp:Label ID="lbOrderIndex" runat="server" /> 日期：<asp:TextBox ID="tbDate" runat="server" /><br />
供应商：<asp:TextBox ID="tbCo" runat="server" /> <asp:ImageButton ID="ImageButton2" runat="server" AlternateText="选择供应商" OnClientClick="openwin('../Client/GetCoGys.aspx','880','560');return false;" /><br />
仓库：<asp:DropDownList ID="ddlCk" runat="server" /> 经手人：<asp:DropDownList ID="ddlUser" runat="server" /> 备注：<asp:TextBox ID="tbMemo" runat="server" /><br />
<table width="<%=MyWidth%>"><tr><th>商品编号</th><th>商品名称</th><th>规格</th><th>单位</th><th>数量</th><th>价格</th><th>金额</th><th>操作</th></tr>
<asp:Repeater ID="OrderList" runat="server">
<ItemTemplate>
<tr><td><%# Eval("商品编号") %></td><td><%# Eval("商品名称") %></td><td><%# Eval("规格") %></td><td><%# Eval("单位") %></td>
<td><asp:TextBox ID="tbSn" runat="server" Width="40" Text='<%# Eval("数量") %>' /></td>
<td><asp:TextBox ID="tbPrice" runat="server" Width="60" Text='<%# Eval("进货价") %>' /></td><td><%# Eval("合计") %></td>
<td><asp:ImageButton ID="ibEdit" runat="server" AlternateText="修改" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>' OnClick="ibEdit_Click" />
<asp:ImageButton ID="ibDel" runat="server" AlternateText="删除" OnClientClick="return confirm('确认删除商品明细？')" CommandName='<%# Eval("ID") %>' OnClick="ibDel_Click" /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<asp:ImageButton ID="ibComm" runat="server" OnClick="ibUpdata_Click" AlternateText="添加商品" OnClientClick="openwin('GetBuyComm2.aspx?CK=' + document.getElementById('ddlCk').value, '780', '460')" />
<asp:Button ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" Text="刷新" />
<asp:LinkButton ID="商品编号" runat="server" OnClick="商品编号_Click" Text="商品编号" /> <asp:LinkButton ID="商品名称" runat="server" OnClick="商品名称_Click" Text="商品名称" /> <asp:LinkButton ID="规格" runat="server" OnClick="规格_Click" Text="规格" /><br />
数量：<asp:Label ID="lbOrderCount" runat="server" /> 金额：<asp:Label ID="lbOrderPrice" runat="server" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="保存" />
</form>
</body>
</html>
