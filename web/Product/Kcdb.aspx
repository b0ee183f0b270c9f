<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_Kcdb" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="GvData" runat="server" OnRowDataBound="GvData_RowDataBound">
<Columns><asp:TemplateField><ItemTemplate>
<asp:ImageButton ID="buttState" runat="server" CommandName='<%# Eval("订单号") %>' CommandArgument='<%# Eval("State") %>' OnClick="buttState_Click" />
<asp:ImageButton ID="buttExcel" runat="server" CommandName='<%# Eval("订单号") %>' OnClick="buttExcel_Click" />
<asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("订单号") %>' ToolTip='<%# Eval("State") %>' />
</ItemTemplate></asp:TemplateField></Columns>
</asp:GridView>
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
<asp:DropDownList ID="ddlCkDc" runat="server" />
<asp:DropDownList ID="ddlCkDr" runat="server" />
<asp:Label ID="lbCount" runat="server" />
<asp:TextBox ID="tbBeginDate" runat="server" />
<asp:TextBox ID="tbEndDate" runat="server" />
<asp:TextBox ID="tbKey" runat="server" />
<asp:Button ID="Button4" runat="server" OnClick="Button4_Click" Text="Button4" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="LinkButton2" />
<asp:LinkButton ID="LinkButton4" runat="server" OnClick="LinkButton4_Click" Text="LinkButton4" />
<asp:Button ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" Text="ibUpdata" />
<asp:LinkButton ID="LinkButton10" runat="server" OnClick="LinkButton10_Click" Text="LinkButton10" />
</form>
</body>
</html>
