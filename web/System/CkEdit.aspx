<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CkEdit.aspx.cs" Inherits="System_CkEdit"
    EnableSessionState="True" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head>
    <title>雨田订货系统 - 编辑仓库　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <link href="../www.bravero.co_CSS/style2.css" rel="stylesheet" type="text/css" />

<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    
    <meta http-equiv="pragram" content="no-cache"/>
    <meta http-equiv="cache-control" content="no-cache"/>
    <meta http-equiv="expires" content="0"/>
    <base target="_self">
</head>
<body >
     
    <form id="form1" runat="server">  
    <table width="96%" border="0" align="center" cellpadding="3" cellspacing="1" class="x17">
      <tr> 
        <td width="30%" align="right" class="style1">备注： </td>
        <td width="67%" class="right_bg"> 
            <asp:TextBox ID="备注" runat="server" Width="260px"></asp:TextBox> 
          <font color="#FF0000">*</font></td>
      </tr>
      <tr> 
        <td align="right" class="style1">仓库名称： </td>
        <td width="67%" class="right_bg"> 
            <asp:TextBox ID="仓库名称" runat="server" Width="260px" 
                check_null="仓库名称不能为空" MaxLength="50"></asp:TextBox> 
          <font color="#FF0000">&nbsp;*</font></td>
      </tr>
      <tr> 
        <td align="right" class="style1">仓库地址： </td>
        <td width="67%" class="right_bg"> 
            <asp:TextBox ID="仓库地址" runat="server" Width="260px"></asp:TextBox> </td>
      </tr>
      <tr> 
        <td align="right" class="style1">仓管员： </td>
        <td width="67%" class="right_bg"> 
            <asp:TextBox ID="仓管员" runat="server" Width="260px"></asp:TextBox> </td>
      </tr>
      <tr class="a3"> 
        <td align="right" class="style2">联系电话： </td>
        <td width="67%" class="style3"> 
            <asp:TextBox ID="电话" runat="server" Width="260px"></asp:TextBox> </td>
      </tr>
      <tr> 
        <td align="right" class="style1">仓库成员： </td>
        <td width="67%" class="right_bg">
            <asp:GridView ID="GvData" runat="server" Width="100%" AutoGenerateColumns="False"
                 CssClass="gridview" EmptyDataText="没有数据"  EnableModelValidation="True" 
                onrowdatabound="GvData_RowDataBound">
                        <Columns>
                            <asp:TemplateField HeaderText="选择" >
                              <ItemStyle HorizontalAlign="Center" Width="35px" Height="23px" />
                              <ItemTemplate>
                                
                                    <asp:CheckBox ID="cbUser" runat="server"  CssClass='<%# Eval("ID") %>' />
                                
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:BoundField DataField="员工编号" HeaderText="用户编号" SortExpression="员工编号"/>
                            <asp:BoundField DataField="姓名" HeaderText="姓名" SortExpression="姓名"/> 
                            <asp:BoundField DataField="部门" HeaderText="部门"/>
                        </Columns>
                        <PagerSettings NextPageText="" />
                        <RowStyle Font-Size="12pt" />
                    </asp:GridView>
            <br />
            只有已选择员工才有权限查看该仓库商品。</td>
      </tr>
      <tr> 
        <td class="style1">&nbsp;</td>
        <td class="right_bg"> &nbsp; <asp:Button ID="Button1" runat="server" 
                Text=" 保 存 " onclick="Button1_Click" 
                onclientclick="return checknull(this.form)" 
                CssClass="buttOut" onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'"/></td>
      </tr>
    </table>   
      <asp:HiddenField ID="hdCKName" runat="server" />
    
    </form>
</body>
</html>
<script language="javascript">
	<% if(GvData.Rows.Count>0){ %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<%} %>
</script>
