<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="QianShou.aspx.cs" Inherits="Shop_QianShou" EnableEventValidation="false" %>
<html><head runat="server"><title>签收评价</title></head>
<body><form id="form1" runat="server">
<asp:RadioButtonList ID="ddlType" runat="server" RepeatDirection="Horizontal">
<asp:ListItem>非常满意</asp:ListItem><asp:ListItem>满意</asp:ListItem><asp:ListItem>一般</asp:ListItem><asp:ListItem>较差</asp:ListItem><asp:ListItem>非常差</asp:ListItem>
</asp:RadioButtonList>
<asp:TextBox ID="评价" runat="server" TextMode="MultiLine" />
<asp:Button ID="Button1" runat="server" Text="签收" OnClick="Button1_Click" />
</form></body></html>
