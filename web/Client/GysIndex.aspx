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
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" AllowSorting="true" OnRowDataBound="GvData_RowDataBound" OnSorting="GvData_Sorting">
<Columns>
<asp:BoundField DataField="公司" HeaderText="公司名称" SortExpression="公司" />
<asp:BoundField DataField="姓名" HeaderText="姓名" SortExpression="姓名" />
<asp:BoundField DataField="手机" HeaderText="手机" />
<asp:TemplateField HeaderText="状态"><ItemTemplate><asp:LinkButton ID="lbState" runat="server" CommandName='<%# Eval("状态") %>' CommandArgument='<%# Eval("ID") %>' OnClick="lbState_Click" /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="选择"><ItemTemplate><asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("ID") %>' /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" />
<asp:Button ID="Button4" runat="server" Text="Button4" OnClick="Button4_Click" />
</form>
</body>
</html>
