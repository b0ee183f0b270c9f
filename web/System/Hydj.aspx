<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Hydj.aspx.cs" Inherits="System_Hydj" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<title>示例订货系统 - 会员等级　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
<link href="../www.bravero.co_CSS/style2.css" rel="stylesheet" type="text/css" /><meta http-equiv="pragram" content="no-cache" /><meta http-equiv="cache-control" content="no-cache" /><meta http-equiv="expires" content="0" />
</head>
<script language=javascript>
    if (window.dialogArguments == null) parent.location.href = '../Exit.aspx';
</script>
<body >
    <form id="form1" runat="server">
    <div>
        <asp:GridView ID="GvData" runat="server" Width="100%" AutoGenerateColumns="False" CssClass="gridview"
            EmptyDataText="没有数据" EnableModelValidation="True" PageSize="8" OnRowDataBound="GvData_RowDataBound">
          <Columns>
            <asp:TemplateField HeaderText="序号">
              <ItemTemplate> 
            <asp:Label ID="Label1" runat="server"><%# Container.DataItemIndex + 1 %></asp:Label>
          </ItemTemplate>
              <ItemStyle HorizontalAlign="Center" Width="30px" />
            </asp:TemplateField>
            <asp:BoundField DataField="名称" HeaderText="会员等级" />
            <asp:BoundField DataField="折扣" HeaderText="会员折扣" />
            <asp:TemplateField HeaderText="编辑">
              <ItemTemplate> 
            <asp:ImageButton ID="buttEdit" runat="server" ImageUrl="~/Images/01/modify.gif" Width="16px" Height="16px"
                ToolTip="编辑" CommandName='<%# Eval("ID") %>' OnClick="buttEdit_Click" />
          </ItemTemplate>
              <ItemStyle HorizontalAlign="Center" Width="34px" />
            </asp:TemplateField>
            <asp:TemplateField HeaderText="删除" Visible="False">
              <ItemTemplate> 
            <asp:ImageButton ID="buttDel" runat="server" ImageUrl="~/Images/01/del.gif" Width="16px" Height="16px"
                ToolTip="删除" OnClientClick="if(!confirm('确认删除选择记录吗？')) return false;"
                CommandName='<%# Eval("ID") %>' OnClick="buttDel_Click" />
          </ItemTemplate>
              <ItemStyle HorizontalAlign="Center" Width="34px" />
            </asp:TemplateField>
          </Columns>
          <PagerSettings NextPageText="" />
          <RowStyle Font-Size="12pt" Height="25px" />
        </asp:GridView>
    </div>
    <div>
          <asp:TextBox ID="tbTitle" runat="server" Width="100px" Height="18px" check_null="会员等级名称不能为空" MaxLength="20"></asp:TextBox>
          &nbsp; 折扣：<asp:TextBox ID="tbZq" runat="server" Width="69px" Height="18px" check_null="折扣不能为空，默认填写1"
              onKeyUp="value=value.replace(/[^\d.]/g,'')" ToolTip="例如8.5折，填写0.85"></asp:TextBox>
            &nbsp; 
          <asp:Button ID="btnAdd" runat="server" Text="添 加" class="buttOut" onmouseover="this.className='buttOver'"
              onmouseout="this.className='buttOut'" OnClientClick="return checknull(this.form)" OnClick="btnAdd_Click" /> 
          &nbsp; <asp:Button ID="btnCancel" runat="server" Text=" 取消 " class="buttOut" onmouseover="this.className='buttOver'"
              onmouseout="this.className='buttOut'" Visible="False" OnClick="btnCancel_Click" />
    </div>
    <asp:HiddenField ID="hdID" runat="server" />
    <asp:HiddenField ID="hdBank" runat="server" />
    </form>
</body>
</html>
<script language="javascript">
	<% if (GvData.Rows.Count > 0) { %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<% } %>
</script>
