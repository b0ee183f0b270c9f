<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CommClientPrice.aspx.cs" Inherits="Product_CommClientPrice" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>
<html>
<head runat="server"><title>客户商品价格</title></head>
<body>
<form id="form1" runat="server">
<asp:TextBox ID="tbCo" runat="server" /><br />
<asp:ImageButton ID="ImageButton2" runat="server" AlternateText="ImageButton2" /><br />
<asp:DropDownList ID="ddlCk" runat="server" /><br />
<asp:DropDownList ID="ddlGroup" runat="server" /><br />
<asp:CheckBox ID="cbType" runat="server" /><br />
<asp:TextBox ID="tbKey" runat="server" /><br />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="LinkButton2" /><br />
<asp:GridView ID="GvData" runat="server" OnRowDataBound="GvData_RowDataBound" /><br />
<uc1:PageNavigator2 ID="MyPage" runat="server" /><br />
<asp:Button ID="Button3" runat="server" Text="Button3" /><br />
<asp:HiddenField ID="tbCommDw" runat="server" /><br />
</form>
</body>
</html>
