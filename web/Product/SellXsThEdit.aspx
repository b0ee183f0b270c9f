<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SellXsThEdit.aspx.cs" Inherits="Product_SellXsThEdit" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>销售退货 - 修改　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <link href="../www.shop.example_CSS/style2.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../www.shop.example_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <meta http-equiv="pragram" content="no-cache">
    <meta http-equiv="cache-control" content="no-cache">
    <meta http-equiv="expires" content="0">
</head>

<script language="JavaScript" type="text/JavaScript">
    if (window.dialogArguments == null) parent.location.href = '../Exit.aspx';
    function SetComm() {
        openwin('GetXsThComm.aspx?OrderNo=<%=Request["OrderNo"]%>&CK=' + document.getElementById("ddlCk").value,'780','468');
    }
</script>
<body background="../Images/bj.gif" topmargin="0" leftmargin="0" onload="C('alternatebg');">
    <form id="form1" runat="server">
    <asp:Label ID="lbOrderIndex" runat="server"></asp:Label>
<table width="100%" border="0" cellpadding="3" cellspacing="0" bgcolor="#E1E1E1" style="border:#D4D4D4 1px solid">
    <tr>
        <td class="style6">         
        <asp:DropDownList ID="ddlCk" runat="server" Width="138px" Height="18px">
        </asp:DropDownList> <font color="#FF0000">*</font></td>
        <td width="233">客户名称：<asp:TextBox 
                ID="tbCo" runat="server" Width="120px" MaxLength="30" TabIndex="2"></asp:TextBox>
          <asp:ImageButton ID="ImageButton2" runat="server" 
                ImageUrl="~/Images/01/contactRecord.gif" onClientClick="openwin('../Client/GetCo.aspx','780','468');return false;"  ToolTip="选择客户"  ImageAlign="Middle" Height="16px" Width="16px"/> </td>
        <td width="225">&nbsp;</td>
      </tr>
      <tr> 
        <td class="style6">退货日期：<asp:TextBox check_null="调拨日期不能为空" 
                ID="tbDate" runat="server" Width="122px"></asp:TextBox> 
          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbDate'})" /></td>
        <td class="style4">　经手人：<asp:DropDownList 
                ID="ddlUser" runat="server" Width="120px">
            </asp:DropDownList> <font color="#FF0000">*</font></td>
        <td class="style4">订单状态：<asp:DropDownList ID="ddlState" runat="server" Width="130px">
                <asp:ListItem>待审核</asp:ListItem>
                <asp:ListItem>审核通过</asp:ListItem>
                <asp:ListItem>审核拒绝</asp:ListItem>
            </asp:DropDownList></td>
      </tr>
    </table>
    <table width="<%=MyWidth%>%" border="0" cellpadding="0" cellspacing="0" bordercolorlight="#666666" bordercolordark="#FFFFFF" background="../Images/Grid01.gif" class="Grid">
      <th width="120" height="22" background="../Images/Grid01.gif" class="GridLeft"> 
        <font color="#666666"><a  href="javascript:" class="PageHead"> 序号</a></font> 
      </th>
      <th width="200" background="../Images/Grid01.gif" class="GridLeft"> 
        <asp:LinkButton ID="商品编号" runat="server" 
                 
                onclick="商品编号_Click" ToolTip="排序">商品编号</asp:LinkButton></th>
      <th width="150" background="../Images/Grid01.gif" class="GridLeft"> 
        <asp:LinkButton ID="商品名称" runat="server" 
                
                onclick="商品名称_Click" ToolTip="排序">商品名称</asp:LinkButton></th>
      <th width="90" background="../Images/Grid01.gif" class="GridLeft"> 
        <asp:LinkButton ID="规格" runat="server" 
                onclick="规格_Click" ToolTip="排序">规格/型号</asp:LinkButton>
      </th>
      <th width="90" background="../Images/Grid01.gif" class="GridLeft"> 
        <font color="#666666"><a  href="javascript:" class="PageHead"> 单位</a></font> 
      </th>
      <th width="100" background="../Images/Grid01.gif" class="GridLeft"> 
        <font color="#666666"><a  href="javascript:" class="PageHead"> 数量</a></font> 
      </th>
      <th width="100" background="../Images/Grid01.gif" class="GridLeft"> 
        <font color="#666666"><a  href="javascript:" class="PageHead"> 价格</a></font> 
      </th>
      <th width="220" background="../Images/Grid01.gif" class="GridLeft"> 
        <font color="#666666"><a  href="javascript:" class="PageHead"> 金额</a></font> 
      </th>
      <th width="128" background="../Images/Grid01.gif" class="GridLeft"> 
        <font color="#666666"><a  href="javascript:" class="PageHead"> 操作</a></font> 
      </th>
      <asp:Repeater ID="OrderList" runat="server">
        <ItemTemplate> 
                  <tr> 
                    <td class="GridRight" align="center"> 
                      <%# Container.ItemIndex + 1 %>
                    </td>
                    <td height="22" class="GridRight" title='<%#Eval("商品编号")%>'> 
                      &nbsp;<%#this.SubStr(Eval("商品编号").ToString(),11)%>
                    </td>
                    <td class="GridRight" title='<%#Eval("商品名称")%>'>&nbsp;<%#this.SubStr(Eval("商品名称").ToString(),8)%>
                    </td>
                    <td class="GridRight" title='<%#Eval("规格")%>'>&nbsp; 
                      <%#this.SubStr(Eval("规格").ToString(),11)%>
                    </td>
                    <td class="GridRight" align=center> 
                      <%#Eval("单位")%>
                    </td>
                    <td class="GridRight" align=center><asp:TextBox class=TextOut 
                            onmouseover="this.className='TextOver'" 
                            onMouseOut="this.className='TextOut'" ID="tbSn" runat="server" 
                            Width="50px" Text='<%#Eval("数量")%>' 
                            onKeyUp=value=value.replace(/[^\d.]/g,'')></asp:TextBox></td>
                    <td class="GridRight" align=center><asp:TextBox class=TextOut 
                            onmouseover="this.className='TextOver'" 
                            onMouseOut="this.className='TextOut'" ID="tbPrice" runat="server" 
                            Width="70px" Text='<%#Eval("价格")%>' 
                            onKeyUp=value=value.replace(/[^\d.]/g,'')></asp:TextBox></td>
                    <td class="GridRight">&nbsp;<%#Eval("合计", "{0:F2}")%></td>
                    <td class="GridBottom"> <div align="center"> 
                        <asp:ImageButton ID="ibEdit" runat="server" Height="21px" Width="22px" 
                            ImageUrl="~/Images/01/check.gif" 
                            CommandName='<%#Eval("ID")%>' CssClass = '<%#Container.ItemIndex%>'
                            onclick="ibEdit_Click" ToolTip="修改数量"/> 
                        <asp:ImageButton ID="ibDel" runat="server" CommandName='<%#Eval("ID")%>' 
                            ImageUrl="~/Images/01/del.gif" onclick="ibDel_Click" 
                            onclientclick="return confirm('确认删除订单商品吗？');" ToolTip="删除"/>
                      </div></td>
                  </tr>
                </ItemTemplate>
      </asp:Repeater></table>

      <table width="100%" border="0" cellpadding="5" cellspacing="0" style="border:#D4D4D4 1px solid; margin-top:3px;">
      <tr> 
        <td valign="top" class="style6" ><div align="right" class="style1" style="margin-top:5px;">
          <asp:ImageButton ID="ibUpdata" runat="server" 
                ImageUrl="~/Images/01/help.gif" onclick="ibUpdata_Click" 
                 style="height: 14px" /></div>
           &nbsp; 备注：<asp:TextBox ID="tbMemo" runat="server" Width="221px"></asp:TextBox> 
          </td>
      <td width="291"><div align="right">&nbsp;<asp:LinkButton 
                ID="LinkButton1" runat="server" ForeColor="#FF3300" 
                onclick="LinkButton1_Click" Font-Bold="True">[批量更新]</asp:LinkButton>
          &nbsp;订单数量：<asp:Label ID="lbOrderCount" runat="server" Text="0" 
                  ForeColor="Red"></asp:Label>
          &nbsp; &nbsp;订单金额：<asp:Label ID="lbOrderPrice" runat="server" Text="0" 
                  ForeColor="Red"></asp:Label>
          元 
          &nbsp; </div> 
  </table>
	
    
  <table width="100%" border="0" cellpadding="5" cellspacing="0" style="margin-top:3px;">
    <tr> 
        <td class="style7"> 
          <div align="center"> 
            <asp:Button ID="Button2" runat="server" CssClass="buttOut" 
                  onMouseOut="this.className='buttOut'" 
              onMouseOver="this.className='buttOver'" onclick="Button1_Click" 
              Text=" 保 存 " onClientClick="return checknull(this.form)" />
          </div></td>
  </table>

    </form>
</body>
</html>
