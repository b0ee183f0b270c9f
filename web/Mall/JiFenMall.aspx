<%@ Page Language="C#" AutoEventWireup="true" Inherits="Shop_JiFenMall" EnableEventValidation="false" %>
<%@ Register Src="Top.ascx" TagName="Top" TagPrefix="uc1" %>
<%@ Register Src="End.ascx" TagName="End" TagPrefix="uc1" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<uc1:Top ID="Top1" runat="server" />
<asp:Label ID="lbJF" runat="server" />
<asp:DataList ID="OrderList" runat="server" OnItemDataBound="OrderList_ItemDataBound"><ItemTemplate>
<%# Eval("商品名称") %> <%# Eval("积分") %> <asp:DropDownList ID="ddlSn" runat="server" />
<asp:ImageButton ID="ibEdit" runat="server" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>' OnClick="ibEdit_Click" />
</ItemTemplate></asp:DataList>
<asp:Label ID="lbError" runat="server" />
<asp:Repeater ID="OrderList0" runat="server"><ItemTemplate>
<%# Eval("日期") %> <%# Eval("商品名称") %> <%# Eval("数量") %> <%# Eval("积分") %> <%# Eval("状态") %><br />
</ItemTemplate></asp:Repeater>
<asp:Label ID="lbError0" runat="server" />
<webdiyer:AspNetPager ID="AspNetPager" runat="server" />
<uc1:End ID="End1" runat="server" />
</form>
</body>
</html>
