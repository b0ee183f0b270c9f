<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Product_SellEdit.aspx.cs" Inherits="ShopAdmin_SellAdd" EnableEventValidation="false" %>
<html>
<head runat="server"><title>订货单添加</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
单号：<asp:Label ID="lbOrderIndex" runat="server" /> 日期：<asp:TextBox ID="tbDate" runat="server" /><br />
客户：<asp:TextBox ID="tbCo" runat="server" /> <asp:ImageButton ID="ImageButton2" runat="server" AlternateText="选择客户" /> 联系人：<asp:TextBox ID="tbMan" runat="server" /> 电话：<asp:TextBox ID="tbTel" runat="server" /> 地址：<asp:TextBox ID="tbAddr" runat="server" /><br />
仓库：<asp:DropDownList ID="ddlCk" runat="server" /> <input type="button" value="选择商品" onclick="openwin('../Product/GetSellComm2.aspx?CK=' + document.getElementById('ddlCk').value, '820', '520')" /> 经手人：<asp:DropDownList ID="ddlUser" runat="server" />
状态：<asp:DropDownList ID="ddlState" runat="server"><asp:ListItem>待处理</asp:ListItem><asp:ListItem>已审核</asp:ListItem><asp:ListItem>已付款</asp:ListItem><asp:ListItem>配货中</asp:ListItem><asp:ListItem>已发货</asp:ListItem><asp:ListItem>已完成</asp:ListItem><asp:ListItem>取消订单</asp:ListItem></asp:DropDownList><br />
物流：<asp:DropDownList ID="ddlEms" runat="server" /> 快递单号：<asp:TextBox ID="tbKddh" runat="server" /> 运费：<asp:TextBox ID="tbYF" runat="server" /> 优惠金额：<asp:TextBox ID="优惠金额" runat="server" /><br />
<asp:LinkButton ID="商品编号" runat="server" OnClick="商品编号_Click" Text="商品编号" /> <asp:LinkButton ID="商品名称" runat="server" OnClick="商品名称_Click" Text="商品名称" />
<table width="<%=MyWidth%>">
<asp:Repeater ID="OrderList" runat="server" OnItemDataBound="OrderList_ItemDataBound">
<ItemTemplate>
<tr><td><%# Eval("商品编号") %></td><td><%# Eval("商品名称") %></td><td><%# Eval("单位") %></td>
<td><asp:TextBox ID="tbSn" runat="server" Text='<%# Eval("数量") %>' /></td><td><asp:TextBox ID="tbPrice" runat="server" Text='<%# Eval("销售价") %>' /></td><td><asp:TextBox ID="tbZq" runat="server" Text='<%# Eval("折扣") %>' /></td><td><%# Eval("合计", "{0:F2}") %></td>
<td><asp:ImageButton ID="ibEdit" runat="server" OnClick="ibEdit_Click" AlternateText="修改" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>' />
<asp:ImageButton ID="ibDel" runat="server" OnClick="ibDel_Click" AlternateText="删除" CommandName='<%# Eval("ID") %>' /></td></tr>
</ItemTemplate>
</asp:Repeater>
</table>
<asp:ImageButton ID="ibUpdata" runat="server" OnClick="ImageButton3_Click" AlternateText="统计" />
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" Text="批量修改" />
数量：<asp:Label ID="lbOrderCount" runat="server" /> 金额：<asp:Label ID="lbOrderPrice" runat="server" /><asp:HiddenField ID="hfOrderPrice" runat="server" /><br />
备注：<asp:TextBox ID="tbMemo" runat="server" /> 订货方备注：<asp:TextBox ID="tbDhMemo" runat="server" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="保存" />
</form>
</body>
</html>
