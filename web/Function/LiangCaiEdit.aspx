<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_LiangCaiEdit" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<html>
<head runat="server"><title>编辑量采</title></head>
<body>
    <form id="form1" runat="server">
        仓库：<asp:DropDownList ID="ddlCk" runat="server" /><br />
        商品编号：<asp:TextBox ID="tbCommBh" runat="server" />
        <asp:ImageButton ID="ImageButton3" runat="server" ImageUrl="~/Images/01/check.gif" ToolTip="选择商品" /><br />
        商品名称：<asp:TextBox ID="tbCommMc" runat="server" /><asp:HiddenField ID="tbCommDw" runat="server" /><br />
        标题：<asp:TextBox ID="标题" runat="server" /><br />
        发布日期：<asp:TextBox ID="发布日期" runat="server" /><br />
        数量1：<asp:TextBox ID="数量1" runat="server" /> 价格1：<asp:TextBox ID="价格1" runat="server" /><br />
        数量2：<asp:TextBox ID="数量2" runat="server" /> 价格2：<asp:TextBox ID="价格2" runat="server" /><br />
        数量3：<asp:TextBox ID="数量3" runat="server" /> 价格3：<asp:TextBox ID="价格3" runat="server" /><br />
        数量4：<asp:TextBox ID="数量4" runat="server" /> 价格4：<asp:TextBox ID="价格4" runat="server" /><br />
        数量5：<asp:TextBox ID="数量5" runat="server" /> 价格5：<asp:TextBox ID="价格5" runat="server" /><br />
        成团数量：<asp:TextBox ID="成团数量" runat="server" /> 排序：<asp:TextBox ID="排序" runat="server" /><br />
        经手人：<asp:DropDownList ID="ddlUser" runat="server" /><br />
        图片：<asp:Image ID="Logo" runat="server" /><asp:FileUpload ID="upflie" runat="server" />
        <asp:Button ID="Button2" runat="server" Text="上传" OnClick="Button2_Click" />
        <asp:Button ID="Button3" runat="server" Text="删除图片" OnClick="Button3_Click" /><br />
        详细内容：<textarea id="content1" runat="server"></textarea><br />
        <asp:Button ID="Button1" runat="server" Text=" 保 存 " OnClick="Button1_Click" />
    </form>
</body>
</html>
