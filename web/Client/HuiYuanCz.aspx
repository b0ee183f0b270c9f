<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="HuiYuanCz.aspx.cs" Inherits="Client_HuiYuanCz" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>预存款充值　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
<link href="../www.bravero.co_CSS/style2.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <meta http-equiv="pragram" content="no-cache">
    <meta http-equiv="cache-control" content="no-cache">
    <meta http-equiv="expires" content="0"> 
    <base target="_self">
</head>
<body>
    <form id="form1" runat="server">
	  <table width="100%"  border="0" cellpadding="0" cellspacing="0" >
      <tr>
        <td class="main_bt">选择客户：</td>
     
        <td class="right_bg"> 
            <asp:TextBox ID="tbCo" runat="server"></asp:TextBox>
            <asp:ImageButton ID="ImageButton2" runat="server" ImageAlign="Middle" ImageUrl="~/Images/01/contactRecord.gif"
                OnClientClick="openwin('../Client/GetClient.aspx','780','468');return false;" ToolTip="选择客户" Height="16px" Width="16px" />
          </td>
      </tr>
      <tr> 
        <td class="style1">姓名：</td>
        <td class="right_bg">
            <asp:TextBox ID="tbMan" runat="server"></asp:TextBox>
          </td>
      </tr>
      <tr> 
        <td class="style1"><span class="t2">*</span>充值金额：</td>
        <td class="right_bg">
            <asp:TextBox ID="tbPrice" runat="server" check_null="充值金额不能为空" onKeyUp="value=value.replace(/[^\d.]/g,'')"></asp:TextBox>
            元 </td>
      </tr>
      <tr> 
        <td class="style1"><span class="t2">*</span>收款帐号：</td>
        <td class="right_bg"> 
            <asp:DropDownList ID="ddlBank" runat="server" Width="148px">
            </asp:DropDownList>
          </td>
      </tr>
      <tr> 
        <td class="style1">日期：</td>
        <td class="right_bg"> 
            <asp:TextBox ID="tbDate" runat="server" check_null="日期不能为空"></asp:TextBox>
            　　　　经手人：
            <asp:DropDownList ID="ddlUser" runat="server" Width="148px">
            </asp:DropDownList>
          </td>
      </tr>
      <tr> 
        <td class="style1">备注：</td>
        <td class="right_bg"> 
            <asp:TextBox ID="tbMemo" runat="server" Width="274px"></asp:TextBox>
          </td>
      </tr>
      <tr> 
        <td class="style1">&nbsp;</td>
        <td class="right_bg">&nbsp; <asp:Button ID="Button1" runat="server" OnClientClick="document.getElementById('Button1').style.display='none'"
                CssClass="buttOut" onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" Text=" 保 存 " OnClick="Button1_Click" />
            　　　　
            　　 <input type="reset" name="Submit2" value=" 清 除 " class="buttOut" onmouseover="this.className='buttOver'" onmouseout="this.className='buttOut'">
          </td>
      </tr>
    </table>
    <asp:HiddenField ID="tbTel" runat="server" />
    <asp:HiddenField ID="tbAddr" runat="server" />
    </form>
</body>
</html>
