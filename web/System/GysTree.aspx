<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GysTree.aspx.cs" Inherits="System_GysTree" EnableEventValidation="false" %>
<html><head runat="server"><title>供应商分类</title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:TreeView ID="tvTree" runat="server" OnSelectedNodeChanged="tvTree_SelectedNodeChanged" />
<asp:TextBox ID="tbEditName" runat="server" />
<asp:TextBox ID="tbEditOrder" runat="server" />
<asp:HiddenField ID="tbEditCode" runat="server" />
<asp:Button ID="Button3" runat="server" Text="Button3" OnClick="Button3_Click" />
<asp:Button ID="Button4" runat="server" Text="Button4" OnClick="Button4_Click" />
<asp:Button ID="Button5" runat="server" Text="Button5" OnClick="Button5_Click" />
<asp:TextBox ID="tbTree1Name" runat="server" />
<asp:TextBox ID="tbTree1Order" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
<asp:Label ID="lbTreeNode" runat="server" />
<asp:TextBox ID="tbTree2Name" runat="server" />
<asp:TextBox ID="tbTree2Order" runat="server" />
<asp:HiddenField ID="tbTree2Code" runat="server" />
<asp:Button ID="Button2" runat="server" Text="Button2" OnClick="Button2_Click" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</form>
</body>
</html>
