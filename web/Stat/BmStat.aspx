<%@ Page Language="C#" AutoEventWireup="true" Inherits="Stat_BmStat" EnableEventValidation="false" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="GvData" runat="server" OnRowDataBound="GvData_RowDataBound" />
<asp:Label ID="lbMoney" runat="server" />
<asp:Label ID="lbSum" runat="server" />
<asp:TextBox ID="tbBeginDate" runat="server" />
<asp:TextBox ID="tbEndDate" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click">LinkButton2</asp:LinkButton>
<asp:LinkButton ID="LinkButton3" runat="server" OnClick="LinkButton3_Click">LinkButton3</asp:LinkButton>
</form>
</body>
</html>
