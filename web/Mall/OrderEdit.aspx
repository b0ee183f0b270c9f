<%@ Page Language="C#" AutoEventWireup="true" Inherits="Shop_OrderEdit" EnableEventValidation="false" %>
<%@ Register Src="Top.ascx" TagName="Top" TagPrefix="uc1" %>
<%@ Register Src="End.ascx" TagName="End" TagPrefix="uc1" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<uc1:Top ID="Top1" runat="server" />
<asp:Label ID="lbOrderNo" runat="server" />
<asp:Label ID="lbDate" runat="server" />
<asp:Label ID="lbErr" runat="server" />
<asp:Label ID="lb免运费金额" runat="server" />
<asp:TextBox ID="tbCo" runat="server" />
<asp:TextBox ID="tbMan" runat="server" />
<asp:TextBox ID="tbTel" runat="server" />
<asp:TextBox ID="tbAddr" runat="server" />
<asp:TextBox ID="tbMemo" runat="server" />
<asp:DropDownList ID="ddlEMS" runat="server" />
<asp:Repeater ID="OrderList" runat="server" OnItemDataBound="OrderList_ItemDataBound"><ItemTemplate>
<%# Eval("商品编号") %> <%# Eval("商品名称") %> <asp:TextBox ID="tbSn" runat="server" Text='<%# Eval("数量") %>' ValidationGroup='<%# Eval("销售价") %>' />
<asp:LinkButton ID="ibEdit" runat="server" CommandName='<%# Eval("ID") %>' CommandArgument='<%# Eval("CommID") %>' CssClass='<%# Container.ItemIndex %>' OnClick="ibEdit_Click" Text="修改" />
<asp:LinkButton ID="ibDel" runat="server" CommandName='<%# Eval("ID") %>' CommandArgument='<%# Eval("CommID") %>' CssClass='<%# Container.ItemIndex %>' OnClick="ibDel_Click" OnClientClick="if(!confirm('确认删除选择商品吗？')) return false;" Text="删除" /><br />
</ItemTemplate></asp:Repeater>
<asp:Button ID="updata" runat="server" OnClick="updata_Click" Text="批量更新" style="DISPLAY:none" />
<asp:Label ID="lbSnCount" runat="server" />
<asp:Label ID="lbMoney" runat="server" />
<asp:Label ID="lbMoneyOK" runat="server" />
<asp:TextBox ID="tbCommBh" runat="server" /><asp:Button ID="buttAdd" runat="server" OnClick="buttAdd_Click" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" />
<uc1:End ID="End1" runat="server" />
</form>
</body>
</html>
