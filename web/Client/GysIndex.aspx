<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GysIndex.aspx.cs" Inherits="Client_GysIndex" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html><head runat="server"><title>供应商</title></head>
<body>
<form id="form1" runat="server">
<asp:LinkButton ID="LinkButton3" runat="server" Text="LinkButton3" />
<asp:LinkButton ID="LinkButton9" runat="server" Text="LinkButton9" />
<asp:LinkButton ID="LinkButton7" runat="server" Text="LinkButton7" OnClick="LinkButton7_Click" />
<asp:TextBox ID="tbSo" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" Text="LinkButton2" />
<asp:LinkButton ID="ibUpdata" runat="server" Text="ibUpdata" OnClick="ibUpdata_Click" />
<asp:GridView ID="GvData" runat="server" OnRowDataBound="GvData_RowDataBound" OnSorting="GvData_Sorting" AllowSorting="true" />
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" />
<asp:Button ID="Button4" runat="server" Text="Button4" OnClick="Button4_Click" />
</form>
</body>
</html>
