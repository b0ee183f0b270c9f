<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ChartFenXiYue.aspx.cs" Inherits="Money_ChartFenXiYue" EnableEventValidation="false" %>
<%@ Register Assembly="Web" Namespace="System.Web.UI.DataVisualization.Charting" TagPrefix="asp" %>
<html><head runat="server"><title>收支分析</title></head>
<body>
<form id="form1" runat="server">
<asp:LinkButton ID="LinkButton12" runat="server" Text="LinkButton12" OnClick="LinkButton12_Click" />
<asp:LinkButton ID="LinkButton11" runat="server" Text="LinkButton11" OnClick="LinkButton11_Click" />
<asp:LinkButton ID="LinkButton13" runat="server" Text="LinkButton13" OnClick="LinkButton13_Click" />
<asp:LinkButton ID="LinkButton14" runat="server" Text="LinkButton14" OnClick="LinkButton14_Click" />
<asp:DropDownList ID="ddlYear" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" Text="LinkButton2" OnClick="LinkButton2_Click" />
<asp:Chart ID="chart3" runat="server"><ChartAreas><asp:ChartArea Name="ChartArea1" /></ChartAreas></asp:Chart>
</form>
</body>
</html>
