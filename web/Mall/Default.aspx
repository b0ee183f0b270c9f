<%@ Page Language="C#" AutoEventWireup="true" Inherits="Mall_Default" EnableEventValidation="false" %>
<%@ Register Src="Top.ascx" TagName="Top" TagPrefix="uc1" %>
<%@ Register Src="End.ascx" TagName="End" TagPrefix="uc1" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<uc1:Top ID="Top1" runat="server" />
<asp:DataList ID="DataList1" runat="server" />
<asp:DataList ID="DataListTree1" runat="server" />
<asp:DataList ID="DataListTree2" runat="server" />
<asp:DataList ID="DataListTree3" runat="server" />
<asp:DataList ID="DataListTree4" runat="server" />
<asp:DataList ID="DataListTree5" runat="server" />
<asp:DataList ID="DataListTree6" runat="server" />
<asp:DataList ID="OrderList" runat="server" OnItemDataBound="OrderList_ItemDataBound" />
<asp:DataList ID="OrderList0" runat="server" />
<asp:DataList ID="OrderList1" runat="server" />
<asp:ImageButton ID="ibQgBuy" runat="server" OnClick="ibQgBuy_Click" />
<asp:ImageButton ID="ibQgBuy2" runat="server" OnClick="ibQgBuy2_Click" />
<asp:ImageButton ID="ibQgBuy3" runat="server" OnClick="ibQgBuy3_Click" />
<asp:ImageButton ID="ibQgBuy4" runat="server" OnClick="ibQgBuy4_Click" />
<asp:TextBox ID="tbQgSn" runat="server" />
<asp:TextBox ID="tbQgSn2" runat="server" />
<asp:TextBox ID="tbQgSn3" runat="server" />
<asp:TextBox ID="tbQgSn4" runat="server" />
<asp:Label ID="累计消费" runat="server" />
<asp:Label ID="预存款" runat="server" />
<asp:Label ID="积分" runat="server" />
<uc1:End ID="End1" runat="server" />
</form>
</body>
</html>
