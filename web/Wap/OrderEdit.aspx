<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OrderEdit.aspx.cs" Inherits="Wap_OrderEdit" EnableEventValidation="false" %>

<html>
<head runat="server"><title>订单修改</title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
单号：<asp:Label ID="lbOrderNo" runat="server"></asp:Label>，日期：<asp:Label ID="lbDate" runat="server"></asp:Label>
<asp:Repeater ID="OrderList" runat="server"><ItemTemplate>
<div><%# Eval("商品名称") %>
<asp:TextBox ID="tbSn" runat="server" Text='<%# Eval("数量") %>' ValidationGroup='<%# Eval("销售价") %>'></asp:TextBox>
<asp:LinkButton ID="ibEdit" runat="server" OnClick="ibEdit_Click" CommandName='<%# Eval("ID") %>' CommandArgument='<%# Eval("CommID") %>' CssClass='<%# Container.ItemIndex %>'>修改</asp:LinkButton>
<asp:LinkButton ID="ibDel" runat="server" OnClick="ibDel_Click" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>'>删除</asp:LinkButton></div>
</ItemTemplate></asp:Repeater>
<asp:Label ID="lbSnCount" runat="server" Text="0"></asp:Label> 件，合计金额：<asp:Label ID="lbMoneyOK" runat="server" Text="0.00"></asp:Label>
<asp:Label ID="lb免运费金额" runat="server"></asp:Label>
配送方式：<asp:DropDownList ID="ddlEMS" runat="server"></asp:DropDownList>
单位名称：<asp:TextBox ID="tbCo" runat="server" Enabled="false"></asp:TextBox>
联系人：<asp:TextBox ID="tbMan" runat="server"></asp:TextBox>
手机：<asp:TextBox ID="tbTel" runat="server"></asp:TextBox>
地址：<asp:TextBox ID="tbAddr" runat="server"></asp:TextBox>
备注：<asp:TextBox ID="tbMemo" runat="server"></asp:TextBox>
<asp:Button ID="Button1" runat="server" Text="确认修改订单" OnClick="Button1_Click" />
</form>
</body>
</html>
