<%@ Page Language="C#" AutoEventWireup="true" Inherits="Shop_TuanGou" EnableEventValidation="false" %>
<%@ Register Src="Top.ascx" TagName="Top" TagPrefix="uc1" %>
<%@ Register Src="End.ascx" TagName="End" TagPrefix="uc1" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<uc1:Top ID="Top1" runat="server" />
<asp:DataList ID="dlTg" runat="server" OnItemDataBound="dlTcPz_ItemDataBound"><ItemTemplate>
<%# Eval("商品名称") %> <%# Eval("团购价") %> <%# Eval("有效期") %>
<asp:ImageButton ID="ImageButton1" runat="server" CommandName='<%# Eval("订单号") %>' OnClick="ImageButton1_Click" />
</ItemTemplate></asp:DataList>
<uc1:End ID="End1" runat="server" />
</form>
</body>
</html>
