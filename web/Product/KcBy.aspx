<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_KcBy" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title></title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script></head>
<body>
<form id="form1" runat="server">
<a href="javascript:openwin('KcByAdd.aspx','650','435')">新增报溢</a>
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" OnRowDataBound="GvData_RowDataBound">
<Columns>
<asp:TemplateField HeaderText="编辑"><ItemTemplate>
<asp:HyperLink ID="HyperLink2" runat="server" Text="编辑" NavigateUrl='<%# "javascript:openwin(\u0027KcByEdit.aspx?ID=" + Eval("ID") + "\u0027,\u0027650\u0027,\u0027420\u0027)" %>' />
</ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="日期" HeaderText="报溢日期" DataFormatString="{0:d}" />
<asp:BoundField DataField="商品编号" HeaderText="商品编号" />
<asp:BoundField DataField="商品名称" HeaderText="商品名称" />
<asp:BoundField DataField="单位" HeaderText="单位" />
<asp:BoundField DataField="仓库" HeaderText="仓库" />
<asp:BoundField DataField="报溢数量" HeaderText="报溢数量" />
<asp:BoundField DataField="经手人" HeaderText="经手人" />
<asp:BoundField DataField="备注" HeaderText="报溢原因" />
<asp:TemplateField HeaderText="选择"><ItemTemplate>
<asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("ID") %>' />
</ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
<asp:TextBox ID="tbBeginDate" runat="server" />
<asp:TextBox ID="tbEndDate" runat="server" />
<asp:Button ID="Button4" runat="server" OnClick="Button4_Click" Text="删除" OnClientClick="if(!confirm('确认删除选择记录吗？')) return false;" />
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click" Text="查询" />
<asp:LinkButton ID="LinkButton4" runat="server" OnClick="LinkButton4_Click" Text="导出报表" />
<asp:Button ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" Text="刷新" />
</form>
</body>
</html>
