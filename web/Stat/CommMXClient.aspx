<%@ Page Language="C#" AutoEventWireup="true" Inherits="Stat_CommMXClient" EnableEventValidation="false" %>
<%@ Register Src="../Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<uc1:PageNavigator ID="MyPage" runat="server" />
<asp:DropDownList ID="ddlCk" runat="server" />
<asp:Label ID="lbCount" runat="server" />
<asp:Label ID="lbMoney" runat="server" />
<asp:TextBox ID="tbBeginDate" runat="server" />
<asp:HiddenField ID="tbCommBh" runat="server" />
<asp:TextBox ID="tbCommMc" runat="server" />
<asp:TextBox ID="tbEndDate" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click">LinkButton2</asp:LinkButton>
<asp:LinkButton ID="LinkButton7" runat="server" OnClick="LinkButton7_Click">LinkButton7</asp:LinkButton>
<asp:GridView ID="GvData" runat="server" />
</form>
</body>
</html>
