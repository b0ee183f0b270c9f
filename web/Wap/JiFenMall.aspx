<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="JiFenMall.aspx.cs" Inherits="Wap_JiFenMall" EnableEventValidation="false" %>
<%@ Register Src="foot.ascx" TagName="foot" TagPrefix="uc1" %>
<html>
<head runat="server"><title>积分商城</title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
我的积分：<asp:Label ID="lbJF" runat="server" Text="0"></asp:Label>
<asp:DataList ID="OrderList" runat="server" OnItemDataBound="OrderList_ItemDataBound"><ItemTemplate>
<div><%# Eval("商品名称") %> 积分：<%# Eval("积分") %>
<asp:DropDownList ID="ddlSn" runat="server" DataTextField='<%# Eval("计量单位") %>'></asp:DropDownList>
<asp:ImageButton ID="ibEdit" runat="server" AlternateText="兑换" OnClick="ibEdit_Click" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>' /></div>
</ItemTemplate></asp:DataList>
<asp:Label ID="lbError" runat="server" Text="暂无积分礼品！" Visible="False"></asp:Label>
<asp:Repeater ID="OrderList0" runat="server"><ItemTemplate>
<div><%# Eval("日期") %> <%# Eval("商品名称") %> <%# Eval("数量") %> <%# Eval("积分") %> <%# Eval("状态") %></div>
</ItemTemplate></asp:Repeater>
<asp:Label ID="lbError0" runat="server" Text="暂无兑换记录！" Visible="False"></asp:Label>
<uc1:foot ID="End1" runat="server" />
</form>
</body>
</html>
