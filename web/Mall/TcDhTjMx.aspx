<%@ Page Language="C#" AutoEventWireup="true" Inherits="Shop_TcDhTjMx" EnableEventValidation="false" %>
<%@ Register Src="Top.ascx" TagName="Top" TagPrefix="uc1" %>
<%@ Register Src="End.ascx" TagName="End" TagPrefix="uc1" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<uc1:Top ID="Top1" runat="server" />
<asp:TextBox ID="tbCo" runat="server" />
<asp:DataList ID="OrderList" runat="server" OnItemDataBound="OrderList_ItemDataBound"><ItemTemplate>
<%# Eval("订单号") %> <%# FunClass.StrToDate(Eval("销售日期").ToString()) %> <%# Eval("数量") %> <%# FunClass.StrToFloat(Eval("订单金额").ToString(), 0).ToString("F2") %> <%# Eval("状态") %>
</ItemTemplate></asp:DataList>
<asp:Label ID="lbSum" runat="server" />
<asp:Label ID="lbError0" runat="server" />
<webdiyer:AspNetPager ID="AspNetPager" runat="server" />
<uc1:End ID="End1" runat="server" />
</form>
</body>
</html>
