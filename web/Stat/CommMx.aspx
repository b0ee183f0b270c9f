<%@ Page Language="C#" AutoEventWireup="true" Inherits="Stat_CommMX" EnableEventValidation="false" %>
<%@ Register Src="../Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:TextBox ID="tbBeginDate" runat="server" />
<asp:TextBox ID="tbEndDate" runat="server" />
<asp:DropDownList ID="ddlCk" runat="server" />
<asp:TextBox ID="tbCommMc" runat="server" />
<asp:ImageButton ID="ImageButton3" runat="server" />
<asp:DropDownList ID="ddlType" runat="server"><asp:ListItem>销售</asp:ListItem><asp:ListItem>进货</asp:ListItem></asp:DropDownList>
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" />
<asp:LinkButton ID="LinkButton7" runat="server" OnClick="LinkButton7_Click" />
<asp:LinkButton ID="LinkButton11" runat="server" />
<asp:GridView ID="GvData" runat="server" />
<asp:GridView ID="GvData0" runat="server" />
<asp:Label ID="lbCount" runat="server" />
<asp:Label ID="lbMoney" runat="server" />
<uc1:PageNavigator ID="MyPage" runat="server" />
<asp:HiddenField ID="tbCommDw" runat="server" />
<asp:HiddenField ID="tbCommBh" runat="server" />
</form>
</body>
</html>
