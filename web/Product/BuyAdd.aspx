<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BuyAdd_bak.aspx.cs" Inherits="Product_BuyAdd" EnableEventValidation="false" %>
<html>
<head runat="server"><title>采购订单添加</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
单号：<asp:Label ID="lbOrderIndex" runat="server" /> 日期：<asp:TextBox ID="tbDate" runat="server" /><br />
供应商：<asp:TextBox ID="tbCo" runat="server" /> 联系人：<asp:TextBox ID="tbMan" runat="server" /> 电话：<asp:TextBox ID="tbTel" runat="server" /> 地址：<asp:TextBox ID="tbAddr" runat="server" /><br />
仓库：<asp:DropDownList ID="ddlCk" runat="server" /> 经手人：<asp:DropDownList ID="ddlUser" runat="server" /><br />
<asp:LinkButton ID="商品编号" runat="server" OnClick="商品编号_Click" Text="商品编号" /> <asp:LinkButton ID="商品名称" runat="server" OnClick="商品名称_Click" Text="商品名称" /> <asp:LinkButton ID="规格" runat="server" OnClick="规格_Click" Text="规格" />
<table>
<asp:Repeater ID="OrderList" runat="server" OnItemDataBound="OrderList_ItemDataBound">
<ItemTemplate>
<tr><td><%# Eval("商品编号") %></td><td><%# Eval("商品名称") %></td>
<td><asp:TextBox ID="tbSn" runat="server" Text='<%# Eval("数量") %>' /></td><td><asp:TextBox ID="tbPrice" runat="server" Text='<%# Eval("进货价") %>' /></td>
<td><%# Eval("合计") %></td>
<td><asp:ImageButton ID="ibEdit" runat="server" OnClick="ibEdit_Click" AlternateText="修改" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>' />
<asp:ImageButton ID="ibDel" runat="server" OnClick="ibDel_Click" AlternateText="删除" CommandName='<%# Eval("ID") %>' /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<asp:ImageButton ID="ibComm" runat="server" OnClick="ImageButton3_Click" AlternateText="添加商品" OnClientClick="openwin('GetBuyComm2.aspx?CK=' + document.getElementById('ddlCk').value, '780', '460')" />
<asp:ImageButton ID="ImageButton3" runat="server" OnClick="ImageButton3_Click" AlternateText="统计" />
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" Text="全部修改" />
数量：<asp:Label ID="lbOrderCount" runat="server" /> 金额：<asp:Label ID="lbOrderPrice" runat="server" /><asp:HiddenField ID="hfOrderPrice" runat="server" /><br />
费用：<asp:TextBox ID="tbFy" runat="server" /> 优惠：<asp:TextBox ID="tbYhje" runat="server" /> 备注：<asp:TextBox ID="tbMemo" runat="server" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="保存" />
</form>
</body>
</html>
