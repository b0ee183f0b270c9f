<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="BuyJhThEdit.aspx.cs" Inherits="Product_BuyJhThEdit" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>采购退货 - 修改　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title><link href="../www.bravero.co_CSS/Style2.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <meta http-equiv="pragram" content="no-cache" /><meta http-equiv="cache-control" content="no-cache" /><meta http-equiv="expires" content="0" />
</head>

<script language="JavaScript" type="text/JavaScript">
    if (window.dialogArguments == null) parent.location.href = '../Exit.aspx';
    function SetComm() {
        openwin('GetJhThComm.aspx?OrderNo=<%=Request["OrderNo"] %>');
    }
</script>
<body>
<form id="form1" runat="server">
    <table width="100%" border="0" cellpadding="5" cellspacing="0">
      <tr>
        <td><asp:DropDownList ID="ddlCk" runat="server" Width="138px" Height="18px"></asp:DropDownList> <font color="#FF0000">*</font></td>
        <td width="221">供应商：<asp:TextBox ID="tbCo" runat="server" Width="120px" MaxLength="30" TabIndex="2"></asp:TextBox> <asp:ImageButton ID="ImageButton2" runat="server" ImageAlign="Middle" ImageUrl="~/Images/01/contactRecord.gif" OnClientClick="openwin('../Client/GetCoGys.aspx','880','560');return false;" ToolTip="选择客户" Height="16px" Width="16px" /> </td>
        <td width="237">单号：<asp:Label ID="lbOrderIndex" runat="server"></asp:Label>
        &nbsp;
          </td>
      </tr>
      <tr> 
        <td class="style6">退货日期：<asp:TextBox ID="tbDate" runat="server" check_null="调拨日期不能为空" Width="122px"></asp:TextBox> 
          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbDate'})" /></td>
        <td class="style4">经手人：<asp:DropDownList ID="ddlUser" runat="server" Width="120px"></asp:DropDownList> <font color="#FF0000">*</font></td>
        <td class="style4">备注：<asp:TextBox ID="tbMemo" runat="server" Width="179px"></asp:TextBox></td>
      </tr>
    </table>
    <table width="100%" border="0" cellpadding="5" cellspacing="0">
      <tr>
        <td colspan="2">
            <table width="<%=MyWidth %>" border="0" cellpadding="0" cellspacing="0">
              <thead>
                <tr>
                  <th background="../Images/Grid01.gif" class="GridLeft">&nbsp;</th>
                  <th background="../Images/Grid01.gif" class="GridLeft"> 
                    <asp:LinkButton ID="商品编号" runat="server" ToolTip="排序" OnClick="商品编号_Click">商品编号</asp:LinkButton></th>
                  <th width="119" background="../Images/Grid01.gif" class="GridLeft"> 
                    <asp:LinkButton ID="商品名称" runat="server" ToolTip="排序" OnClick="商品名称_Click">商品名称</asp:LinkButton></th>
                  <th width="128" background="../Images/Grid01.gif" class="GridLeft"> 
                    <asp:LinkButton ID="规格" runat="server" ToolTip="排序" OnClick="规格_Click">规格/型号</asp:LinkButton></th>
                  <th background="../Images/Grid01.gif" class="GridLeft">单位</th>
                  <th background="../Images/Grid01.gif" class="GridLeft">数量</th>
                  <th background="../Images/Grid01.gif" class="GridLeft" style='<%=Convert.ToBoolean(Session["ShowCpjg"]) ? "" : "DISPLAY:none" %>'>单价</th>
                  <th width="90" background="../Images/Grid01.gif" class="GridLeft" style='<%=Convert.ToBoolean(Session["ShowCpjg"]) ? "" : "DISPLAY:none" %>'>合计</th>
                  <th width="60" background="../Images/Grid01.gif" class="GridLeft">操作</th>
                </tr>
              </thead>
              <asp:Repeater ID="OrderList" runat="server">
                <ItemTemplate> 
                  <tr> 
                    <td class="GridRight" align="center"> 
                      <%# Container.ItemIndex + 1 %>
                    </td>
                    <td height="22" class="GridRight" title='<%# Eval("商品编号") %>'> 
                      &nbsp; 
                      <%# SubStr(Eval("商品编号").ToString(), 11) %>
                    </td>
                    <td class="GridRight" title='<%# Eval("商品名称") %>'>&nbsp; 
                      <%# SubStr(Eval("商品名称").ToString(), 8) %>
                    </td>
                    <td class="GridRight" title='<%# Eval("规格") %>'>&nbsp; 
                      <%# SubStr(Eval("规格").ToString(), 11) %>
                    </td>
                    <td class="GridRight" align=center> 
                      <%# Eval("单位") %>
                    </td>
                    <td class="GridRight" align=center><asp:TextBox ID="tbSn" runat="server" Width="50px" CssClass="TextOut" onmouseover="this.className='TextOver'" onMouseOut="this.className='TextOut'" onKeyUp="value=value.replace(/[^\d.]/g,'')" Text='<%# Eval("数量") %>'></asp:TextBox></td>
                    <td class="GridRight" align=center style='<%=Convert.ToBoolean(Session["ShowCpjg"]) ? "" : "DISPLAY:none" %>'><asp:TextBox ID="tbPrice" runat="server" Width="70px" CssClass="TextOut" onmouseover="this.className='TextOver'" onMouseOut="this.className='TextOut'" onKeyUp="value=value.replace(/[^\d.]/g,'')" Text='<%# Eval("价格") %>'></asp:TextBox></td>
                    <td class="GridRight" style='<%=Convert.ToBoolean(Session["ShowCpjg"]) ? "" : "DISPLAY:none" %>'>&nbsp;<%# Eval("合计", "{0:F2}") %></td>
                    <td class="GridBottom"> <div align="center"> 
                        <asp:ImageButton ID="ibEdit" runat="server" Width="22px" Height="21px" ImageUrl="~/Images/01/check.gif" ToolTip="修改数量" CommandName='<%# Eval("ID") %>' CssClass='<%# Container.ItemIndex %>' OnClick="ibEdit_Click" />
                        <asp:ImageButton ID="ibDel" runat="server" ImageUrl="~/Images/01/del.gif" ToolTip="删除" OnClientClick="return confirm('确认删除订单商品吗？');" CommandName='<%# Eval("ID") %>' OnClick="ibDel_Click" />
                      </div></td>
                  </tr>
                </ItemTemplate>
              </asp:Repeater>
            </table>
        </td>
      </tr>
      <tr>
        <td><div><asp:ImageButton ID="ibUpdata" runat="server" ImageUrl="~/Images/01/help.gif" style="height: 14px" OnClick="ibUpdata_Click" /></div>
          </td>
      <td><div align="right">&nbsp;&nbsp;订单数量：<asp:Label ID="lbOrderCount" runat="server" ForeColor="Red" Text="0"></asp:Label>
          &nbsp; &nbsp;订单金额：<asp:Label ID="lbOrderPrice" runat="server" ForeColor="Red" Text="0"></asp:Label>
          元 
          &nbsp; </div> 
  </table>
	
    
  <table width="100%" border="0" cellpadding="5" cellspacing="0" style="margin-top:3px;">
    <tr> 
        <td class="style7"> 
          <div align="center"> 
            <asp:Button ID="Button2" runat="server" OnClientClick="return checknull(this.form)" CssClass="buttOut" onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" Text=" 保 存 " OnClick="Button1_Click" />
          </div>
        </td>
    </tr>
  </table>
</form>
</body>
</html>
