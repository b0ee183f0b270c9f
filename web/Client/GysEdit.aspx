<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GysEdit.aspx.cs" Inherits="Client_GysEdit" EnableEventValidation="false" %>
<html><head runat="server"><title>编辑供应商</title></head>
<body>
<form id="form1" runat="server">
<asp:DropDownList ID="ddlGroup" runat="server" />
<asp:DropDownList ID="ddlCk" runat="server" />
<asp:TextBox ID="tbCoName" runat="server" />
<asp:TextBox ID="tbZw" runat="server" />
<asp:TextBox ID="tbName" runat="server" />
<asp:TextBox ID="tbMoveTel" runat="server" />
<asp:TextBox ID="tbTel" runat="server" />
<asp:TextBox ID="tbMail" runat="server" />
<asp:TextBox ID="tbFax" runat="server" />
<asp:TextBox ID="tbWebUrl" runat="server" />
<asp:TextBox ID="tbAddr" runat="server" />
<asp:TextBox ID="tbCode" runat="server" />
<asp:TextBox ID="tbQQ" runat="server" />
<asp:TextBox ID="tbWang" runat="server" />
<asp:TextBox ID="开户行" runat="server" />
<asp:TextBox ID="帐号" runat="server" />
<asp:TextBox ID="tbMome" runat="server" />
<asp:TextBox ID="tbUserName" runat="server" />
<asp:TextBox ID="tbPassWord" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
<asp:HiddenField ID="hdCoName" runat="server" />
</form>
</body>
</html>
