<%@ Page language="C#" AutoEventWireup="true" CodeBehind="BuyToSell.aspx.cs" Inherits="ASP.Product_BuyToSell" EnableEventValidation="false" ViewStateEncryptionMode ="Never" %>


<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<title>销售订单　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
<link href="../www.shop.example_CSS/style2.css" rel="stylesheet" type="text/css" />

<script type="text/javascript" src="../www.shop.example_CSS/FunScript.js"></script>
<script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
<meta http-equiv="Expires" content="0" />
<meta http-equiv="Cache-Control" content="no-cache" />
<meta http-equiv="Pragma" content="no-cache" />
</head>
<body>
<form id="form1" runat="server">
  <div id="dGetData" class="TablePanel" style="z-index: 200; position: absolute; top:0px; background-color:White ; display:none;"></div>
  <table width="99%" border="0" cellspacing="0" cellpadding="0">
    <tr>
      <td width="1%"><img src="../images/001_34.gif" width="27" height="24"></td>
      <td width="95%" valign="bottom" background="../images/001_44.gif" class="style6"><div align="left">
        <asp:Label ID="lbOrderIndex" runat="server"></asp:Label>
      </div></td>
      <td width="4%">&nbsp;</td>
    </tr>
  </table>
  <table width="100%" border="0" style="margin-top:3px;">
    <tr>
      <td width="59%" height="28">
      客户名称：
        <asp:TextBox ID="tbCo" runat="server" MaxLength="30" Width="113px"></asp:TextBox> <asp:ImageButton ID="ImageButton2" runat="server" 
           ImageUrl="~/Images/01/contactRecord.gif" ImageAlign="Middle" 
           onclientclick="openwin('../Client/GetClient.aspx','780','468');return false;" 
           ToolTip="选择客户" Height="16px" Width="16px" /> </td>
      <td width="27%">　联系人：<asp:TextBox ID="tbMan"  runat="server" MaxLength="20" Width="90px"></asp:TextBox> 
        </td>
      <td width="42%">联系电话： 
        <asp:TextBox ID="tbTel"  runat="server" MaxLength="30" Width="206px"></asp:TextBox> 
      </td>
    </tr>
    <tr>
      <td class="style6">销售日期：<asp:TextBox ID="tbDate"  runat="server" ReadOnly="True" 
              check_null="调拨日期不能为空" Width="113px"></asp:TextBox>  
          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbDate'})" /></td>
      <td class="style4">其它费用：<asp:TextBox ID="tbFy"  runat="server" Text="0" Width="90px" 
              ToolTip="比如：运输费用、安装费用、交税金额等。"></asp:TextBox>
        元 </td>
      <td class="style4">送货地址： 
        <asp:TextBox ID="tbAddr"  runat="server" MaxLength="30" Width="206px"></asp:TextBox></td>
    </tr>
    <tr> 
      <td class="style5">出货仓库：<asp:DropDownList ID="ddlCk" runat="server" CssClass="input3" Width="119px"></asp:DropDownList>
        <font color="#FF0000">*</font></td>
      <td> 　经手人：<asp:DropDownList ID="ddlUser" runat="server"  CssClass="input3"  Width="97px"></asp:DropDownList>
        <font color="#FF0000">*</font></td>
      <td> 　　备注： 
        <asp:TextBox ID="tbMemo" runat="server" Width="206px"></asp:TextBox></td>
    </tr>
  </table>
  <%= MyWidth %>
    <div id="Layer1" >                  
        <table width="100%" border="0" cellpadding="0" cellspacing="0" txtfield="productlist" datareload="GetData" bgcolor="#F3F3F3" class="TablePanel" id="GvData"> 
                <tr class="GridRows">
                    <th width="7%" height="22" nowrap scope="col">编&nbsp;号</th>
                    <th width="14%" nowrap scope="col">商品${editWord}名称</th>
                    <th width="13%" nowrap scope="col">商品规格</th>
                    <th width="5%" nowrap scope="col">单位</th>
                    <th width="8%" nowrap scope="col">数量</th>
                    <th width="12%" nowrap scope="col">售价${editWord}元</th>
                    <th width="7%" nowrap scope="col">折扣${editWord}%</th>
                    <th width="12%" nowrap scope="col">合计${editWord}元</th>
                    <th width="23%" nowrap scope="col">操　作</th>
                </tr>
                  <asp:Repeater ID="OrderList" runat="server">
                    <ItemTemplate> 
                  <tr> 
                    <td height="22" class="GridRight" title='<%# Eval("商品编号") %>'> 
                     &nbsp;<%# SubStr(Eval("商品编号").ToString(), 11) %></td>
                    <td class="GridRight" title='<%# Eval("商品名称") %>'> 
                     &nbsp;<%# SubStr(Eval("商品名称").ToString(), 8) %></td>
                    <td class="GridRight" title='<%# Eval("规格") %>'> 
                     &nbsp;<%# SubStr(Eval("规格").ToString(), 11) %></td>
                    <td class="GridRight"> 
                      <asp:TextBox ID="tbSn" runat="server" Width="60px" CssClass="TextOut" onmouseover="this.className='TextOver'" onMouseOut="this.className='TextOut'" onKeyUp="value=value.replace(/[^\d.]/g,'')" Text='<%# Eval("数量") %>'></asp:TextBox></td>
                    <td class="GridRight"> 
                      <asp:TextBox ID="tbPrice" runat="server" Width="85px" CssClass="TextOut" onmouseover="this.className='TextOver'" onMouseOut="this.className='TextOut'" onKeyUp="value=value.replace(/[^\d.]/g,'')" Text='<%# Eval("销售价") %>'></asp:TextBox></td>
                    <td class="GridRight" align="center"> 
                      <asp:TextBox ID="tbZq" runat="server" Width="34px" CssClass="TextOut" onmouseover="this.className='TextOver'" onMouseOut="this.className='TextOut'" onKeyUp="value=value.replace(/[^\d.]/g,'')" Text='<%# Eval("折扣") %>'></asp:TextBox></td>
                    <td class="GridRight">
                      &nbsp;<%# Eval("合计","{0:F2}")%></td>
                    <td class="GridBottom">
                      <div align="center"><asp:ImageButton ID="ibEdit" runat="server" Width="22px" Height="21px" 
                              ImageUrl="~/Images/01/check.gif" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>' OnClick="ibEdit_Click" ToolTip="修改保存" /><asp:ImageButton ID="ibDel" runat="server" 
                              ImageUrl="~/Images/01/del.gif" CommandName='<%# Eval("ID") %>' OnClick="ibDel_Click"  onclientclick="return confirm('确认删除订单商品吗？');"  ToolTip="删除" /></div>
                    </td>
                  </tr>
                </ItemTemplate>                                 
                </asp:Repeater> 
       </table>                   
     </div>
    <table width="100%" border="0" cellspacing="0" cellpadding="0">
            
            <tr>                   
                <td height="24" style="background:#FFECC2" class="GridTop">
                    <div align="center"><asp:ImageButton ID="ibUpdata" runat="server" ImageUrl="~/Images/01/help.gif" style="height: 14px" onclick="ImageButton3_Click" />&nbsp;订货单　购物车：<asp:Label ID="lbOrderCount" runat="server" 
                            ForeColor="Red">0</asp:Label>
          &nbsp; &nbsp;订单金额：<asp:Label ID="lbOrderPrice" runat="server" 
                            ForeColor="Red">0</asp:Label>
          元 </div> 
  </table>
	
    
  <table width="100%" border="0" cellpadding="5" cellspacing="0" style="margin-top:3px;">
    <tr> 
        <td> 
          <div align="center"> 
            <asp:Button ID="Button1" runat="server" Text=" 保 存 " CssClass="buttOut" 
                  OnClientClick="return checknull(this.form)" onclick="Button1_Click" 
                  onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'"/>
              
  </td>     
     </div> 
  </table>
  <asp:HiddenField ID="hfOrderPrice" runat="server" />
    
    
    
  </form>
</body>
</html>
<script language="javascript">
    senfe("GvData", "", "", "#FFF3DF");
</script>
