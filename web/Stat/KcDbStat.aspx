<%@ Page Language="C#" AutoEventWireup="true" Inherits="Stat_KcDbStat" EnableEventValidation="false" %>
<%@ Register Src="../Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="GvData" runat="server" OnRowDataBound="GvData_RowDataBound" />
<asp:DropDownList ID="ddlCk" runat="server" />
<asp:DropDownList ID="ddlCk2" runat="server" />
<asp:Label ID="lbCount" runat="server" />
<asp:Label ID="lbMoney" runat="server" />
<asp:TextBox ID="tbBeginDate" runat="server" />
<asp:TextBox ID="tbEndDate" runat="server" />
<asp:DropDownList ID="xType" runat="server"><asp:ListItem>调出</asp:ListItem><asp:ListItem>调入</asp:ListItem></asp:DropDownList>
<uc1:PageNavigator ID="MyPage" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click">LinkButton2</asp:LinkButton>
<asp:DropDownList ID="ddlFgs" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlFgs_SelectedIndexChanged" />
<asp:LinkButton ID="LinkButton7" runat="server" OnClick="LinkButton7_Click">LinkButton7</asp:LinkButton>
</form>
</body>
</html>
