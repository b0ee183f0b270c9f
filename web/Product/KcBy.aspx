<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_KcBy" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="GvData" runat="server" OnRowDataBound="GvData_RowDataBound">
<Columns><asp:TemplateField><ItemTemplate>
<asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("ID") %>' />
</ItemTemplate></asp:TemplateField></Columns>
</asp:GridView>
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
<asp:TextBox ID="tbBeginDate" runat="server" />
<asp:TextBox ID="tbEndDate" runat="server" />
<asp:Button ID="Button4" runat="server" OnClick="Button4_Click" Text="Button4" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="LinkButton2" />
<asp:LinkButton ID="LinkButton4" runat="server" OnClick="LinkButton4_Click" Text="LinkButton4" />
<asp:Button ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" Text="ibUpdata" />
</form>
</body>
</html>
