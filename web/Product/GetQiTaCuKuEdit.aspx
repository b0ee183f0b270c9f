<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_GetQiTaCuKuEdit" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="Button4" runat="server" OnClick="Button4_Click" />
<asp:GridView ID="GvData" runat="server" OnSorting="GvData_Sorting" AllowSorting="true" OnRowCreated="GvData_RowCreated" OnDataBound="GvData_DataBound" OnRowDataBound="GvData_RowDataBound" />
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
<asp:XmlDataSource ID="Xmldatasource1" runat="server" />
<asp:Label ID="lbChck" runat="server" />
<asp:Label ID="lbError" runat="server" />
<asp:TextBox ID="tbKey" runat="server" />
<asp:TreeView ID="tvTree" runat="server" OnSelectedNodeChanged="tvTree_SelectedNodeChanged" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="LinkButton2" />
</form>
</body>
</html>
