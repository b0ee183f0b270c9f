<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="System_DataBak.aspx.cs" Inherits="System_DataBak" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>雨田订货系统 - 数据备份　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <link href="../www.bravero.co_CSS/style2.css" rel="stylesheet" type="text/css" />
    <meta http-equiv="pragram" content="no-cache" />
    <meta http-equiv="cache-control" content="no-cache" />
    <meta http-equiv="expires" content="0" /> 
    <base target="_self">
</head>
<body >
    <form id="form1" runat="server">
    <table width="100%" border="0" align="center" cellpadding="0" cellspacing="0" class="inputtab">
      <tr> 
        <td width="20%" align="right" class="ptb_bt">备份</td>
        <td align="left" class="ptb_bt"><font color="#FF0000">　</font> 
          <asp:Button ID="Button1" runat="server" Text="新建备份" 
                CssClass="buttOut" onmouseover="this.className='buttOver'" 
                onmouseout="this.className='buttOut'"  
                onclick="Button1_Click"  OnClientClick="return confirm('你确定要新建此备份吗？')"/>
          <font color="#FF0000">* 系统将自动生成&quot;会计期间段&quot;文件夹存放备份，此备份命令只针对系统数据进行备份，不包含系统文件。</font></td>
      </tr>
      <tr> 
        <td width="20%" align="right" class="style1">备份记录： </td>
        <td align="left" class="right_bg"> 
            <asp:ListBox ID="lbFielName" runat="server" Height="180px" Width="439px"></asp:ListBox>
        </td>
      </tr>
      <tr> 
        <td align="right" class="style1"> </td>
        <td align="left" class="right_bg"> 
            <asp:Button ID="Button2" runat="server" CssClass="buttOut" 
                onmouseover="this.className='buttOver'" onmouseout="this.className='buttOut'" 
                onclick="Button2_Click" OnClientClick="return confirm('你确定要还原备份吗？')" 
                Text="还原备份" />
            <font color="#FF0000">*系统将完全还原原有数据，此命令一旦执行，原有数据将永久删除。</font></td>
      </tr>
      <tr> 
        <td align="right" class="style1"> </td>
        <td align="left" class="right_bg"><font color="#FF0000">　</font> 
          <asp:Button ID="Button3" runat="server" Text="删除备份"
            CssClass="buttOut" onmouseover="this.className='buttOver'" onmouseout="this.className='buttOut'" 
            onclick="Button3_Click" OnClientClick="return confirm('你确定要删除备份吗？')" />

            <asp:Button ID="Button4" runat="server" Text="网站备份" 
                CssClass="buttOut" onmouseover="this.className='buttOver'" 
                onmouseout="this.className='buttOut'" 
                OnClientClick="hiddivInfo();return confirm('下载网站备份可能数据不会保存成功，请务必再下载后核对备份大小是否正常。');" 
                onclick="Button4_Click" />
          <font color="#FF0000">* 下载网站备份可能数据不会保存成功，请务必再下载后核对备份大小是否正常。</font></td>
      </tr>
    </table>
    </form>
</body>
</html>
