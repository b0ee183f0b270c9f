<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_Edit" EnableEventValidation="false" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:TreeView ID="tvTree" runat="server" />
<asp:CheckBox ID="cbSpzr" runat="server" OnCheckedChanged="cbSpzr_CheckedChanged" AutoPostBack="true" />
<asp:LinkButton ID="lbZrsp" runat="server" />
<asp:TextBox ID="tbCpbh" runat="server" />
<asp:TextBox ID="tbGgxh" runat="server" />
<asp:TextBox ID="tbCpmc" runat="server" />
<asp:DropDownList ID="ddlJlDw" runat="server" />
<asp:TextBox ID="tbPrice" runat="server" />
<asp:TextBox ID="tbCpjg" runat="server" />
<asp:Label ID="lbHyJg1" runat="server" />
<asp:TextBox ID="tbPrice1" runat="server" />
<asp:Label ID="lbHyJg2" runat="server" />
<asp:TextBox ID="tbPrice2" runat="server" />
<asp:Label ID="lbHyJg3" runat="server" />
<asp:TextBox ID="tbPrice3" runat="server" />
<asp:Label ID="lbHyJg4" runat="server" />
<asp:TextBox ID="tbPrice4" runat="server" />
<asp:Label ID="lbHyJg5" runat="server" />
<asp:TextBox ID="tbPrice5" runat="server" />
<asp:Label ID="lbHyJg6" runat="server" />
<asp:TextBox ID="tbPrice6" runat="server" />
<asp:TextBox ID="起订量" runat="server" />
<asp:TextBox ID="限购数量" runat="server" />
<asp:TextBox ID="tbKc" runat="server" />
<asp:DropDownList ID="ddlCk" runat="server" />
<asp:TextBox ID="tbKcsx" runat="server" />
<asp:TextBox ID="tbKcxx" runat="server" />
<asp:TextBox ID="tbPp" runat="server" />
<asp:TextBox ID="条码" runat="server" />
<asp:TextBox ID="tbCo" runat="server" />
<asp:ImageButton ID="ImageButton2" runat="server" />
<asp:TextBox ID="累计销售" runat="server" />
<asp:TextBox ID="tbMemo" runat="server" />
<asp:Image ID="PicShow" runat="server" />
<asp:FileUpload ID="FileUpload1" runat="server" />
<asp:Button ID="Button2" runat="server" OnClick="Button2_Click" />
<asp:Label ID="lbReturn" runat="server" />
<asp:CheckBoxList ID="cblHydj" runat="server" />
<asp:RadioButton ID="rbSjYes" runat="server" />
<asp:RadioButton ID="rbSjNo" runat="server" />
<asp:CheckBox ID="推荐" runat="server" />
<asp:CheckBox ID="促销" runat="server" />
<asp:CheckBox ID="新品" runat="server" />
<asp:TextBox ID="积分" runat="server" />
<asp:TextBox ID="累计积分" runat="server" />
<asp:TextBox ID="tbOrderBy" runat="server" />
<textarea id="content1" runat="server"></textarea>
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" />
<asp:HiddenField ID="tbPic" runat="server" />
<asp:HiddenField ID="tbPic88" runat="server" />
<asp:HiddenField ID="hdCommBh" runat="server" />
<asp:HiddenField ID="hdCommMc" runat="server" />
</form>
</body>
</html>
