<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="HuiYuanFl.aspx.cs" Inherits="Client_HuiYuanFl" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>销售返利　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <link href="../www.bravero.co_CSS/style2.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <meta http-equiv="pragram" content="no-cache" />
    <meta http-equiv="cache-control" content="no-cache" />
    <meta http-equiv="expires" content="0" /> 
    <base target="_self">
</head>
<body>
    <form id="form1" runat="server">
    <table>
      <tr> 
        <td class="style1">公司：</td>
        <td class="right_bg">
            <asp:TextBox ID="tbCo" runat="server" ReadOnly="True"></asp:TextBox>  
          </td>
      </tr>
      <tr> 
        <td class="style1">姓名：</td>
        <td class="right_bg">
            <asp:TextBox ID="tbMan" runat="server"></asp:TextBox> 
          </td>
      </tr>
      <tr> 
        <td class="style1"><span class="t2">*</span>返利金额：</td>
        <td class="right_bg">
            <asp:TextBox ID="tbPrice" runat="server" check_null="返利金额不能为空" onKeyUp="value=value.replace(/[^\d.]/g,'')"></asp:TextBox>
            元 </td>
      </tr>
      <tr> 
        <td class="style1">付款帐号：</td>
        <td class="right_bg"> 
            <asp:DropDownList ID="ddlBank" runat="server" Width="148px"></asp:DropDownList>
          </td>
      </tr>
      <tr> 
        <td class="style1">日期：</td>
        <td class="right_bg"> 
            <asp:TextBox ID="tbDate" runat="server" check_null="日期不能为空"></asp:TextBox>
          </td>
      </tr>
      <tr> 
        <td class="style1">经手人：</td>
        <td class="right_bg"> 
            <asp:DropDownList ID="ddlUser" runat="server" Width="148px"></asp:DropDownList>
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
        <td class="right_bg">&nbsp; <asp:Button ID="Button1" runat="server" OnClientClick="return checknull(this.form)" CssClass="buttOut" onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" Text=" 保 存 " OnClick="Button1_Click" />
          </td>
      </tr>
    </table>
    <asp:HiddenField ID="tbTel" runat="server" />
    <asp:HiddenField ID="tbAddr" runat="server" />
    </form>
</body>
</html>
