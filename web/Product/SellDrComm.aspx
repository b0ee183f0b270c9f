<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SellDrComm.aspx.cs" Inherits="Product_SellDrComm" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>批量扫描出库　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <link href="../www.bravero.co_CSS/style2.css" rel="stylesheet" type="text/css"/>
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    
    <meta http-equiv="pragram" content="no-cache"/><meta http-equiv="cache-control" content="no-cache"/><meta http-equiv="expires" content="0"/> 
    <base target="_self">
</head>
<body>
    <form id="form1" runat="server">
    
  <div> 
    <table width="358" border="0" cellspacing="0" cellpadding="3">
      <tr> 
        <td width="347"> <div align="center">
            <asp:TextBox ID="tbDr" runat="server" Font-Names="宋体" Font-Size="12pt" Height="228px"
                TextMode="MultiLine" Width="349px"></asp:TextBox>
          </div></td>
      </tr>
      <tr> 
        <td>适用于扫描枪出/入库客户；一行一个。<br />
            导入格式：(商品编号/条码,销售数量) 或者 (商品编号/条码)</td>
      </tr>
      <tr> 
        <td height="32">
<div align="center"> 
            <asp:Button ID="Button1" runat="server" OnClick="Button1_Click" OnClientClick="return checknull(this.form)"
                Text=" 导 入 " CssClass="buttOut" onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'"/>
            <input id="Reset1" type="reset" value=" 重 置 " class="buttOut" onmouseover="this.className='buttOver'" onmouseout="this.className='buttOut'" />
          </div></td>
      </tr>
    </table>
  </div>
            <asp:HiddenField ID="hdCo" runat="server" />

    </form>
</body>
</html>
