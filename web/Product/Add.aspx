<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Add.aspx.cs" Inherits="Product_Add" EnableEventValidation="false" %>
<html>
<head runat="server"><title>商品添加</title></head>
<body>
<form id="form1" runat="server">
<asp:TreeView ID="tvTree" runat="server" /><br />
<asp:CheckBox ID="cbSpzr" runat="server" /><br />
<asp:TextBox ID="tbCpbh" runat="server" /><br />
<asp:TextBox ID="tbGgxh" runat="server" /><br />
<asp:TextBox ID="tbCpmc" runat="server" /><br />
<asp:DropDownList ID="ddlJlDw" runat="server" /><br />
<asp:TextBox ID="tbPrice" runat="server" /><br />
<asp:TextBox ID="tbCpjg" runat="server" /><br />
<asp:Label ID="lbHyJg1" runat="server" /><br />
<asp:TextBox ID="tbPrice1" runat="server" /><br />
<asp:Label ID="lbHyJg2" runat="server" /><br />
<asp:TextBox ID="tbPrice2" runat="server" /><br />
<asp:Label ID="lbHyJg3" runat="server" /><br />
<asp:TextBox ID="tbPrice3" runat="server" /><br />
<asp:Label ID="lbHyJg4" runat="server" /><br />
<asp:TextBox ID="tbPrice4" runat="server" /><br />
<asp:Label ID="lbHyJg5" runat="server" /><br />
<asp:TextBox ID="tbPrice5" runat="server" /><br />
<asp:Label ID="lbHyJg6" runat="server" /><br />
<asp:TextBox ID="tbPrice6" runat="server" /><br />
<asp:TextBox ID="起订量" runat="server" /><br />
<asp:TextBox ID="限购数量" runat="server" /><br />
<asp:TextBox ID="tbKc" runat="server" /><br />
<asp:DropDownList ID="ddlCk" runat="server" /><br />
<asp:TextBox ID="tbKcsx" runat="server" /><br />
<asp:TextBox ID="tbKcxx" runat="server" /><br />
<asp:TextBox ID="tbPp" runat="server" /><br />
<asp:TextBox ID="条码" runat="server" /><br />
<asp:TextBox ID="tbCo" runat="server" /><br />
<asp:ImageButton ID="ImageButton2" runat="server" AlternateText="ImageButton2" /><br />
<asp:TextBox ID="累计销售" runat="server" /><br />
<asp:TextBox ID="tbMemo" runat="server" /><br />
<asp:Image ID="PicShow" runat="server" /><br />
<asp:FileUpload ID="FileUpload1" runat="server" /><br />
<asp:Button ID="Button2" runat="server" OnClick="Button2_Click" Text="Button2" /><br />
<asp:Label ID="lbReturn" runat="server" /><br />
<asp:CheckBoxList ID="cblHydj" runat="server" /><br />
<asp:RadioButton ID="rbSjYes" runat="server" /><br />
<asp:RadioButton ID="rbSjNo" runat="server" /><br />
<asp:CheckBox ID="推荐" runat="server" /><br />
<asp:CheckBox ID="促销" runat="server" /><br />
<asp:CheckBox ID="新品" runat="server" /><br />
<asp:TextBox ID="积分" runat="server" /><br />
<asp:TextBox ID="累计积分" runat="server" /><br />
<asp:TextBox ID="tbOrderBy" runat="server" /><br />
<div id="content1" runat="server"></div><br />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Button1" /><br />
<asp:HiddenField ID="tbPic" runat="server" /><br />
<asp:HiddenField ID="tbPic88" runat="server" /><br />
</form>
</body>
</html>
