<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_CommCopy" EnableEventValidation="false" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:DropDownList ID="ddlCkA" runat="server" />
<asp:DropDownList ID="ddlCkB" runat="server" />
<asp:Button ID="Button3" runat="server" OnClick="Button3_Click" Text="复制商品" />
<asp:DropDownList ID="ddlCk" runat="server" />
<asp:DropDownList ID="ddlGroup" runat="server" />
<asp:DropDownList ID="ddlPp" runat="server" />
<asp:DropDownList ID="ddlType" runat="server"><asp:ListItem>销售价格</asp:ListItem><asp:ListItem>成本价格</asp:ListItem><asp:ListItem>库存数</asp:ListItem><asp:ListItem>提成</asp:ListItem><asp:ListItem>起订量</asp:ListItem><asp:ListItem>限购数量</asp:ListItem><asp:ListItem>库存下限</asp:ListItem><asp:ListItem>库存上限</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="ddlYS" runat="server"><asp:ListItem>+</asp:ListItem><asp:ListItem>-</asp:ListItem><asp:ListItem>*</asp:ListItem><asp:ListItem>/</asp:ListItem><asp:ListItem>=</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="tbPrice" runat="server" />
<asp:Button ID="Button4" runat="server" OnClick="Button4_Click" Text="批量计算" />
<asp:Button ID="Button6" runat="server" OnClick="Button6_Click" Text="批量上架" />
<asp:Button ID="Button7" runat="server" OnClick="Button7_Click" Text="批量下架" />
<asp:Button ID="Button9" runat="server" OnClick="Button9_Click" Text="下架库存为0商品" />
<asp:DropDownList ID="会员价格" runat="server" />
<asp:DropDownList ID="ddlType2" runat="server"><asp:ListItem>销售价格</asp:ListItem><asp:ListItem>成本价格</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="ddlYS2" runat="server"><asp:ListItem>*</asp:ListItem><asp:ListItem>+</asp:ListItem><asp:ListItem>-</asp:ListItem><asp:ListItem>/</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="tbPrice2" runat="server" />
<asp:Button ID="Button5" runat="server" OnClick="Button5_Click" Text="计算会员价格" />
<asp:CheckBox ID="cbZs" runat="server" Text="取整" />
<asp:CheckBoxList ID="cblHydj" runat="server" />
<asp:Button ID="Button8" runat="server" OnClick="Button8_Click" Text="设置隐藏会员等级" />
<asp:Button ID="Button2" runat="server" OnClick="Button2_Click" Text="Button2" />
</form>
</body>
</html>
