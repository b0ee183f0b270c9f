<%@ Page Language="C#" AutoEventWireup="true" Inherits="Function_KdPrint" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<html>
<head runat="server"><title>快递单打印</title></head>
<body>
    <form id="form1" runat="server">
        快递公司：<asp:DropDownList ID="ddlType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlType_SelectedIndexChanged">
            <asp:ListItem Value="">- 选择快递 -</asp:ListItem>
            <asp:ListItem Value="sto.jpg">申通快递</asp:ListItem>
            <asp:ListItem Value="sf.jpg">顺丰快递</asp:ListItem>
            <asp:ListItem Value="EMS.jpg">EMS</asp:ListItem>
            <asp:ListItem Value="yt.jpg">圆通快递</asp:ListItem>
            <asp:ListItem Value="uc.jpg">优速快递</asp:ListItem>
            <asp:ListItem Value="yunda.jpg">韵达快递</asp:ListItem>
            <asp:ListItem Value="yzxb.jpg">邮政小包</asp:ListItem>
            <asp:ListItem Value="zto.jpg">中通快递</asp:ListItem>
            <asp:ListItem Value="db.jpg">德邦物流</asp:ListItem>
            <asp:ListItem Value="kjkd.jpg">快捷快递</asp:ListItem>
            <asp:ListItem Value="zeny.jpg">增益速递</asp:ListItem>
        </asp:DropDownList>
        <asp:CheckBox ID="cbAddr" runat="server" Text="收件地址" /><br />
        寄件人：<asp:TextBox ID="寄件人" runat="server" /> 单位名称：<asp:TextBox ID="单位名称" runat="server" /><br />
        寄件地址：<asp:TextBox ID="寄件地址" runat="server" /> 联系电话：<asp:TextBox ID="联系电话" runat="server" />
        <asp:ImageButton ID="ImageButton1" runat="server" ImageUrl="~/Images/01/save.gif" ToolTip="保存寄件人资料" OnClick="ImageButton1_Click" /><br />
        <asp:Label ID="lbComm" runat="server" /><br />
        <asp:HiddenField ID="jjrX" runat="server" /><asp:HiddenField ID="jjrY" runat="server" />
        <asp:HiddenField ID="jjrcoX" runat="server" /><asp:HiddenField ID="jjrcoY" runat="server" />
        <asp:HiddenField ID="jjrdzX" runat="server" /><asp:HiddenField ID="jjrdzY" runat="server" />
        <asp:HiddenField ID="jjrdhX" runat="server" /><asp:HiddenField ID="jjrdhY" runat="server" />
        <asp:HiddenField ID="sjrX" runat="server" /><asp:HiddenField ID="sjrY" runat="server" />
        <asp:HiddenField ID="sjrcoX" runat="server" /><asp:HiddenField ID="sjrcoY" runat="server" />
        <asp:HiddenField ID="sjrdzX" runat="server" /><asp:HiddenField ID="sjrdzY" runat="server" />
        <asp:HiddenField ID="sjrdhX" runat="server" /><asp:HiddenField ID="sjrdhY" runat="server" />
        <asp:HiddenField ID="commX" runat="server" /><asp:HiddenField ID="commY" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="保存打印坐标" OnClick="Button1_Click" />
        <asp:Button ID="Button2" runat="server" Text=" 打 印 " OnClick="Button2_Click" />
    </form>
</body>
</html>
