<%@ Page Language="C#" AutoEventWireup="true" Inherits="Stat_CommDhStat" EnableEventValidation="false" %>
<%@ Register Src="../Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title></title><script type="text/javascript" src="../www.bravero.co_CSS/dtree.js"></script></head>
<body>
<form id="form1" runat="server">
<%= MyTree %>
<uc1:PageNavigator ID="MyPage" runat="server" />
<asp:CheckBoxList ID="cbState" runat="server"><asp:ListItem Selected="True">待处理</asp:ListItem><asp:ListItem Selected="True">已审核</asp:ListItem><asp:ListItem Selected="True">配货中</asp:ListItem><asp:ListItem Selected="True">已发货</asp:ListItem><asp:ListItem Selected="True">待付款</asp:ListItem><asp:ListItem Selected="True">已付款</asp:ListItem><asp:ListItem Selected="True">已完成</asp:ListItem></asp:CheckBoxList>
<asp:DropDownList ID="ddlCk" runat="server" />
<asp:DropDownList ID="ddlGys" runat="server" />
<asp:Label ID="lbCountXs" runat="server" />
<asp:Label ID="lbOrderSn" runat="server" />
<asp:TextBox ID="tbBeginDate" runat="server" />
<asp:TextBox ID="tbCo" runat="server" />
<asp:TextBox ID="tbEndDate" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click">LinkButton2</asp:LinkButton>
<asp:GridView ID="GvData" runat="server" OnRowDataBound="GvData_RowDataBound" OnRowCreated="GvData_RowCreated" />
<asp:LinkButton ID="LinkButton7" runat="server" OnClick="LinkButton7_Click">LinkButton7</asp:LinkButton>
</form>
</body>
</html>
