<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Add.aspx.cs" Inherits="Client_Add" EnableEventValidation="false" %>
<html><head runat="server"><title>添加客户</title></head>
<body>
<form id="form1" runat="server">
<asp:DropDownList ID="ddlGroup" runat="server" />
<asp:DropDownList ID="ddlBm" runat="server" />
<asp:TextBox ID="tbCoName" runat="server" />
<asp:DropDownList ID="ddlUser" runat="server" />
<asp:TextBox ID="tbName" runat="server" />
<asp:DropDownList ID="ddlCk" runat="server" />
<asp:TextBox ID="tbMoveTel" runat="server" />
<asp:TextBox ID="tbTel" runat="server" />
<asp:TextBox ID="tbAddr" runat="server" />
<asp:TextBox ID="tbFax" runat="server" />
<asp:TextBox ID="tbQQ" runat="server" />
<asp:TextBox ID="tbWang" runat="server" />
<asp:TextBox ID="tbWebUrl" runat="server" />
<asp:TextBox ID="tbMail" runat="server" />
<asp:TextBox ID="tbMome" runat="server" />
<asp:DropDownList ID="ddlEMS" runat="server" />
<asp:TextBox ID="tbCo" runat="server" />
<asp:ImageButton ID="ImageButton2" runat="server" />
<asp:TextBox ID="tbUserName" runat="server" />
<asp:TextBox ID="tbPassWord" runat="server" />
<asp:DropDownList ID="ddlHydj" runat="server" />
<asp:TextBox ID="tbHyjf" runat="server" />
<asp:TextBox ID="tbLjxf" runat="server" />
<asp:TextBox ID="tbYck" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
<asp:CheckBox ID="cbSms" runat="server" />
</form>
</body>
</html>
