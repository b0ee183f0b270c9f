<%@ Page Language="C#" AutoEventWireup="true" Inherits="Mall_Default" EnableEventValidation="false" %>
<%@ Register Src="Top.ascx" TagName="Top" TagPrefix="uc1" %>
<%@ Register Src="End.ascx" TagName="End" TagPrefix="uc1" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<uc1:Top ID="Top1" runat="server" />
<asp:DataList ID="DataList1" runat="server"><ItemTemplate>
<a href='ShopNews.aspx?ID=<%# Eval("ID") %>'><%# Eval("标题") %></a>
</ItemTemplate></asp:DataList>
<asp:DataList ID="DataListTree1" runat="server"><ItemTemplate>
<%# Eval("商品名称") %> <asp:Label ID="lbPriceTree" runat="server" Text='<%# GetPrice(Eval("销售价格").ToString(), Eval("会员价格1").ToString(), Eval("会员价格2").ToString(), Eval("会员价格3").ToString(), Eval("会员价格4").ToString(), Eval("会员价格5").ToString(), Eval("会员价格6").ToString(), Eval("指定价").ToString()) %>' />
<asp:TextBox ID="tbSnTree" runat="server" Text='<%# GetCartSn(Eval("数量").ToString(), Eval("起订量").ToString()) %>' />
<asp:LinkButton ID="buttBuyTree" runat="server" CommandName='<%# Eval("ID") %>' CommandArgument="1" CssClass='<%# Container.ItemIndex %>' OnClick="buttBuyTree_Click" Text="购买" />
</ItemTemplate></asp:DataList>
<asp:DataList ID="DataListTree2" runat="server"><ItemTemplate>
<%# Eval("商品名称") %> <asp:Label ID="lbPriceTree" runat="server" Text='<%# GetPrice(Eval("销售价格").ToString(), Eval("会员价格1").ToString(), Eval("会员价格2").ToString(), Eval("会员价格3").ToString(), Eval("会员价格4").ToString(), Eval("会员价格5").ToString(), Eval("会员价格6").ToString(), Eval("指定价").ToString()) %>' />
<asp:TextBox ID="tbSnTree" runat="server" Text='<%# GetCartSn(Eval("数量").ToString(), Eval("起订量").ToString()) %>' />
<asp:LinkButton ID="buttBuyTree" runat="server" CommandName='<%# Eval("ID") %>' CommandArgument="2" CssClass='<%# Container.ItemIndex %>' OnClick="buttBuyTree_Click" Text="购买" />
</ItemTemplate></asp:DataList>
<asp:DataList ID="DataListTree3" runat="server"><ItemTemplate>
<%# Eval("商品名称") %> <asp:Label ID="lbPriceTree" runat="server" Text='<%# GetPrice(Eval("销售价格").ToString(), Eval("会员价格1").ToString(), Eval("会员价格2").ToString(), Eval("会员价格3").ToString(), Eval("会员价格4").ToString(), Eval("会员价格5").ToString(), Eval("会员价格6").ToString(), Eval("指定价").ToString()) %>' />
<asp:TextBox ID="tbSnTree" runat="server" Text='<%# GetCartSn(Eval("数量").ToString(), Eval("起订量").ToString()) %>' />
<asp:LinkButton ID="buttBuyTree" runat="server" CommandName='<%# Eval("ID") %>' CommandArgument="3" CssClass='<%# Container.ItemIndex %>' OnClick="buttBuyTree_Click" Text="购买" />
</ItemTemplate></asp:DataList>
<asp:DataList ID="DataListTree4" runat="server"><ItemTemplate>
<%# Eval("商品名称") %> <asp:Label ID="lbPriceTree" runat="server" Text='<%# GetPrice(Eval("销售价格").ToString(), Eval("会员价格1").ToString(), Eval("会员价格2").ToString(), Eval("会员价格3").ToString(), Eval("会员价格4").ToString(), Eval("会员价格5").ToString(), Eval("会员价格6").ToString(), Eval("指定价").ToString()) %>' />
<asp:TextBox ID="tbSnTree" runat="server" Text='<%# GetCartSn(Eval("数量").ToString(), Eval("起订量").ToString()) %>' />
<asp:LinkButton ID="buttBuyTree" runat="server" CommandName='<%# Eval("ID") %>' CommandArgument="4" CssClass='<%# Container.ItemIndex %>' OnClick="buttBuyTree_Click" Text="购买" />
</ItemTemplate></asp:DataList>
<asp:DataList ID="DataListTree5" runat="server"><ItemTemplate>
<%# Eval("商品名称") %> <asp:Label ID="lbPriceTree" runat="server" Text='<%# GetPrice(Eval("销售价格").ToString(), Eval("会员价格1").ToString(), Eval("会员价格2").ToString(), Eval("会员价格3").ToString(), Eval("会员价格4").ToString(), Eval("会员价格5").ToString(), Eval("会员价格6").ToString(), Eval("指定价").ToString()) %>' />
<asp:TextBox ID="tbSnTree" runat="server" Text='<%# GetCartSn(Eval("数量").ToString(), Eval("起订量").ToString()) %>' />
<asp:LinkButton ID="buttBuyTree" runat="server" CommandName='<%# Eval("ID") %>' CommandArgument="5" CssClass='<%# Container.ItemIndex %>' OnClick="buttBuyTree_Click" Text="购买" />
</ItemTemplate></asp:DataList>
<asp:DataList ID="DataListTree6" runat="server"><ItemTemplate>
<%# Eval("商品名称") %> <asp:Label ID="lbPriceTree" runat="server" Text='<%# GetPrice(Eval("销售价格").ToString(), Eval("会员价格1").ToString(), Eval("会员价格2").ToString(), Eval("会员价格3").ToString(), Eval("会员价格4").ToString(), Eval("会员价格5").ToString(), Eval("会员价格6").ToString(), Eval("指定价").ToString()) %>' />
<asp:TextBox ID="tbSnTree" runat="server" Text='<%# GetCartSn(Eval("数量").ToString(), Eval("起订量").ToString()) %>' />
<asp:LinkButton ID="buttBuyTree" runat="server" CommandName='<%# Eval("ID") %>' CommandArgument="6" CssClass='<%# Container.ItemIndex %>' OnClick="buttBuyTree_Click" Text="购买" />
</ItemTemplate></asp:DataList>
<asp:DataList ID="OrderList" runat="server" OnItemDataBound="OrderList_ItemDataBound" />
<asp:DataList ID="OrderList0" runat="server"><ItemTemplate>
<%# Eval("商品名称") %> <asp:Label ID="lbPrice0" runat="server" Text='<%# GetPrice(Eval("销售价格").ToString(), Eval("会员价格1").ToString(), Eval("会员价格2").ToString(), Eval("会员价格3").ToString(), Eval("会员价格4").ToString(), Eval("会员价格5").ToString(), Eval("会员价格6").ToString(), Eval("指定价").ToString()) %>' />
<asp:TextBox ID="tbSn0" runat="server" Text='<%# GetCartSn(Eval("数量").ToString(), Eval("起订量").ToString()) %>' />
<asp:LinkButton ID="buttBuy0" runat="server" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>' OnClick="buttBuy0_Click" Text="购买" />
</ItemTemplate></asp:DataList>
<asp:DataList ID="OrderList1" runat="server"><ItemTemplate>
<%# Eval("商品名称") %> <asp:Label ID="lbPrice1" runat="server" Text='<%# GetPrice(Eval("销售价格").ToString(), Eval("会员价格1").ToString(), Eval("会员价格2").ToString(), Eval("会员价格3").ToString(), Eval("会员价格4").ToString(), Eval("会员价格5").ToString(), Eval("会员价格6").ToString(), Eval("指定价").ToString()) %>' />
<asp:TextBox ID="tbSn1" runat="server" Text='<%# GetCartSn(Eval("数量").ToString(), Eval("起订量").ToString()) %>' />
<asp:LinkButton ID="buttBuy1" runat="server" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>' OnClick="buttBuy1_Click" Text="购买" />
</ItemTemplate></asp:DataList>
<asp:ImageButton ID="ibQgBuy" runat="server" OnClick="ibQgBuy_Click" />
<asp:ImageButton ID="ibQgBuy2" runat="server" OnClick="ibQgBuy2_Click" />
<asp:ImageButton ID="ibQgBuy3" runat="server" OnClick="ibQgBuy3_Click" />
<asp:ImageButton ID="ibQgBuy4" runat="server" OnClick="ibQgBuy4_Click" />
<asp:TextBox ID="tbQgSn" runat="server" />
<asp:TextBox ID="tbQgSn2" runat="server" />
<asp:TextBox ID="tbQgSn3" runat="server" />
<asp:TextBox ID="tbQgSn4" runat="server" />
<asp:Label ID="累计消费" runat="server" />
<asp:Label ID="预存款" runat="server" />
<asp:Label ID="积分" runat="server" />
<uc1:End ID="End1" runat="server" />
</form>
</body>
</html>
