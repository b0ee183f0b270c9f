<%@ Page Language="C#" AutoEventWireup="true" Inherits="Shop_TcDhTj" EnableEventValidation="false" %>
<%@ Register Src="Top.ascx" TagName="Top" TagPrefix="uc1" %>
<%@ Register Src="End.ascx" TagName="End" TagPrefix="uc1" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<uc1:Top ID="Top1" runat="server" />
<asp:TextBox ID="tbBeginDate" runat="server" />
<asp:TextBox ID="tbEndDate" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="搜索" />
<asp:Label ID="lbCount" runat="server" />
<asp:Label ID="lbSum" runat="server" />
<asp:DataList ID="OrderList" runat="server" OnItemDataBound="OrderList_ItemDataBound"><ItemTemplate>
<a href='TcDhTjMx.aspx?Co=<%# HttpUtility.UrlEncode(Eval("客户名称").ToString()) %>'><%# Eval("客户名称") %></a> <%# Eval("姓名") %> <%# Eval("单位") %> <%# Eval("订单数量") %> <%# Eval("订货数量") %> <%# FunClass.StrToFloat(Eval("合计金额").ToString(), 0).ToString("F2") %>
</ItemTemplate></asp:DataList>
<asp:Label ID="lbError0" runat="server" />
<webdiyer:AspNetPager ID="AspNetPager" runat="server" />
<uc1:End ID="End1" runat="server" />
</form>
</body>
</html>
