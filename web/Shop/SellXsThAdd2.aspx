<%@ Page Language="C#" AutoEventWireup="true" EnableEventValidation="false" ViewStateEncryptionMode="Never" CodeBehind="SellXsThAdd2.aspx.cs" Inherits="Shop_SellXsThAdd2" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>销售退货 - 添加　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <link href="../www.bravero.co_CSS/style2.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <meta http-equiv="pragram" content="no-cache" />
    <meta http-equiv="cache-control" content="no-cache" />
    <meta http-equiv="expires" content="0" />
</head>

<script language="JavaScript" type="text/JavaScript">
    function SetComm() {
        openwin('GetSellCommTh.aspx?CK=<%=Session["销售仓库"] %>', '780', '460');
    }

</script>
<body>
    <form id="form1" runat="server">
<asp:Label ID="lbOrderIndex" runat="server"></asp:Label>
      <table width="100%" border="0" cellspacing="8">
        <tr> 
          <td height="52" class="p1">退货日期： 
            <asp:TextBox ID="tbDate" runat="server" Width="88px" check_null="调拨日期不能为空"></asp:TextBox> 
          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbDate'})" /></td>
        <td width="155" class="style4">订单状态：<asp:TextBox ID="tbCo" runat="server" Width="87px" ReadOnly="True">待审核</asp:TextBox> </td>
        <td width="346" class="style4">退货原因：<asp:TextBox ID="tbMemo" runat="server" Width="276px"></asp:TextBox></td>
        </tr>
      </table>
      <table width="100%" border="0" cellspacing="0" cellpadding="1">
        <tr> 
            <th width="<%=MyWidth%>" background="../Images/Grid01.gif" class="GridLeft"> 
                    <asp:LinkButton ID="商品编号" runat="server" ToolTip="排序" 
                        onclick="商品编号_Click">商品编号</asp:LinkButton></th>
                  <th width="150" background="../Images/Grid01.gif" class="GridLeft"> 
                    <asp:LinkButton ID="商品名称" runat="server" ToolTip="排序" 
                        onclick="商品名称_Click">商品名称</asp:LinkButton></th>
                  <th width="90" background="../Images/Grid01.gif" class="GridLeft"> 
                    <asp:LinkButton ID="规格" runat="server" ToolTip="排序" onclick="规格_Click">规格/型号</asp:LinkButton>
                </th>
          <th width="90" background="../Images/Grid01.gif" class="GridLeft"> 
            单  位 </th>
          <th width="90" background="../Images/Grid01.gif" class="GridLeft"> 
            数  量</th>
          <th width="80" background="../Images/Grid01.gif" class="GridLeft"> 
            销售价</th>
          <th width="100" background="../Images/Grid01.gif" class="GridLeft"> 
            应退金额</th>         
          <th width="80" align="center" nowrap background="../Images/Grid01.gif" class="GridLeft">操  作</th>
        </tr>
                <asp:Repeater ID="OrderList" runat="server" >
          <ItemTemplate> 
                  <tr> 
                    <td class="GridRight" align="center"> 
                      <%#Convert.ToString(((RepeaterItem)Container).ItemIndex + 1)%>
                    </td>
                    <td height="22" class="GridRight" title='<%#Eval("商品编号")%>'> 
                      &nbsp;<%#SubStr(Eval("商品编号").ToString(), 11)%>
                    </td>
                    <td class="GridRight" title='<%#Eval("商品名称")%>'> 
                      &nbsp;<%#SubStr(Eval("商品名称").ToString(), 8)%>
                    </td>
                    <td class="GridRight" title='<%#Eval("规格")%>'>&nbsp; 
                      <%#SubStr(Eval("规格").ToString(), 11)%>
                    </td>
                    <td class="GridRight" align=center> 
                      <%#Eval("单位")%>
                    </td>
                    <td class="GridRight" align=center><asp:TextBox ID="tbSn" runat="server" Width="50px" 
                            CssClass="TextOut" onmouseover="this.className='TextOver'" 
                            onMouseOut="this.className='TextOut'" onKeyUp="value=value.replace(/[^\d.]/g,'')" 
                            Text='<%#Eval("数量")%>'></asp:TextBox></td>
                    <td class="GridRight" align=center><asp:TextBox ID="tbPrice" runat="server" 
                            Width="70px" CssClass="TextOut" Enabled="False" 
                            onmouseover="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            onKeyUp="value=value.replace(/[^\d.]/g,'')" Text='<%#Eval("销售价")%>'></asp:TextBox></td>
                    <td class="GridRight">&nbsp;<%#Eval("合计","{0:F2}")%></td>
                    <td class="GridBottom"> <div align="center"> 
                        <asp:ImageButton ID="ibEdit" runat="server" Width="22px" Height="21px" 
                            ImageUrl="~/Images/01/check.gif" ToolTip="修改数量" 
                            CommandName='<%#Eval("ID")%>' CssClass='<%#((RepeaterItem)Container).ItemIndex%>' 
                            onclick="ibEdit_Click" />
                        <asp:ImageButton ID="ibDel" runat="server" ImageUrl="~/Images/01/del.gif" 
                            ToolTip="删除" CommandName='<%#Eval("ID")%>' 
                            OnClientClick="return confirm('确认删除订单商品吗？');" onclick="ibDel_Click" />
                      </div></td>
                  </tr>
                </ItemTemplate>
        </asp:Repeater>
      </table>
    <table width="100%" border="0" cellpadding="5" cellspacing="0" style="background: url('../Images/Foot01.gif') repeat-x;  height:30px;    border:1px #f0f0f0 solid;" >
      <tr> 
        <td width="429"><div><asp:ImageButton ID="ibUpdata" runat="server" style="height: 14px" 
                ImageUrl="~/Images/01/help.gif" 
                onclick="ibUpdata_Click" /></div>
          &nbsp;&nbsp;&nbsp;提示：点击绿色小勾修改数量。 </td>
      <td width="270"><div align="right">&nbsp;&nbsp;合计数量： 
            <asp:Label ID="lbOrderCount" runat="server" ForeColor="Red" Text="0"></asp:Label>
            &nbsp; &nbsp;金额： 
            <asp:Label ID="lbOrderPrice" runat="server" ForeColor="Red" Text="0"></asp:Label>
          元 
          &nbsp; </div>
  </table>
	
    
  <table width="100%" border="0" cellpadding="5" cellspacing="0" style="margin-top:3px;">
    <tr> 
        <td class="style7"> 
          <div align="center"> 
            <asp:Button ID="Button2" runat="server"  OnClientClick="return checknull(this.form)"
                    onclick="Button1_Click" Text=" 保 存 " CssClass="buttOut" onMouseOver="this.className='buttOver'"   onMouseOut="this.className='buttOut'"  /> 
          </div></td>
    </tr>
  </table>
    </form>
</body>
</html>
