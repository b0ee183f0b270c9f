<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="App_Web_1qirlq5n.cs" Inherits="Product_BuyJhTh" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title>采购退货</title></head>
<body>
<form id="form1" runat="server">
<asp:LinkButton ID="LinkButton4" runat="server" Text="LinkButton4" /><br />
<asp:TextBox ID="tbBeginDate" runat="server" /><br />
<asp:TextBox ID="tbEndDate" runat="server" /><br />
<asp:DropDownList ID="ddlCk" runat="server" /><br />
<asp:TextBox ID="tbCo" runat="server" /><br />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="LinkButton2" /><br />
<asp:LinkButton ID="LinkButton10" runat="server" OnClick="LinkButton10_Click" Text="LinkButton10" /><br />
<asp:LinkButton ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" Text="ibUpdata" /><br />
<asp:LinkButton ID="LinkButton7" runat="server" OnClick="LinkButton7_Click" Text="LinkButton7" /><br />
<asp:LinkButton ID="lbToTxt" runat="server" OnClick="lbToTxt_Click" Text="lbToTxt" /><br />
<asp:GridView ID="GvData" runat="server" OnRowDataBound="GvData_RowDataBound" OnRowCreated="GvData_RowCreated" OnDataBound="GvData_DataBound" /><br />
<asp:Label ID="lbCount" runat="server" /><br />
<asp:Label ID="lbMoney" runat="server" /><br />
<asp:Label ID="lbError" runat="server" /><br />
<uc1:PageNavigator ID="MyPage" runat="server" /><br />
<asp:Button ID="Button4" runat="server" OnClick="Button4_Click" Text="Button4" /><br />
</form>
</body>
</html>
