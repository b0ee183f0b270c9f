<%@ Page Language="C#" AutoEventWireup="true" Inherits="Stat_TreeSellStat" EnableEventValidation="false" %>
<%@ Register Src="../Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:TextBox ID="tbBeginDate" runat="server" />
<asp:TextBox ID="tbEndDate" runat="server" />
<asp:DropDownList ID="ddlCk" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" />
<asp:LinkButton ID="LinkButton7" runat="server" OnClick="LinkButton7_Click" />
<asp:GridView ID="GvData" runat="server" OnRowDataBound="GvData_RowDataBound" />
<uc1:PageNavigator ID="MyPage" runat="server" />
</form>
</body>
</html>
