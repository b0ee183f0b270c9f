<%@ Page Language="C#" AutoEventWireup="true" Inherits="Stat_ChartClientSell" EnableEventValidation="false" %>
<%@ Register Assembly="Web" Namespace="System.Web.UI.DataVisualization.Charting" TagPrefix="asp" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:DropDownList ID="ddlYyyy" runat="server" />
<asp:TextBox ID="tbCo" runat="server" />
<asp:ImageButton ID="ImageButton2" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" />
<asp:Chart ID="Chart1" runat="server" Width="700px" Height="300px"><Titles><asp:Title Name="Title1" /></Titles><Series><asp:Series Name="Series1" ChartArea="ChartArea1" /></Series><ChartAreas><asp:ChartArea Name="ChartArea1" /></ChartAreas></asp:Chart>
</form>
</body>
</html>
