<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="PicShow.aspx.cs" Inherits="Shop_PicShow" EnableEventValidation="false" %>
<html><head runat="server"><title>商品</title></head>
<body><form id="form1" runat="server"><asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:LinkButton ID="sub" runat="server" Text="-" /><asp:TextBox ID="tbSn" runat="server" /><asp:LinkButton ID="add" runat="server" Text="+" />
<asp:ImageButton ID="ImageButton1" runat="server" OnClick="ImageButton1_Click" AlternateText="加入购物车" />
<asp:Label ID="lbStr" runat="server" />
<asp:LinkButton ID="lbGz" runat="server" OnClick="lbGz_Click" Text="加入关注" />
</form></body></html>
