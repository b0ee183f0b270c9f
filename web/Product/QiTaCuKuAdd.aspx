<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="QiTaCuKuAdd.aspx.cs" Inherits="Product_QiTaCuKuAdd" EnableEventValidation="false" %>
<html>
<head runat="server"><title>其它出库添加</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
单号：<asp:Label ID="lbOrderIndex" runat="server" /> 日期：<asp:TextBox ID="tbDate" runat="server" /><br />
仓库：<asp:DropDownList ID="ddlCk" runat="server" /> 类别：<asp:DropDownList ID="ddlType" runat="server"><asp:ListItem>领用出库</asp:ListItem><asp:ListItem>赠送出库</asp:ListItem><asp:ListItem>其它出库</asp:ListItem></asp:DropDownList>
经手人：<asp:DropDownList ID="ddlUser" runat="server" /> 备注：<asp:TextBox ID="tbMemo" runat="server" /><br />
<asp:LinkButton ID="商品编号" runat="server" OnClick="商品编号_Click" Text="商品编号" /> <asp:LinkButton ID="商品名称" runat="server" OnClick="商品名称_Click" Text="商品名称" /> <asp:LinkButton ID="规格" runat="server" OnClick="规格_Click" Text="规格" />
<table width="<%=MyWidth%>">
<asp:Repeater ID="OrderList" runat="server">
<ItemTemplate>
<tr><td><%# Eval("商品编号") %></td><td><%# Eval("商品名称") %></td><td><%# Eval("单位") %></td>
<td><asp:TextBox ID="tbSn" runat="server" Text='<%# Eval("数量") %>' /></td><td><asp:TextBox ID="tbPrice" runat="server" Text='<%# Eval("进货价") %>' /></td><td><%# Eval("合计", "{0:F2}") %></td>
<td><asp:ImageButton ID="ibEdit" runat="server" OnClick="ibEdit_Click" AlternateText="修改" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>' />
<asp:ImageButton ID="ibDel" runat="server" OnClick="ibDel_Click" AlternateText="删除" CommandName='<%# Eval("ID") %>' /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<asp:ImageButton ID="ibComm" runat="server" OnClick="ibUpdata_Click" AlternateText="添加商品" OnClientClick="openwin('GetBuyComm2.aspx?CK=' + document.getElementById('ddlCk').value, '780', '460')" />
<asp:ImageButton ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" AlternateText="刷新" />
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" Text="批量修改" />
数量：<asp:Label ID="lbOrderCount" runat="server" /> 金额：<asp:Label ID="lbOrderPrice" runat="server" /><asp:HiddenField ID="hfOrderPrice" runat="server" />
<asp:Button ID="Button2" runat="server" OnClick="Button2_Click" Text="保存" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="出库" style="display:none" />
</form>
</body>
</html>
