<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OrderPrint2Excel.aspx.cs" Inherits="Shop_OrderPrint2Excel" EnableEventValidation="false" %>
<html><head runat="server"><title>合计订货汇总</title></head>
<body><form id="form1" runat="server">
<asp:ImageButton ID="ImageButton1" runat="server" OnClick="ImageButton1_Click1" AlternateText="导出" />
<asp:Button ID="Button1" runat="server" Text="打印" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" Text="确认发货" OnClick="Button2_Click" />
</form></body></html>
