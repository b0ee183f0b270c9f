<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DataClose.aspx.cs" Inherits="Ascx_DataClose" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>雨田订货系统 - 数据清空　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <link href="../www.bravero.co_CSS/style2.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <meta http-equiv="pragram" content="no-cache" />
    <meta http-equiv="cache-control" content="no-cache" />
    <meta http-equiv="expires" content="0" /> 
    <base target="_self">
    <style type="text/css">
        .style4
        {
            padding: 5px;
            background-color: #FFFFFF;
            color: #FF0000;
        }
    </style>
</head>
<body>
    <form id="form1" runat="server">
    <div>
          <table width="100%" border="0" align="left" cellpadding="5"  cellspacing="1" bgcolor="#CCCCCC" 
                  class="table_1">
          <tr> 
            <td width="19%" height="30" align="right" class="style1"> 类别：</td>
            <td height="30" class="right_bg">
                <asp:CheckBoxList ID="ddlType" runat="server" RepeatColumns="5">
                <asp:ListItem Text="库存商品"></asp:ListItem>
                <asp:ListItem Text="客户资料"></asp:ListItem>
                <asp:ListItem Text="销售订单"></asp:ListItem>
                <asp:ListItem Text="采购订单"></asp:ListItem>
                <asp:ListItem Text="财务记录"></asp:ListItem>
                </asp:CheckBoxList>
           </td>
      </tr>
      <tr> 
        <td align="right" class="style1">日期：</td>
        <td width="81%" class="right_bg"> 
            <asp:TextBox ID="tbDate" runat="server" check_null="销售日期不能为空" Width="130px"></asp:TextBox>
          </td>
      </tr>
      <tr> 
          <td align="center" height="30" class="style2" colspan="2">
               <asp:Button ID="Button1" runat="server" CssClass="buttOut" 
                   onclick="Button1_Click" onMouseOver='this.className=&#39;buttOver&#39;' 
                   onMouseOut='this.className=&#39;buttOut&#39;' Text="清空历史数据" 
                   UseSubmitBehavior="False" OnClientClick="if(!confirm('确认要清空数据吗？')) return false;" /> 
          </td>
      </tr>
      </table>
  </div>
    </form>
</body>
</html>
