<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_SellXsTh" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:GridView ID="GvData" runat="server" OnDataBound="GvData_DataBound" OnRowDataBound="GvData_RowDataBound">
<Columns><asp:TemplateField><ItemTemplate>
<asp:ImageButton ID="buttState" runat="server" CommandName='<%# Eval("订单号") %>' CommandArgument='<%# Eval("State") %>' OnClick="buttState_Click" />
<asp:ImageButton ID="buttCwState" runat="server" CommandName='<%# Eval("订单号") %>' CommandArgument='<%# Eval("财审") %>' OnClick="buttCwState_Click" />
<asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("订单号") %>' ToolTip='<%# Eval("State") %>' />
</ItemTemplate></asp:TemplateField></Columns>
</asp:GridView>
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
<asp:DropDownList ID="ddlCk" runat="server" />
<asp:Label ID="lbCount" runat="server" />
<asp:Label ID="lbError" runat="server" />
<asp:Label ID="lbMoney" runat="server" />
<asp:TextBox ID="tbBeginDate" runat="server" />
<asp:TextBox ID="tbCo" runat="server" />
<asp:TextBox ID="tbEndDate" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="LinkButton2" />
<asp:Button ID="Button4" runat="server" OnClick="Button4_Click" Text="Button4" />
<asp:Button ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" Text="ibUpdata" />
<asp:LinkButton ID="LinkButton7" runat="server" OnClick="LinkButton7_Click" Text="LinkButton7" />
<asp:LinkButton ID="LinkButton8" runat="server" OnClick="LinkButton8_Click" Text="LinkButton8" />
<asp:LinkButton ID="LinkButton10" runat="server" OnClick="LinkButton10_Click" Text="LinkButton10" />
</form>
</body>
</html>
