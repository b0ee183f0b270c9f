<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CommSellThStat.aspx.cs" EnableEventValidation="false" ViewStateEncryptionMode="Never" Inherits="Stat_CommSellThStat" %>

<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc3" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>产品销售退货统计</title>
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <link href="../www.bravero.co_CSS/Style.css" type="text/css" rel="stylesheet"/>
		<style type="text/css">
        .style4
        {
            color: #FF0000;
        }
    </style>
</head>
<body>
    <form id="form1" runat="server">
      <div id="popmenu" class="cmenu" style="VISIBILITY: hidden" showoutside="false" width="135" LEFT: 0px;  markerBgColor="#F3F3F3" optionBgColor="#F0F8FF" markerBorderColor="#5B67A8">
      </div>
      <div class="topn"> 
        <table width="100%" border="0" cellpadding="0" cellspacing="0">
         <tr>
            <td height="20px" nowrap="nowrap">&nbsp;&nbsp;&nbsp;<strong><font color="#3CB6E5">系统管理->销售统计分析->产品销售退货统计</font></strong>
            开始日期：<asp:TextBox ID="tbBeginDate" runat="server" CssClass="input2" 
                    Width="80px"></asp:TextBox> 
        <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbBeginDate'})" /> 
            结束日期：<asp:TextBox ID="tbEndDate" runat="server" CssClass="input2" 
                    Width="80px"></asp:TextBox> 
        <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbEndDate'})" />客户：<asp:TextBox ID="tbCo" runat="server" Width="113px"></asp:TextBox>
            <asp:ImageButton ID="ImageButton2" runat="server" Height="16px" 
                ImageAlign="Middle" ImageUrl="~/Images/01/contactRecord.gif" Width="16px" 
                ToolTip="选择客户" 
                OnClientClick="openwin('../Client/GetCo.aspx','780','450');return false;" /> 
&nbsp;&nbsp;<span style="DISPLAY:<% if (!Convert.ToBoolean(Session["AllRecord"])) { Response.Write("none"); } %>"><asp:DropDownList ID="ddlCk" runat="server" 
                onselectedindexchanged="ddlFgs_SelectedIndexChanged">
            </asp:DropDownList></span>
          &nbsp;
            <asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" 
                    onclick="LinkButton2_Click"><img src="../www.bravero.co/01/search.gif" alt="" width="18" height="16" border="0" align="absmiddle"/> 查 询</asp:LinkButton> <asp:LinkButton ID="LinkButton7" runat="server" CssClass="ButtLink" 
                    onclick="LinkButton7_Click"><img src="../www.bravero.co/01/Excel.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 导出Excel</asp:LinkButton>
            </td>
        </tr>
      </table>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td bgcolor="#3CB6E5" height="5px" ></td>
      </tr>
    </table>
            <asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" 
                CssClass="gridview" EnableModelValidation="True" 
                EmptyDataText="没有数据！" onrowdatabound="GvData_RowDataBound" 
                onsorting="GvData_Sorting" Width="100%" >
                <Columns>
                    <asp:TemplateField HeaderText="序号">
                        <ItemTemplate>
                            <asp:Label ID="Label1" runat="server">
                                <%# Convert.ToString(Container.DataItemIndex + 1) %>
                            </asp:Label>
                        </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="30px" />
                    </asp:TemplateField>
                    <asp:BoundField DataField="商品编号" HeaderText="商品编号" 
                        ItemStyle-Width="100px" SortExpression="商品编号">
<ItemStyle Width="100px"></ItemStyle>
                    </asp:BoundField>
                    <asp:BoundField DataField="商品名称" HeaderText="商品名称" 
                        ItemStyle-Width="200px" SortExpression="商品名称">
<ItemStyle Width="200px"></ItemStyle>
                    </asp:BoundField>
                    <asp:BoundField DataField="规格" HeaderText="规格"
                        ItemStyle-Width="90px">
<ItemStyle Width="90px"></ItemStyle>
                    </asp:BoundField>
                    <asp:BoundField DataField="单位" HeaderText="单位"
                        ItemStyle-Width="50px"  >
<ItemStyle Width="50px" HorizontalAlign="Center"></ItemStyle>
                    </asp:BoundField>
                    <asp:BoundField DataField="销售总数" HeaderText="销售总数" 
                        ItemStyle-Width="80px"  SortExpression="销售总数" ItemStyle-Wrap="true">
<ItemStyle Width="80px" HorizontalAlign="Center" Wrap = "True"></ItemStyle>
                    </asp:BoundField>
                    <asp:BoundField DataField="销售总额" HeaderText="销售金额" DataFormatString="{0:c}"
                        ItemStyle-Width="90px" >
<ItemStyle Width="90px"></ItemStyle>
                    </asp:BoundField>
                    <asp:BoundField DataField="退货总数" HeaderText="退货总数" 
                        ItemStyle-Width="80px"  
                        ItemStyle-ForeColor="Red" SortExpression="退货总数">
<ItemStyle Width="80px" HorizontalAlign="Center" ForeColor="Red"></ItemStyle>
                    </asp:BoundField>
                    <asp:BoundField DataField="净销售" HeaderText="实际销售数" 
                        ItemStyle-Width="80px"  SortExpression="净销售">
<ItemStyle Width="80px" HorizontalAlign="Center"></ItemStyle>
                    </asp:BoundField>
                    <asp:BoundField DataField="净销售总额" HeaderText="实际销售额" DataFormatString="{0:c}"
                        ItemStyle-Width="90px" >
<ItemStyle Width="90px"></ItemStyle>
                    </asp:BoundField>
                    <asp:BoundField ></asp:BoundField>
                </Columns>
                <PagerSettings NextPageText="" />
                <RowStyle Font-Size="12pt" />
            </asp:GridView> 
            <table width="100%" border="0" cellpadding="0" cellspacing="0" class="Dn3">
              <tr> 
                <td height="26">&nbsp;&nbsp;合计销售：<strong><font color="#FF0000"> 
                    <asp:Label ID="lbCount" runat="server" Text="0"></asp:Label>
                    </font>&nbsp; &nbsp;&nbsp;</strong>合计退货：<strong><font color="#FF0000"> 
                    <asp:Label ID="lbMoney" runat="server" Text="0"></asp:Label>
                    </font></strong>&nbsp; &nbsp;&nbsp;</strong>合计实际销售：<strong><font color="#FF0000"> 
                    <asp:Label ID="lbSum" runat="server" Text="0"></asp:Label>
                    &nbsp;&nbsp;&nbsp;&nbsp;</strong>
                    </font>合计销售金额：<font color="#FF0000"><asp:Label ID="lbSumMoney" runat="server" 
                                Text="0" Font-Bold="True"></asp:Label>
</font>
            <uc3:PageNavigator ID="MyPage" runat="server" 
                    DataId="GvData" PageSize="0" 
                    ShowType="Btn_Label_Txt_List" /></div></td>
      </tr>
    </table>
    </div>
  </div>
    </form>
</body>
</html>
<script language="javascript">
	<% if (GvData.Rows.Count > 0) { %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<% } %>
</script>
