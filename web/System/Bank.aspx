<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="~/CSharp/s_system_bank.cs" Inherits="System_Bank" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="~/Ascx/PageNavigator2.ascx" TagName="PageNavigator2" TagPrefix="uc1" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<title>雨田订货系统 - 资金帐号　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
<link href="../www.bravero.co_CSS/style2.css" rel="stylesheet" type="text/css" />
<meta http-equiv="pragram" content="no-cache" />
<meta http-equiv="cache-control" content="no-cache" />
<meta http-equiv="expires" content="0" />
</head>

<body >
    <form id="form1" runat="server">
      <table width="100%" border="0" cellpadding="0" cellspacing="0">
        <tr>
          <td>
          <asp:GridView ID="GvData" runat="server" Width="100%" AutoGenerateColumns="False" CssClass="gridview" EmptyDataText="没有数据" EnableModelValidation="True" PageSize="8" OnRowDataBound="GvData_RowDataBound">
            <Columns>
              <asp:TemplateField HeaderText="序号">
                <ItemTemplate> 
            <asp:Label ID="Label1" runat="server"><%# Container.DataItemIndex + 1 %></asp:Label>
          </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" Width="30px" />
              </asp:TemplateField>
              <asp:BoundField DataField="银行" HeaderText="银行" />
              <asp:BoundField DataField="帐号" HeaderText="帐号" />
              <asp:BoundField DataField="金额" HeaderText="金额" DataFormatString="{0:F2}" />
              <asp:TemplateField HeaderText="状态">
                <ItemTemplate> 
              <asp:ImageButton ID="buttState" runat="server" ImageUrl="~/Images/01/06-2.gif" Width="16px" Height="16px" ToolTip="更改报价单状态" CommandName='<%# Eval("ID") %>' CommandArgument='<%# Eval("状态") %>' OnClick="buttState_Click" />
            </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" Width="30px" />
              </asp:TemplateField>
              <asp:TemplateField HeaderText="编辑">
                <ItemTemplate> 
            <asp:ImageButton ID="buttEdit" runat="server" ImageUrl="~/Images/01/modify.gif" Width="16px" Height="16px" ToolTip="编辑" CommandName='<%# Eval("ID") %>' OnClick="buttEdit_Click" />
          </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" Width="34px" />
              </asp:TemplateField>
              <asp:TemplateField HeaderText="删除">
                <ItemTemplate> 
            <asp:ImageButton ID="buttDel" runat="server" ImageUrl="~/Images/01/del.gif" Width="16px" Height="16px" ToolTip="删除" OnClientClick="if(!confirm('确认删除选择记录吗？')) return false;" CommandName='<%# Eval("ID") %>' OnClick="buttDel_Click" />
          </ItemTemplate>
                <ItemStyle HorizontalAlign="Center" Width="34px" />
              </asp:TemplateField>
            </Columns>
            <PagerSettings NextPageText="" />
            <RowStyle Font-Size="12pt" Height="22px" />
          </asp:GridView>
			<table width="100%" border="0" cellpadding="0" cellspacing="0">
            <tr>
              <td height="23" class="3Dn" > <p align="right">合计金额：<strong><font color="#FF0000"><asp:Label ID="lbSumBank" runat="server" Text="0"></asp:Label></font></strong></p></td>
            </tr>
          </table>
          </td>
        </tr>
      <tr> 
        <td height="28">银行：<asp:TextBox ID="tbBank" runat="server" Width="100px" Height="18px" check_null="银行名称不能为空" MaxLength="6"></asp:TextBox>
          &nbsp;账号：<asp:TextBox ID="tbZh" runat="server" Width="157px" Height="18px"></asp:TextBox>
          &nbsp;金额：<asp:TextBox ID="tbJq" runat="server" Width="80px" Height="18px" onKeyUp="value=value.replace(/[^\d.]/g,'')"></asp:TextBox> &nbsp; 
          <asp:Button ID="btnAdd" runat="server" Text="添 加" class="buttOut" onmouseover="this.className='buttOver'" onmouseout="this.className='buttOut'" OnClientClick="return checknull(this.form)" OnClick="btnAdd_Click" /> 
          &nbsp; <asp:Button ID="btnCancel" runat="server" Text=" 取消 " class="buttOut" onmouseover="this.className='buttOver'" onmouseout="this.className='buttOut'" Visible="False" OnClick="btnCancel_Click" /> </td>
      </tr>
      <tr> 
        <td height="28"> <div align="center"> 
            <asp:Label ID="lbError" runat="server" ForeColor="Red" Text="没有数据！" Visible="False"></asp:Label>
            <uc1:PageNavigator2 ID="MyPage" runat="server" DataId="GvData" PageSize="0" />
          </div></td>
      </tr>
    </table>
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
