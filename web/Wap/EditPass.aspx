<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EditPass.aspx.cs" Inherits="Wap_EditPass" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="foot.ascx" TagName="foot" TagPrefix="uc1" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>修改密码</title>
    <meta name="viewport" content="width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no" />
<link href="www.bravero.co/base.css" rel="stylesheet" type="text/css">
<link href="www.bravero.co/index.css" rel="stylesheet" type="text/css">
    <script src="www.bravero.co/jquery-1.11.1.min.js" type="text/javascript"></script>

    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
</head>
<body>
    <form id="form1" runat="server">
    <div class="seaHeader">
    <a class="logo" href="Home.aspx"></a><!-- 微喵 -->
    <div class="seaIpt"> 
        <div class="boxIpt">
         <div class="v-textFld">
            <input name="kw" type="text" class="v-inputGery" id="search" value="" placeholder="输入关键词搜商品" >
            </div>
        </div>
        <button id="searchBtn" type="button" onclick="window.location='ProductCart.aspx?search='+$('#search').val()+':判断输入的是编码还是名称|1';" class="searBtn">搜索</button>
    </div> 
</div>
    <table width="100%" border="0" cellspacing="1" cellpadding="1">
      <tr bgcolor="#FFFFFF"> 
          <td class="table2"> <div align="right">原密码：
          </div></td>
      <td > 
          <asp:TextBox ID="原密码" runat="server" MaxLength="50" Width="180px" 
              check_null="原密码不能为空" TextMode="Password"></asp:TextBox> 
          <font color="#FF0000">&nbsp;*</font></td>
    </tr>
    <tr bgcolor="#FFFFFF" > 
      <td width="27%"> <div align="right">新密码： </div></td>
      <td width="73%">  
            <asp:TextBox ID="新密码" runat="server" check_null="新密码不能为空" 
               Width="180px" TextMode="Password" ></asp:TextBox> <font color="#FF0000">&nbsp;*</font></td>
    </tr>
    <tr bgcolor="#FFFFFF" sty> 
      <td> <div align="right">再次输入： </div></td>
      <td>  
            <asp:TextBox ID="新密码2" runat="server" check_null="新密码不能为空" 
               Width="180px" TextMode="Password"></asp:TextBox> </td>
    </tr>
    <tr bgcolor="#FFFFFF"> 
      <td height="44">&nbsp;</td>
      <td> <asp:Button ID="Button1" CssClass="buttOut" runat="server" Text=" 确认修改 " 
              onclick="Button1_Click" onMouseOver=this.className='buttOver' onMouseOut=this.className='buttOut' />
      </td>
    </tr>
  </table>
    </form>
</body>
</html>
