<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Bm.aspx.cs" Inherits="System_Bm" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>
<html><head runat="server"><title>部门</title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" OnRowDataBound="GvData_RowDataBound">
<Columns>
<asp:BoundField DataField="部门" HeaderText="部门" />
<asp:TemplateField HeaderText="编辑"><ItemTemplate><asp:ImageButton ID="buttEdit" runat="server" CommandName='<%# Eval("ID") %>' CommandArgument='<%# Eval("部门") %>' OnClick="buttEdit_Click" /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="删除"><ItemTemplate><asp:ImageButton ID="buttDel" runat="server" CommandName='<%# Eval("ID") %>' CommandArgument='<%# Eval("部门") %>' OnClick="buttDel_Click" /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:TextBox ID="tbJndw" runat="server" />
<asp:Button ID="btnAdd" runat="server" Text=" 添加 " OnClick="btnAdd_Click" />
<asp:Button ID="btnCancel" runat="server" Text=" 取消 " OnClick="btnCancel_Click" />
<uc1:PageNavigator2 ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
<asp:HiddenField ID="hdID" runat="server" />
<asp:HiddenField ID="hdBmName" runat="server" />
</form>
</body>
</html>
