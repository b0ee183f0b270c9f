<%@ Page Language="C#" AutoEventWireup="true" Inherits="Product_KcBj2" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><title></title><script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script><script type="text/javascript" src="../www.bravero.co_CSS/dtree.js"></script></head>
<body>
<form id="form1" runat="server">
<%= MyTree %>
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" OnRowDataBound="GvData_RowDataBound" OnSorting="GvData_Sorting" AllowSorting="true" OnRowCreated="GvData_RowCreated" OnDataBound="GvData_DataBound">
<Columns>
<asp:TemplateField HeaderText="编辑"><ItemTemplate><asp:ImageButton ID="ibEdit" runat="server" AlternateText="编辑" CommandName='<%# Eval("ID") %>' OnClick="ibEdit_Click" /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="图片"><ItemTemplate><a href='../<%# Eval("图片") %>' target="_blank"><img src='../<%# Eval("缩略图") %>' width="50" height="50" alt="" border="0" /></a></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="商品编号" HeaderText="商品编号" SortExpression="商品编号" />
<asp:BoundField DataField="商品名称" HeaderText="商品名称" SortExpression="商品名称" />
<asp:BoundField DataField="规格" HeaderText="规格" SortExpression="规格" />
<asp:BoundField DataField="计量单位" HeaderText="单位" />
<asp:BoundField DataField="库存数" HeaderText="库存数" SortExpression="库存数" />
<asp:BoundField DataField="仓库" HeaderText="仓库" SortExpression="仓库" />
<asp:BoundField DataField="库存下限" HeaderText="库存下限" SortExpression="库存下限" />
<asp:BoundField DataField="预订数量" HeaderText="预订数量" SortExpression="预订数量" />
<asp:BoundField DataField="虚拟库存" HeaderText="虚拟库存" SortExpression="虚拟库存" />
<asp:BoundField DataField="供应商" HeaderText="供应商" SortExpression="供应商" />
<asp:TemplateField HeaderText="选择"><ItemTemplate><asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("ID") %>' /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
<asp:DropDownList ID="ddlCk" runat="server" OnSelectedIndexChanged="ddlCk_SelectedIndexChanged" AutoPostBack="true" />
<asp:DropDownList ID="ddlPp" runat="server" />
<asp:DropDownList ID="ddlType" runat="server"><asp:ListItem>-所有商品-</asp:ListItem><asp:ListItem>低于库存下限</asp:ListItem><asp:ListItem>有预订货商品</asp:ListItem></asp:DropDownList>
<asp:Label ID="lbCount" runat="server" />
<asp:Label ID="lbError" runat="server" />
<asp:TextBox ID="tbCo" runat="server" />
<asp:TextBox ID="tbKey" runat="server" />
<asp:Button ID="Button4" runat="server" OnClick="Button4_Click" Text="Button4" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Button1" />
<asp:LinkButton ID="LinkButton7" runat="server" OnClick="LinkButton7_Click" Text="LinkButton7" />
<asp:Button ID="ibUpdata" runat="server" OnClick="ibUpdata_Click" Text="ibUpdata" />
<asp:LinkButton ID="LinkButton8" runat="server" OnClick="LinkButton8_Click" Text="LinkButton8" />
<asp:LinkButton ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" Text="LinkButton1" />
<asp:LinkButton ID="LinkButton4" runat="server" OnClick="LinkButton4_Click" Text="LinkButton4" />
<asp:LinkButton ID="LinkButton11" runat="server" OnClick="LinkButton11_Click" Text="LinkButton11" />
<asp:LinkButton ID="LinkButton12" runat="server" OnClick="LinkButton12_Click" Text="LinkButton12" />
<asp:LinkButton ID="LinkButton3" runat="server" OnClick="LinkButton3_Click" Text="LinkButton3" />
<asp:LinkButton ID="LinkButton14" runat="server" OnClick="LinkButton14_Click" Text="LinkButton14" />
<asp:LinkButton ID="LinkButton15" runat="server" OnClick="LinkButton15_Click" Text="LinkButton15" />
<asp:LinkButton ID="LinkButton13" runat="server" OnClick="LinkButton13_Click" Text="LinkButton13" />
</form>
</body>
</html>
