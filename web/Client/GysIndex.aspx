<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GysIndex.aspx.cs" Inherits="Client_GysIndex" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html><head runat="server"><title>供应商</title></head>
<body>
<form id="form1" runat="server">
<asp:LinkButton ID="LinkButton3" runat="server" Text="LinkButton3" />
<asp:LinkButton ID="LinkButton9" runat="server" Text="LinkButton9" />
<asp:LinkButton ID="LinkButton7" runat="server" Text="LinkButton7" OnClick="LinkButton7_Click" />
<asp:TextBox ID="tbSo" runat="server" />
<asp:LinkButton ID="LinkButton2" runat="server" Text="LinkButton2" />
<asp:LinkButton ID="ibUpdata" runat="server" Text="ibUpdata" OnClick="ibUpdata_Click" />
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" AllowSorting="true" OnRowDataBound="GvData_RowDataBound" OnSorting="GvData_Sorting">
<Columns>
<asp:TemplateField HeaderText="序号"><ItemTemplate><%# Container.DataItemIndex + 1 %></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="公司" HeaderText="公司名称" SortExpression="公司" />
<asp:BoundField DataField="姓名" HeaderText="姓名" SortExpression="姓名" />
<asp:BoundField DataField="电话" HeaderText="电话" SortExpression="电话" />
<asp:BoundField DataField="地址" HeaderText="地址" />
<asp:BoundField DataField="备注" HeaderText="备注" />
<asp:BoundField DataField="登陆次数" HeaderText="登陆数" SortExpression="登陆次数" />
<asp:BoundField DataField="上次登陆" HeaderText="最近登陆" SortExpression="上次登陆" />
<asp:TemplateField HeaderText="状态"><ItemTemplate><asp:LinkButton ID="lbState" runat="server" CommandName='<%# Eval("状态") %>' CommandArgument='<%# Eval("ID") %>' OnClick="lbState_Click" /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="选择"><ItemTemplate><asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("ID") %>' /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" />
<asp:Button ID="Button4" runat="server" Text="Button4" OnClick="Button4_Click" />
</form>
</body>
</html>
