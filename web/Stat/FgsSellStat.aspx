<%@ Page Language="C#" AutoEventWireup="true" Inherits="Stat_FgsSellStat" EnableEventValidation="false" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="GvData" runat="server" OnRowDataBound="GvData_RowDataBound" />
<asp:TextBox ID="tbBeginDate" runat="server" />
<asp:TextBox ID="tbEndDate" runat="server" />
<asp:TextBox ID="tbTc" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click">LinkButton2</asp:LinkButton>
<asp:LinkButton ID="LinkButton7" runat="server" OnClick="LinkButton7_Click">LinkButton7</asp:LinkButton>
</form>
</body>
</html>
