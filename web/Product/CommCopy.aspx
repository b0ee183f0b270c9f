<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_CommCopy" EnableEventValidation="false" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:DropDownList ID="ddlCkA" runat="server" />
<asp:DropDownList ID="ddlCkB" runat="server" />
<asp:Button ID="Button3" runat="server" OnClick="Button3_Click" />
<asp:DropDownList ID="ddlCk" runat="server" />
<asp:DropDownList ID="ddlGroup" runat="server" />
<asp:DropDownList ID="ddlPp" runat="server" />
<asp:DropDownList ID="ddlType" runat="server" />
<asp:DropDownList ID="ddlYS" runat="server" />
<asp:TextBox ID="tbPrice" runat="server" />
<asp:Button ID="Button4" runat="server" OnClick="Button4_Click" />
<asp:Button ID="Button6" runat="server" OnClick="Button6_Click" />
<asp:Button ID="Button7" runat="server" OnClick="Button7_Click" />
<asp:Button ID="Button9" runat="server" OnClick="Button9_Click" />
<asp:DropDownList ID="会员价格" runat="server" />
<asp:DropDownList ID="ddlType2" runat="server" />
<asp:DropDownList ID="ddlYS2" runat="server" />
<asp:TextBox ID="tbPrice2" runat="server" />
<asp:Button ID="Button5" runat="server" OnClick="Button5_Click" />
<asp:CheckBox ID="cbZs" runat="server" />
<asp:CheckBoxList ID="cblHydj" runat="server" />
<asp:Button ID="Button8" runat="server" OnClick="Button8_Click" />
<asp:Button ID="Button2" runat="server" OnClick="Button2_Click" Text="Button2" />
</form>
</body>
</html>
