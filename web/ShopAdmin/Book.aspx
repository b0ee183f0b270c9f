<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Book.aspx.cs" Inherits="Shop_Book" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>新闻中心</title>
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
<link href="../www.bravero.co_CSS/Style.css" type="text/css" rel="stylesheet" />
<script language="JavaScript" src="../www.bravero.co_CSS/dtree.js"></script>
</head>
<script language="JavaScript">
    if (window.parent.document.getElementById("FrameMain") == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
  <div>
    <div>
      <table width="100%" border="0" cellspacing="0" cellpadding="0">
        <tr>
          <td>
            <asp:LinkButton ID="ibUpdata" runat="server" CssClass="ButtLink" OnClick="ibUpdata_Click"><img src="../Images/Refresh.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 刷新</asp:LinkButton>
          </td>
        </tr>
        <tr>
          <td>
            <table width="100%" border="0" cellspacing="0" cellpadding="0">
              <tr>
                <td>
            <asp:GridView ID="GvData" runat="server" Width="100%" AutoGenerateColumns="False" CssClass="gridview"
                EmptyDataText="没有数据" EnableModelValidation="True" AllowSorting="True"
                OnRowDataBound="GvData_RowDataBound" OnSorting="GvData_Sorting">
                <Columns>
                    <asp:TemplateField HeaderText="序号">
                        <ItemTemplate>
                        <asp:Label ID="Label1" runat="server"><%# Container.DataItemIndex + 1 %></asp:Label>
                    </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="30px" />
                    </asp:TemplateField>
                    <asp:BoundField DataField="客户名称" HeaderText="客户名称" SortExpression="客户名称">
                        <ItemStyle Width="120px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="日期" HeaderText="留言日期" SortExpression="日期" DataFormatString="{0:yyyy-MM-dd HH:mm}">
                        <ItemStyle Width="120px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="留言内容" HeaderText="留言内容" />
                    <asp:TemplateField HeaderText="回复">
                        <ItemTemplate>
                        <asp:TextBox ID="tbText" runat="server" Height="46px" TextMode="MultiLine" Width="320px" Text='<%# Eval("回复") %>'></asp:TextBox>
                    </ItemTemplate>
                        <ItemStyle Width="180px" />
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="保存">
                        <ItemTemplate> 
              <asp:ImageButton ID="ibSave" runat="server" ImageUrl="~/Images/01/save.gif" CommandName='<%# Container.DataItemIndex %>' CommandArgument='<%# Eval("ID") %>' OnClick="ibSave_Click" />
            </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="34px" />
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="选择">
                        <ItemTemplate> 
              <asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("ID") %>' />
            </ItemTemplate>
                        <ItemStyle Width="34px" HorizontalAlign="Center" />
                    </asp:TemplateField>
                </Columns>
                <RowStyle Font-Size="12pt" Height="22px" />
            </asp:GridView>
                </td>
              </tr>
              <tr>
                <td>
                  <uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
                </td>
              </tr>
              <tr>
                <td><div>
                  <asp:Button ID="Button4" runat="server" CssClass="buttOut" onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'"
                      Text=" 删 除 " UseSubmitBehavior="False" OnClientClick="if(!confirm('确认删除选择记录吗？')) return;" OnClick="Button4_Click" />
                  </div></td>
              </tr>
            </table></td>
        </tr>
      </table>
    </div>
  </div>
    </form>
</body>
</html>
<script language="javascript">
	<% if (GvData.Rows.Count > 0) { %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<% } %>
</script>
