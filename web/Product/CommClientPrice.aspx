<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CommClientPrice.aspx.cs" Inherits="Product_CommClientPrice" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>
<html>
<head runat="server"><title>客户商品价格</title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
客户：<asp:TextBox ID="tbCo" runat="server" /> 仓库：<asp:DropDownList ID="ddlCk" runat="server" /> 类别：<asp:DropDownList ID="ddlGroup" runat="server" />
关键字：<asp:TextBox ID="tbKey" runat="server" /> <asp:CheckBox ID="cbType" runat="server" Text="只看指定价" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="查询" />
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="false" OnRowDataBound="GvData_RowDataBound" EmptyDataText="没有数据！">
<Columns>
<asp:BoundField DataField="商品编号" HeaderText="商品编号" />
<asp:BoundField DataField="商品名称" HeaderText="商品名称" />
<asp:BoundField DataField="规格" HeaderText="规格" />
<asp:BoundField DataField="销售价格" HeaderText="销售价格" DataFormatString="{0:F2}" />
<asp:TemplateField HeaderText="指定价"><ItemTemplate><asp:TextBox ID="tbZrSn" runat="server" Text='<%# Eval("指定价") %>' />
<asp:ImageButton ID="buttEdit" runat="server" OnClick="buttEdit_Click" AlternateText="修改" CommandName='<%# Eval("ID") %>' /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<uc1:PageNavigator2 ID="MyPage" runat="server" DataId="GvData" PageSize="10" />
<asp:Button ID="Button3" runat="server" OnClick="Button3_Click1" Text="全部保存" />
</form>
</body>
</html>
