<%@ Page Language="C#" AutoEventWireup="true" Inherits="Stat_BuyStat" EnableEventValidation="false" %>
<%@ Register Src="../Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title></title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
<uc1:PageNavigator ID="MyPage" runat="server" />
<asp:DropDownList ID="ddlUser" runat="server" />
<asp:Label ID="lbCountCb" runat="server" />
<asp:Label ID="lbCountXs" runat="server" />
<asp:Label ID="lbOrderSn" runat="server" />
<asp:TextBox ID="tbBeginDate" runat="server" />
<asp:TextBox ID="tbCo" runat="server" />
<asp:TextBox ID="tbEndDate" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click">LinkButton2</asp:LinkButton>
<asp:GridView ID="GvData" runat="server" OnRowDataBound="GvData_RowDataBound" />
<asp:LinkButton ID="LinkButton7" runat="server" OnClick="LinkButton7_Click">LinkButton7</asp:LinkButton>
</form>
</body>
</html>
