<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="TcSellStatMx.aspx.cs" Inherits="Stat_TcSellStatMx" EnableEventValidation="false"%>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>员工销售统计</title>
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <link href="../www.bravero.co_CSS/Style.css" type="text/css" rel="stylesheet" />
</head>
<script language="JavaScript">
    if (window.parent.document.getElementById("FrameMain") == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
    <table width="100%" border="0" align="left" cellpadding="2" cellspacing="0">
        <tr> 
            <td height="25" nowrap>&nbsp;<img width="12px" height="12px" src="../www.bravero.co/01/bg_h.gif"/>当前位置：员工销售统计 
              </td>
            <td align="right" height="25">
            起始日期：<asp:TextBox ID="tbBeginDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox>
            <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbBeginDate'})" /> 
            结束日期：<asp:TextBox ID="tbEndDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox>
            <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbEndDate'})" /> 
              推荐人：<asp:Label ID="lbTc" runat="server" Font-Bold="True"></asp:Label>
&nbsp;&nbsp; <asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" OnClick="LinkButton2_Click"><img src="../www.bravero.co/01/search.gif" alt="" width="18" height="16" border="0" align="absmiddle"/> 查 询</asp:LinkButton>  
              <asp:LinkButton ID="LinkButton7" runat="server" CssClass="ButtLink" OnClick="LinkButton7_Click"><img align="absmiddle" alt="" border="0" 
                  height="16" src="../www.bravero.co/01/Excel.gif" 
                  width="16" /> 导出Excel</asp:LinkButton>
            </td>
        </tr>
      </table>
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td bgcolor="#3CB6E5" height="5px" ></td>
      </tr>
    </table>
    <asp:GridView EnableModelValidation="true" ID="GvData" Width="100%" runat="server" AutoGenerateColumns="False" CssClass="gridview"
    EmptyDataText="没有数据！" 
            OnRowDataBound="GvData_RowDataBound" 
            PagerSettings-NextPageText="" 
            RowStyle-Font-Size="12pt" 
            RowStyle-Height="25px">
        <Columns>
            <asp:TemplateField HeaderText="序号">
            <ItemStyle Width="30px" HorizontalAlign="Center" />
            <ItemTemplate>
                        <asp:Label ID="Label1" runat="server"><%#Convert.ToString(Container.DataItemIndex + 1)%></asp:Label>
                    </ItemTemplate>
            </asp:TemplateField>
            <asp:BoundField DataField="客户名称" HeaderText="客户名称">
            <ItemStyle Width="180px" Wrap="True" />
            </asp:BoundField>
            <asp:BoundField DataField="姓名" HeaderText="联系人">
            <ItemStyle Width="80px" />
            </asp:BoundField>
            <asp:BoundField DataField="订单数量" HeaderText="订单数量">
            <ItemStyle Width="68px" />
            </asp:BoundField>
            <asp:BoundField DataField="订货数量" HeaderText="订货数量">
            <ItemStyle Width="68px" />
            </asp:BoundField>
            <asp:BoundField DataField="合计金额" HeaderText="合计金额" 
                DataFormatString="{0:F2}">
            <ItemStyle Width="90px" />
            </asp:BoundField>
            <asp:BoundField />
        </Columns>
    </asp:GridView> 
			<table width="100%" border="0" cellpadding="0" cellspacing="0">
            <tr>
              <td height="23" class="Dn3" > <p align="left">&nbsp;&nbsp; 合计数量：<strong><font color="#FF0000"><asp:Label ID="lbCount" runat="server">0</asp:Label>
                  </font></strong>&nbsp;&nbsp; 合计订货金额：<strong><font color="#FF0000"><asp:Label ID="lbMoney" runat="server">0</asp:Label>
</font></strong>&nbsp;&nbsp; </p></td>
            </tr>
            </table> 
                  <br /></td>
              </tr>
            </table>
    </form>
</body>
</html>
<script language="javascript">
	<% if (GvData.Rows.Count > 0){%>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<%}%>
</script>
