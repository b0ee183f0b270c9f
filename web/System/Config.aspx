<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Config.aspx.cs" Inherits="System_Config" EnableEventValidation="false" %>
<html><head runat="server"><title>系统设置</title></head>
<body>
<form id="form1" runat="server">
<asp:TextBox ID="tbWzmc" runat="server" />
<asp:TextBox ID="tbGsjc" runat="server" />
<asp:TextBox ID="tbGg" runat="server" />
<asp:FileUpload ID="upflie" runat="server" />
<asp:Button ID="Button2" runat="server" Text="Button2" OnClick="Button2_Click" />
<asp:Button ID="Button3" runat="server" Text="Button3" OnClick="Button3_Click" />
<asp:TextBox ID="tbPrint" runat="server" />
<asp:CheckBox ID="商品自动编号" runat="server" />
<asp:CheckBox ID="cbCptp" runat="server" />
<asp:TextBox ID="tbSn" runat="server" />
<asp:TextBox ID="邮件提醒" runat="server" />
<asp:TextBox ID="短信提醒" runat="server" />
<asp:RadioButtonList ID="定时提醒" runat="server" />
<asp:RadioButtonList ID="cbDhdsh" runat="server" />
<asp:CheckBox ID="上次销售价" runat="server" />
<asp:RadioButtonList ID="cbCbjs" runat="server" />
<asp:CheckBox ID="cbKcs" runat="server" />
<asp:CheckBox ID="cbfkcs" runat="server" />
<asp:CheckBox ID="cbCrk" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
</form>
</body>
</html>
