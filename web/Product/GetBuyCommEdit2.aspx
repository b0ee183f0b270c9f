<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_GetBuyCommEdit2" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:TreeView ID="tvTree" runat="server" OnSelectedNodeChanged="tvTree_SelectedNodeChanged" />
<asp:Label ID="lbChck" runat="server" />
<asp:TextBox ID="tbKey" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" />
<asp:GridView ID="GvData" runat="server" OnSorting="GvData_Sorting" AllowSorting="true" OnRowCreated="GvData_RowCreated" OnDataBound="GvData_DataBound" OnRowDataBound="GvData_RowDataBound" />
<asp:Button ID="Button4" runat="server" OnClick="Button4_Click" />
<asp:Label ID="lbError" runat="server" />
<uc1:PageNavigator2 ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server" />
</form>
</body>
</html>
