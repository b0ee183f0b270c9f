<%@ Page Language="C#" AutoEventWireup="true" Inherits="Shop_OrderThList" EnableEventValidation="false" %>
<%@ Register Src="Top.ascx" TagName="Top" TagPrefix="uc1" %>
<%@ Register Src="End.ascx" TagName="End" TagPrefix="uc1" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<uc1:Top ID="Top1" runat="server" />
<asp:LinkButton ID="LinkButton3" runat="server" />
<asp:TextBox ID="tbKey" runat="server" />
<asp:LinkButton ID="ibUpdata" runat="server" />
<asp:Label ID="lbCount" runat="server" />
<asp:Label ID="lbSum" runat="server" />
<asp:Repeater ID="OrderList" runat="server"><ItemTemplate>
<%# Eval("订单号") %> <%# Eval("日期") %> <%# Eval("数量") %> <%# Eval("订单金额") %> <%# SetState(Eval("状态").ToString()) %>
<asp:ImageButton ID="ibDel" runat="server" CommandName='<%# Eval("ID") %>' CommandArgument='<%# Eval("订单号") %>' CssClass='<%# Eval("状态") %>' OnClick="ibDel_Click" />
</ItemTemplate></asp:Repeater>
<asp:Label ID="lbError" runat="server" />
<webdiyer:AspNetPager ID="AspNetPager" runat="server" />
<uc1:End ID="End1" runat="server" />
</form>
</body>
</html>
