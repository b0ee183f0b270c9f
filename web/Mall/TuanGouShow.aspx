<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TuanGouShow.aspx.cs" Inherits="Shop_TuanGouShow" EnableEventValidation="false" %>
<html>
<head runat="server"><title>团购</title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server"></asp:ScriptManager>
<% System.Data.DataRow Tg = Dal.SqlHelper.Query("Select * From F_团购 Where ID=?", FunClass.StrToInt(Request["ID"], 0)).Rows[0]; %>
商品：<%= HttpUtility.HtmlEncode(Tg["商品名称"].ToString()) %>（<%= HttpUtility.HtmlEncode(Tg["商品编号"].ToString()) %>）<br />
团购价：<%= FunClass.StrToFloat(GetPrice(Tg["团购价"].ToString(), Tg["会员价格1"].ToString(), Tg["会员价格2"].ToString(), Tg["会员价格3"].ToString(), Tg["会员价格4"].ToString()), 0).ToString("F2") %> 元<br />
有效期：<%= StrToDate(Tg["有效期"].ToString()) %><br />
成团数量：<%= Tg["成团数量"] %> 已团数量：<%= Tg["已团数量"] %><br />
起订量：<%= Tg["起订量"] %> 限购数量：<%= Tg["限购数量"] %><br />
团购数量：<asp:TextBox ID="tbSn" runat="server">1</asp:TextBox>
<asp:ImageButton ID="ibBuy" runat="server" AlternateText="参加团购" OnClick="ibBuy_Click" />
<asp:ImageButton ID="ImageButton1" runat="server" AlternateText="加入购物车" OnClick="ImageButton1_Click" />
<asp:DataList ID="DataList1" runat="server">
  <ItemTemplate><a href='NewsShow.aspx?ID=<%# Eval("ID") %>'><%# Eval("标题") %></a></ItemTemplate>
</asp:DataList>
</form>
</body>
</html>
