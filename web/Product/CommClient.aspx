<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Product_CommClient.aspx.cs" Inherits="Product_CommClient" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>
<html>
<head runat="server"><title>客户指定价</title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="lbCommMc" runat="server" /><br />
<asp:TextBox ID="tbCo" runat="server" /><br />
<asp:ImageButton ID="ImageButton2" runat="server" AlternateText="ImageButton2" /><br />
<asp:TextBox ID="tbPrice" runat="server" /><br />
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" Text="LinkButton1" /><br />
<asp:GridView ID="GvData" runat="server" OnRowDataBound="GvData_RowDataBound" /><br />
<uc1:PageNavigator2 ID="MyPage" runat="server" /><br />
<asp:HiddenField ID="tbCommDw" runat="server" /><br />
</form>
</body>
</html>
