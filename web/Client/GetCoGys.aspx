<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GetCoGys.aspx.cs" Inherits="Client_GetCoGys" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>
<html><head runat="server"><title>选择供应商</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:TreeView ID="tvTree" runat="server" OnSelectedNodeChanged="tvTree_SelectedNodeChanged" />
<asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged" />
<asp:TextBox ID="tbSo" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" Text="搜索" OnClick="LinkButton2_Click" />
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" OnRowDataBound="GvData_RowDataBound" OnDataBound="GvData_DataBound">
<Columns>
<asp:BoundField DataField="ID" HeaderText="ID" />
<asp:BoundField DataField="公司" HeaderText="公司" />
<asp:BoundField DataField="姓名" HeaderText="联系人" />
<asp:BoundField DataField="电话" HeaderText="电话" />
<asp:BoundField DataField="地址" HeaderText="地址" />
</Columns>
</asp:GridView>
<asp:Label ID="lbError" runat="server" />
<uc1:PageNavigator2 ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
</form>
</body>
</html>
