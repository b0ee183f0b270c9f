<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Ck.aspx.cs" Inherits="System_Ck" EnableEventValidation="false" %>
<html><head runat="server"><title>仓库</title></head>
<body>
<form id="form1" runat="server">
<asp:ImageButton ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" />
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" OnRowDataBound="GvData_RowDataBound" OnRowCreated="GvData_RowCreated">
<Columns>
<asp:BoundField DataField="ID" HeaderText="ID" />
<asp:BoundField DataField="仓库名称" HeaderText="仓库名称" />
<asp:BoundField DataField="仓库地址" HeaderText="仓库地址" />
<asp:BoundField DataField="仓管员" HeaderText="仓管员" />
<asp:BoundField DataField="电话" HeaderText="电话" />
<asp:TemplateField HeaderText="默认"><ItemTemplate><asp:ImageButton ID="buttState" runat="server" CommandName='<%# Eval("仓库名称") %>' OnClick="buttState_Click" /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="删除"><ItemTemplate><asp:ImageButton ID="buttDel" runat="server" CommandName='<%# Eval("ID") %>' CommandArgument='<%# Eval("仓库名称") %>' OnClick="buttDel_Click" /></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="仓库编号" HeaderText="备注" />
<asp:BoundField DataField="默认仓库" HeaderText="默认仓库" />
</Columns>
</asp:GridView>
</form>
</body>
</html>
