<%@ Page Language="C#" AutoEventWireup="true" Inherits="Mall_ShopNews" EnableEventValidation="false" %>
<%@ Register Src="Top.ascx" TagName="Top" TagPrefix="uc1" %>
<%@ Register Src="End.ascx" TagName="End" TagPrefix="uc1" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<uc1:Top ID="Top1" runat="server" />
<asp:Label ID="lbTitle" runat="server" />
<asp:Label ID="lbText" runat="server" />
<uc1:End ID="End1" runat="server" />
</form>
</body>
</html>
