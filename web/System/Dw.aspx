<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Dw.aspx.cs" Inherits="System_Dw" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>雨田订货系统 - 单位设置　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <link href="../www.bravero.co_CSS/style2.css" rel="stylesheet" type="text/css" /><meta http-equiv="pragram" content="no-cache" /><meta http-equiv="cache-control" content="no-cache" /><meta http-equiv="expires" content="0" /> 
    <base target="_self">
</head>

<body>
    <form id="form1" runat="server">
    <div>
        <asp:GridView ID="GvData" runat="server" Width="100%" AutoGenerateColumns="False" CssClass="gridview"
            EmptyDataText="没有数据" EnableModelValidation="True" OnRowDataBound="GvData_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="序号">
                    <ItemTemplate>
                        <asp:Label ID="Label1" runat="server"><%# Container.DataItemIndex + 1 %></asp:Label>
                    </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="30px" />
                </asp:TemplateField>
                <asp:BoundField DataField="计量单位" HeaderText="计量单位" />
                <asp:TemplateField HeaderText="编辑">
                    <ItemTemplate>
                    <asp:ImageButton ID="buttEdit" runat="server" ImageUrl="~/Images/01/modify.gif" Width="16px" Height="16px"
                        ToolTip="编辑" CommandName='<%# Eval("ID") %>' CommandArgument='<%# Eval("计量单位") %>' OnClick="buttEdit_Click" />
                </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="34px" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="删除">
                    <ItemTemplate>
                    <asp:ImageButton ID="buttDel" runat="server" ImageUrl="~/Images/01/del.gif" Width="16px" Height="16px"
                        ToolTip="删除" OnClientClick="if(!confirm('确认删除选择记录吗？')) return false;"
                        CommandName='<%# Eval("ID") %>' OnClick="buttDel_Click" />
                </ItemTemplate>
                    <ItemStyle HorizontalAlign="Center" Width="34px" />
                </asp:TemplateField>
            </Columns>
            <PagerSettings NextPageText="" />
            <RowStyle Font-Size="12pt" Height="22px" />
        </asp:GridView>
    <table width="100%">
      <tr>
        <td>
          <asp:TextBox ID="tbJndw" runat="server" Width="73px" Height="18px" check_null="计量单位名称不能为空"></asp:TextBox> 
          &nbsp;<asp:Button ID="btnAdd" runat="server" Text="添 加" class="buttOut" onmouseover="this.className='buttOver'" onmouseout="this.className='buttOut'" OnClientClick="return checknull(this.form)" OnClick="btnAdd_Click" /> 
          &nbsp;<asp:Button ID="btnCancel" runat="server" Text=" 取消 " class="buttOut" onmouseover="this.className='buttOver'" onmouseout="this.className='buttOut'" Visible="False" OnClick="btnCancel_Click" /> </td>
        <td width="58%"> <div align="right"><uc1:PageNavigator2 ID="MyPage" runat="server" DataId="GvData" PageSize="0" /> </div></td>
      </tr>
    </table>
    <asp:HiddenField ID="hdID" runat="server" />
  </div>
    </form>
</body>
</html>
<script language="javascript">
	<% if (GvData.Rows.Count > 0) { %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<% } %>
</script>
