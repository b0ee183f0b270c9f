<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GetGys.aspx.cs" Inherits="Client_GetGys" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>
<html><head runat="server"><title>选择供应商</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:TreeView ID="tvTree" runat="server" OnSelectedNodeChanged="tvTree_SelectedNodeChanged" />
<asp:DropDownList ID="DropDownList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownList1_SelectedIndexChanged" />
<asp:TextBox ID="tbSo" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" Text="LinkButton2" OnClick="LinkButton2_Click" />
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" OnRowDataBound="GvData_RowDataBound" OnDataBound="GvData_DataBound">
<Columns>
<asp:BoundField DataField="ID" HeaderText="ID" />
<asp:BoundField DataField="公司" HeaderText="公司" />
<asp:BoundField DataField="姓名" HeaderText="姓名" />
<asp:TemplateField HeaderText="电话"><ItemTemplate><asp:Label ID="lbAddr" runat="server" Text='<%# Eval("手机") %>' ToolTip='<%# Eval("地址") %>' /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:Label ID="lbError" runat="server" />
<uc1:PageNavigator2 ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</form>
</body>
</html>
