<%@ Page Language="C#" AutoEventWireup="true" CodeFile="BuyHbFk.aspx.cs" Inherits="Product_BuyHbFk"
    EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="../Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>订单合并付款　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
<script type="text/javascript" src="../www.shop.example_CSS/FunScript.js"></script>
    <link href="../www.shop.example_CSS/Style.css" type="text/css" rel="stylesheet" />
<script language="JavaScript" src="../www.shop.example_CSS/dtree.js"></script>
</head>

<body >
    <form id="form1" runat="server">
      <table id="__01" width="100%" height="256" border="0" cellpadding="0" cellspacing="0">
  <tr>
    <td valign="top">
      <div id="abgneTabStyleL3">
            
            <div class="clearfix">
              <ul>
                <li><a href="javascript:void(0)" class="active">结款</a></li>
              </ul>
            </div>
            
            <!-- Tab 笔记 -->
            <div id="Unpaid">
              <dl class="tabContents">
              <dd>
              
            <table width=100% border=0 cellpadding=0 cellspacing=0 >
              <tr>
                <td width="13%" align="right">供应商：</td>
                <td width="85%">
                  <asp:TextBox ID="tbCo" runat="server"></asp:TextBox> <asp:ImageButton ID="ImageButton2" runat="server" Height="16px" 
                    ImageAlign="Middle" ImageUrl="~/Images/01/contactRecord.gif" 
                    OnClientClick="openwin('../Client/GetCoGys.aspx','780','468');return false;" 
                    ToolTip="选择供应商" Width="16px" /> 
          &nbsp;&nbsp;
                    <asp:LinkButton ID="LinkButton1" runat="server" Font-Bold="True" 
                    ForeColor="Red" onclick="LinkButton1_Click">【读取未收款订单】</asp:LinkButton>
                  </td>
              </tr>
              <tr> 
                <td align=right>付款金额：</td>
                <td colspan="2">
            <asp:TextBox ID="tbMoney" runat="server" check_null="充值金额不能为空" 
                    onKeyUp="value=value.replace(/[^\d.]/g,'')"></asp:TextBox>
                  <font color="#FF0000">*</font></td>
              </tr>
              <tr> 
                <td align=right>付款帐号：</td>
                <td colspan="2">
            <asp:DropDownList ID="ddlBank" runat="server" Width="138px">
            </asp:DropDownList>
                  <font color="#FF0000">*</font></td>
              </tr>
              <tr> 
                <td align=right>经手人：</td>
                <td colspan="2">
            <asp:DropDownList ID="ddlUser" runat="server" Width="138px">
            </asp:DropDownList>
                  </td>
              </tr>
              <tr> 
                <td><div align="right">合计应付款：</div></td>
                <td colspan="2">
                    <asp:Label ID="lbMoney" runat="server" Font-Bold="True" ForeColor="Red" 
                        Text="0.00"></asp:Label>
                  </td>
              </tr>
              <tr> 
                <td valign="top">
<div align="right">未付款订单：</div></td>
                <td valign="top" colspan="2"> 
            <asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" 
                CssClass="gridview" EmptyDataText="没有未收款订单" EnableModelValidation="True" 
                        Width="100%">
              <PagerSettings NextPageText="" />
              <Columns>
                <asp:TemplateField HeaderText="序号">
                  <ItemTemplate>
                        <asp:Label ID="Label1" runat="server"><%#Convert.ToString(Container.DataItemIndex + 1)%></asp:Label>
                    </ItemTemplate>
                  <ItemStyle HorizontalAlign="Center" Width="30px" />
                </asp:TemplateField>
                <asp:BoundField DataField="进货单号" HeaderText="进货单号" 
                              SortExpression="进货单号" >
                  <ItemStyle Width="138px" Wrap="True" />
                </asp:BoundField>
                <asp:BoundField DataField="进货日期" HeaderText="订单日期" DataFormatString="{0:yyyy-MM-dd}" 
                              SortExpression="进货日期" >
                  <ItemStyle HorizontalAlign="Center" Width="76px" />
                </asp:BoundField>
                          <asp:BoundField DataField="数量" HeaderText="数量" 
                              SortExpression="数量" >
                              <ItemStyle HorizontalAlign="Center" Width="50px" />
                          </asp:BoundField>
                          <asp:BoundField DataField="订单金额" HeaderText="订单金额" 
                              DataFormatString="{0:F2}" SortExpression="订单金额" >
                              <ItemStyle ForeColor="Red" Width="80px" />
                          </asp:BoundField>
                          <asp:BoundField DataField="已付款" HeaderText="已付款" 
                              SortExpression="已付款" DataFormatString="{0:F2}" >
                              <ItemStyle Width="68px" />
                          </asp:BoundField>
                          <asp:BoundField DataField="经手人" HeaderText="经手人" 
                              SortExpression="经手人" >
                              <ItemStyle HorizontalAlign="Center" Width="60px" />
                          </asp:BoundField>
                          <asp:BoundField DataField="供应商" HeaderText="供应商" 
                              SortExpression="供应商" />
                <asp:TemplateField HeaderText="查看">
                  <ItemTemplate>
              <asp:HyperLink ID="HyperLink4" runat="server" 
                  NavigateUrl="<%#Convert.ToString("javascript:openwin2('BuyPrint.aspx?OrderNo="+ Eval("进货单号") +"','850','520')")%>" 
                  ImageUrl="../www.shop.example/01/icon_print.gif" Text="打印订单" 
                  align="absmiddle"></asp:HyperLink>
            </ItemTemplate>
                  <ItemStyle HorizontalAlign="Center" Width="30px" />
                </asp:TemplateField>
                <asp:TemplateField HeaderText="选择">
                  <ItemTemplate> 
              <asp:CheckBox ID="chkSelect" runat="server" AutoPostBack="True" 
                  CssClass='<%#Convert.ToString(Eval("进货单号")) %>' 
                  ToolTip='<%#Convert.ToString(global::FunClass.StrToFloat(Eval("订单金额").ToString(),0)-global::FunClass.StrToFloat(Eval("已付款").ToString(),0)) %>' 
                              oncheckedchanged="chkSelect_CheckedChanged" />
            </ItemTemplate>
                  <ItemStyle Width="30px" HorizontalAlign="Center" />
                </asp:TemplateField>
              </Columns>
              <RowStyle Font-Size="12pt" Height="22px" />
            </asp:GridView> 
                  </td>
              </tr>
              <tr> 
                <td>&nbsp;</td>
                <td width="528"> 
                  <asp:Button ID="Button1" runat="server" class="buttOut"  
                        onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" 
                        OnClientClick="if(confirm('确认合并收款吗？')){ this.style.display='none' }else {return false;} " 
                        Text=" 确认付款 " onclick="Button1_Click" />
<!--                  <input name="Submit" type="submit" class="buttOut"  onmouseover="this.className='buttOver'" onmouseout="this.className='buttOut'" value=" 确认付款 " >-->
<!--                  <input name="submit" type="submit" class="buttOut" onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" onclick="return confirm('确认合并收款吗？');" value=" 确认付款 ">-->
          <asp:LinkButton ID="LinkButton3" runat="server" ToolTip="全选商品" 
                        onclick="LinkButton3_Click1">全选</asp:LinkButton>
          &nbsp;&nbsp;&nbsp;
          </td>
              </tr>
            </table></td>
        </tr>
      </table><br /><br />
    </div>
  </div>
    </form>
</body>
</html>
<script language="javascript">
	<%if(GvData.Rows.Count>0){%>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<%}%>
</script>
