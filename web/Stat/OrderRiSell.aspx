<%@ Page Language="C#" AutoEventWireup="true" Inherits="Stat_OrderRiSell" EnableEventValidation="false" %>
<%@ Register Assembly="Web" Namespace="System.Web.UI.DataVisualization.Charting" TagPrefix="asp" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:DropDownList ID="ddlYear" runat="server" />
<asp:DropDownList ID="ddlMonth" runat="server"><asp:ListItem Value="1">1月</asp:ListItem><asp:ListItem Value="2">2月</asp:ListItem><asp:ListItem Value="3">3月</asp:ListItem><asp:ListItem Value="4">4月</asp:ListItem><asp:ListItem Value="5">5月</asp:ListItem><asp:ListItem Value="6">6月</asp:ListItem><asp:ListItem Value="7">7月</asp:ListItem><asp:ListItem Value="8">8月</asp:ListItem><asp:ListItem Value="9">9月</asp:ListItem><asp:ListItem Value="10">10月</asp:ListItem><asp:ListItem Value="11">11月</asp:ListItem><asp:ListItem Value="12">12月</asp:ListItem></asp:DropDownList>
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" />
<asp:Chart ID="chart3" runat="server" Width="700px" Height="300px"><Titles><asp:Title Name="Title1" /></Titles><Series><asp:Series Name="Series1" ChartArea="ChartArea1" /></Series><ChartAreas><asp:ChartArea Name="ChartArea1" /></ChartAreas></asp:Chart>
<asp:GridView ID="GvData" runat="server" />
<asp:LinkButton ID="LinkButton12" runat="server" OnClick="LinkButton12_Click">LinkButton12</asp:LinkButton>
<asp:LinkButton ID="LinkButton11" runat="server" OnClick="LinkButton11_Click">LinkButton11</asp:LinkButton>
<asp:LinkButton ID="LinkButton13" runat="server" OnClick="LinkButton13_Click">LinkButton13</asp:LinkButton>
</form>
</body>
</html>
