<%@ Page Language="C#" AutoEventWireup="true" Inherits="Gys_CommUpPic" EnableEventValidation="false" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<html>
<head runat="server"><meta http-equiv="Content-Type" content="text/html; charset=utf-8" /><title>商品图片</title></head>
<body>
<form id="form1" runat="server" enctype="multipart/form-data">
<asp:DropDownList ID="ddlGroup" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddlGroup_SelectedIndexChanged"></asp:DropDownList>
<asp:DropDownList ID="ddlPp" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddlPp_SelectedIndexChanged"></asp:DropDownList>
<asp:TextBox ID="tbKey" runat="server"></asp:TextBox>
<asp:LinkButton ID="LinkButton2" runat="server" OnClick="LinkButton2_Click">搜 索</asp:LinkButton>
<asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" OnRowDataBound="GvData_RowDataBound">
<Columns>
<asp:BoundField DataField="商品编号" HeaderText="商品编号" />
<asp:TemplateField HeaderText="图片"><ItemTemplate>
<asp:Image ID="ImgPic" runat="server" Width="50" Height="50" ImageUrl='<%# "../" + Eval("缩略图") %>' ToolTip='<%# Eval("商品名称") %>' />
</ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="上传"><ItemTemplate>
<asp:FileUpload ID="FileUpload1" runat="server" ToolTip='<%# Eval("ID") %>' />
<asp:Button ID="buttUpFile" runat="server" Text="上传" CommandArgument='<%# Eval("ID") %>' OnClick="buttUpFile_Click" />
推荐<asp:LinkButton ID="lbTcState" runat="server" CommandName='<%# Eval("推荐") %>' CommandArgument='<%# Eval("ID") %>' OnClick="lbTcState_Click" />
促销<asp:LinkButton ID="lbCzState" runat="server" CommandName='<%# Eval("促销") %>' CommandArgument='<%# Eval("ID") %>' OnClick="lbCzState_Click" />
新品<asp:LinkButton ID="lbXpState" runat="server" CommandName='<%# Eval("新品") %>' CommandArgument='<%# Eval("ID") %>' OnClick="lbXpState_Click" />
</ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
<asp:Button ID="Button3" runat="server" Text="批量上传" OnClick="Button3_Click1" />
</form>
</body>
</html>
