<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CommState.aspx.cs" Inherits="Wap_CommState" EnableEventValidation="false" %>
<%@ Register Src="foot.ascx" TagName="foot" TagPrefix="uc1" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="wuqi" %>
<html>
<head runat="server"><title>商品统计</title></head>
<body>
<form id="form1" runat="server">
<asp:RadioButton ID="RadioButton1" runat="server" GroupName="rb" Text="近30天" Checked="True" AutoPostBack="True" OnCheckedChanged="RadioButton1_CheckedChanged" />
<asp:RadioButton ID="RadioButton2" runat="server" GroupName="rb" Text="近60天" AutoPostBack="True" OnCheckedChanged="RadioButton1_CheckedChanged" />
<asp:RadioButton ID="RadioButton3" runat="server" GroupName="rb" Text="本月" AutoPostBack="True" OnCheckedChanged="RadioButton1_CheckedChanged" />
<asp:Repeater ID="OrderList" runat="server"><ItemTemplate>
<div><a href="ProductShow.aspx?ID=<%# Eval("CommID") %>"><%# Eval("商品名称") %></a> 数量：<%# Eval("合计数量") %> 金额：<%# FunClass.StrToFloat(Eval("销售总额"), 0).ToString("F2") %> 均价：<%# FunClass.StrToFloat(Eval("平均售价"), 0).ToString("F2") %></div>
</ItemTemplate></asp:Repeater>
<asp:Label ID="lbError" runat="server" Text="暂无订购记录！" Visible="False"></asp:Label>
<wuqi:AspNetPager ID="AspNetPager" runat="server" PageSize="15" UrlPaging="True" />
<uc1:foot ID="End1" runat="server" />
</form>
</body>
</html>
