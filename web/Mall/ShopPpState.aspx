<%@ Page Language="C#" AutoEventWireup="true" Inherits="Shop_ShopPpState" EnableEventValidation="false" %>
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
<asp:Repeater ID="OrderList" runat="server"><ItemTemplate>
<%# Eval("品牌") %> <%# Eval("合计数量") %> <%# FunClass.StrToFloat(Eval("销售总额").ToString(), 0).ToString("F2") %><br />
</ItemTemplate></asp:Repeater>
<asp:Label ID="lbError" runat="server" />
<webdiyer:AspNetPager ID="AspNetPager" runat="server" />
<uc1:End ID="End1" runat="server" />
</form>
</body>
</html>
