<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Shop_OrderPrintPhd.aspx.cs" Inherits="Shop_OrderPrintPhd" EnableEventValidation="false" %>
<html><head runat="server"><title>配货单打印</title></head>
<body><form id="form1" runat="server"><asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:ImageButton ID="MyPrint" runat="server" OnClick="MyPrint_Click" AlternateText="打印" />
<asp:CheckBox ID="cbPic" runat="server" Text="显示图片" />
</form></body></html>
