<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="KcPdAdd.aspx.cs" Inherits="Product_KcPdAdd" EnableEventValidation="false" %>
<html>
<head runat="server"><title>盘点单添加</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
单号：<asp:Label ID="lbOrderIndex" runat="server" /> 日期：<asp:TextBox ID="tbDate" runat="server" /><br />
仓库：<asp:DropDownList ID="ddlCk" runat="server" /> 经手人：<asp:DropDownList ID="ddlUser" runat="server" /> 备注：<asp:TextBox ID="tbMemo" runat="server" /><br />
<table width="<%=MyWidth%>">
<asp:Repeater ID="OrderList" runat="server" OnItemDataBound="OrderList_ItemDataBound">
<ItemTemplate>
<tr><td><%# Eval("商品编号") %></td><td><%# Eval("商品名称") %></td><td><%# Eval("帐存数量") %></td>
<td><asp:TextBox ID="tbKcs" runat="server" Text='<%# Eval("实盘数量") %>' ValidationGroup='<%# Eval("帐存数量") %>' /></td><td><%# Eval("差异数量") %></td>
<td><asp:TextBox ID="tbBz" runat="server" Text='<%# Eval("原因") %>' /></td>
<td><asp:ImageButton ID="ibEdit" runat="server" OnClick="ibEdit_Click" AlternateText="修改" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>' />
<asp:ImageButton ID="ibDel" runat="server" OnClick="ibDel_Click" AlternateText="删除" CommandName='<%# Eval("ID") %>' CommandArgument='<%# Eval("CommID") %>' /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<asp:ImageButton ID="ibComm" runat="server" OnClick="ImageButton3_Click" AlternateText="添加商品" OnClientClick="openwin('GetKcPdComm.aspx?CK=' + document.getElementById('ddlCk').value, '780', '460')" />
<asp:ImageButton ID="ImageButton3" runat="server" OnClick="ImageButton3_Click" AlternateText="刷新" />
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" Text="批量修改" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="保存" />
</form>
</body>
</html>
