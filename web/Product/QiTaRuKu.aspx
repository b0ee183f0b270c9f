<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_QiTaRuKu" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:GridView ID="GvData" runat="server" OnRowDataBound="GvData_RowDataBound">
<Columns><asp:TemplateField><ItemTemplate>
<asp:ImageButton ID="buttState" runat="server" CommandName='<%# Eval("订单号") %>' CommandArgument='<%# Eval("State") %>' OnClick="buttState_Click" />
<asp:ImageButton ID="buttDel" runat="server" CommandName='<%# Eval("订单号") %>' CommandArgument='<%# Eval("State") %>' OnClick="buttDel_Click" />
</ItemTemplate></asp:TemplateField></Columns>
</asp:GridView>
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
<asp:DropDownList ID="ddlCk" runat="server" />
<asp:Label ID="lbOrderCount" runat="server" />
<asp:Label ID="lbOrderMoney" runat="server" />
<asp:Label ID="lbOrderSn" runat="server" />
<asp:TextBox ID="tbBeginDate" runat="server" />
<asp:TextBox ID="tbEndDate" runat="server" />
<asp:TextBox ID="tbKey" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="LinkButton2" />
<asp:LinkButton ID="LinkButton4" runat="server" OnClick="LinkButton4_Click" Text="LinkButton4" />
<asp:Button ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" Text="ibUpdata" />
<asp:LinkButton ID="LinkButton10" runat="server" OnClick="LinkButton10_Click" Text="LinkButton10" />
</form>
</body>
</html>
