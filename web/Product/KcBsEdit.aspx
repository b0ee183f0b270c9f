<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="KcBsEdit.aspx.cs" Inherits="Product_KcBsEdit" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>商品报损 - 修改　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <link href="../www.bravero.co_CSS/style2.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <meta http-equiv="pragram" content="no-cache" />
    <meta http-equiv="cache-control" content="no-cache" />
    <meta http-equiv="expires" content="0" /> 
    <base target="_self">
</head>
<body>
    <form id="form1" runat="server" enctype="multipart/form-data">
  <div align="center">
    <table width="100%" border="0" cellpadding="3" cellspacing="1">
      <tr> 
        <td bgcolor="#FFFFFF" class="r_bg"> 报损日期：</td>
        <td bgcolor="#FFFFFF" class="right_bg"> 
            <asp:TextBox ID="tbDate" runat="server" check_null="报损日期不能为空" Width="158px" ReadOnly="True"></asp:TextBox> <font color="#FF0000">*</font></td>
      </tr>
      <tr> 
        <td bgcolor="#FFFFFF" class="r_bg"> 仓库：</td>
        <td bgcolor="#FFFFFF" class="right_bg"> 
            <asp:DropDownList ID="ddlCk" runat="server" Width="165px" CssClass="input2" Enabled="False">
            </asp:DropDownList> <font color="#FF0000">*</font></td>
      </tr>
      <tr> 
        <td bgcolor="#FFFFFF" class="r_bg"> 商品编号：</td>
        <td bgcolor="#FFFFFF" class="right_bg"> 
            <asp:TextBox ID="tbCommBh" runat="server" check_null="请选择报损商品" Width="158px" BackColor="#FFFFE8" Enabled="False"></asp:TextBox> 
                <asp:ImageButton ID="ImageButton3" runat="server" ImageAlign="Middle" ImageUrl="~/Images/01/create.gif" OnClientClick="SetComm()" ToolTip="选择商品" Height="16px" Width="16px" Visible="False" /> 
          </td>
      </tr>
      <tr> 
        <td bgcolor="#FFFFFF" class="r_bg"> 商品名称：</td>
        <td bgcolor="#FFFFFF" class="right_bg" width="470"> 
            <asp:TextBox ID="tbCommMC" runat="server" check_null="商品名称不能为空" Width="158px" BackColor="#FFFFE8" Enabled="False"></asp:TextBox> 
          </td>
      </tr>
      <tr> 
        <td bgcolor="#FFFFFF" class="r_bg"> 报损数量：</td>
        <td bgcolor="#FFFFFF" class="right_bg"> 
            <asp:TextBox ID="tbSn" runat="server" check_null="请填写报损数量" onKeyUp="value=value.replace(/[^\d.]/g,'')" Width="158px" Enabled="False">1</asp:TextBox> <font color="#FF0000">*</font></td>
      </tr>
      <tr> 
        <td bgcolor="#FFFFFF" class="r_bg">经手人：</td>
        <td bgcolor="#FFFFFF" class="right_bg"><asp:DropDownList ID="ddlUser" runat="server" Width="165px" CssClass="input2">
            </asp:DropDownList> <font color="#FF0000">*</font></td>
      </tr>
      <tr> 
        <td bgcolor="#FFFFFF" class="r_bg">报损原因：</td>
        <td bgcolor="#FFFFFF" class="right_bg"> <asp:TextBox ID="tbMemo" runat="server" Width="360px"></asp:TextBox> </td>
      </tr>
      <tr> 
        <td bgcolor="#FFFFFF" class="r_bg">&nbsp; </td>
        <td bgcolor="#FFFFFF" class="right_bg"> &nbsp; <asp:Button ID="Button1" runat="server" OnClientClick="return checknull(this.form)" CssClass="buttOut" onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" Text=" 保 存 " OnClick="Button1_Click" /> &nbsp;&nbsp;&nbsp;&nbsp; <input name="reset2" type="button" value=" 关 闭 " class="buttOut"  onmouseover="this.className='buttOver'" onmouseout="this.className='buttOut'" onclick="closeWin(0);" /> 
        </td>
      </tr>
    </table>
  </div>
    <asp:HiddenField ID="tbCommGg" runat="server" />
    <asp:HiddenField ID="tbCommDw" runat="server" />
    </form>
    </body>
</html>
