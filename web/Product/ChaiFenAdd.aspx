<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ChaiFenAdd.aspx.cs" Inherits="Product_ChaiFenAdd" EnableEventValidation="false" %>
<html>
<head runat="server"><title>商品拆分添加</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
单号：<asp:Label ID="lbOrderIndex" runat="server" /> 日期：<asp:TextBox ID="tbDate" runat="server" /><br />
仓库：<asp:DropDownList ID="ddlCk" runat="server" /> 经手人：<asp:DropDownList ID="ddlUser" runat="server" /><br />
被拆分商品：<asp:TextBox ID="tbCommBh" runat="server" /> <asp:ImageButton ID="ImageButton3" runat="server" AlternateText="选择商品" OnClientClick="openwin('GetComm.aspx?CK=' + document.getElementById('ddlCk').value, '780', '460');return false;" /> <asp:TextBox ID="tbCommMc" runat="server" /><asp:HiddenField ID="tbCommDw" runat="server" />
数量：<asp:TextBox ID="tbCfSn" runat="server" /> <asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="调入最近拆分" /><br />
备注：<asp:TextBox ID="tbMemo" runat="server" /><br />
<asp:LinkButton ID="商品编号" runat="server" OnClick="商品编号_Click" Text="商品编号" /> <asp:LinkButton ID="商品名称" runat="server" OnClick="商品名称_Click" Text="商品名称" /> <asp:LinkButton ID="规格" runat="server" OnClick="规格_Click" Text="规格" />
<table width="<%=MyWidth%>">
<asp:Repeater ID="OrderList" runat="server">
<ItemTemplate>
<tr><td><%# Eval("商品编号") %></td><td><%# Eval("商品名称") %></td><td><%# Eval("单位") %></td>
<td><asp:TextBox ID="tbSn" runat="server" Text='<%# Eval("数量") %>' /></td>
<td><asp:ImageButton ID="ibEdit" runat="server" OnClick="ibEdit_Click" AlternateText="修改" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>' />
<asp:ImageButton ID="ibDel" runat="server" OnClick="ibDel_Click" AlternateText="删除" CommandName='<%# Eval("ID") %>' /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<asp:ImageButton ID="ibComm" runat="server" OnClick="ibUpdata_Click" AlternateText="添加商品" OnClientClick="openwin('GetSellComm2.aspx?CK=' + document.getElementById('ddlCk').value, '780', '460')" />
<asp:ImageButton ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" AlternateText="刷新" />
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" Text="批量修改" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="拆分" />
</form>
</body>
</html>
