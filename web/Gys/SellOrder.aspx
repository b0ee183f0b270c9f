<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Gys_SellOrder.cs" Inherits="Gys_SellOrder" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>销售订单</title>
    <link href="../www.bravero.co_CSS/Style.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
</head>
<script language="JavaScript">
    if (window.parent.document.getElementById("FrameMain") == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
    <div>
        <asp:ScriptManager ID="ScriptManager1" runat="server" EnablePartialRendering="False">
        </asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
    <ContentTemplate>
    <div>
      <table width="100%" border="0" cellpadding="0" cellspacing="0">
        <tr>
          <td>
            <asp:LinkButton ID="LinkButton3" runat="server" CssClass="ButtLink" OnClientClick="openwin('../Shop/SellAdd.aspx','820','538');return false" PostBackUrl="#" Visible="False"><img src="../www.bravero.co/01/create.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 添加订货单</asp:LinkButton>
            <asp:LinkButton ID="LinkButton13" runat="server" CssClass="ButtLink" Visible="False" OnClick="LinkButton13_Click"><img src="../www.bravero.co/01/application_view_list.png" alt="" height="16" border="0" align="absmiddle"/> 退货管理</asp:LinkButton>
            <asp:LinkButton ID="LinkButton15" runat="server" CssClass="ButtLink" OnClientClick="openwin3('../Shop/kuaidi.htm','850','520');return false"><img align="absmiddle" alt="" border="0" 
                height="16" src="../www.bravero.co/01/new_tab.gif" 
                width="16" /> 物流查询</asp:LinkButton>
            <asp:LinkButton ID="LinkButton21" runat="server" CssClass="ButtLink" PostBackUrl="#" OnClick="LinkButton16_Click"><img align="absmiddle" alt="" 
                border="0" height="16" 
                src="../www.bravero.co/01/base.gif" width="16" /> 订货统计</asp:LinkButton>
            <asp:LinkButton ID="LinkButton20" runat="server" CssClass="ButtLink" PostBackUrl="#" OnClick="LinkButton20_Click"><img align="absmiddle" alt="" 
                border="0" height="16" 
                src="../www.bravero.co/01/base.gif" width="16" /> 订货明细</asp:LinkButton>
            <asp:LinkButton ID="LinkButton23" runat="server" CssClass="ButtLink" Visible="False" OnClick="LinkButton23_Click"><img src="../www.bravero.co/01/base.gif" alt="" 
                height="16" border="0" 
                align="absmiddle"/> 客户订货统计</asp:LinkButton>
            <asp:LinkButton ID="LinkButton22" runat="server" CssClass="ButtLink" PostBackUrl="#" Visible="False" OnClick="LinkButton22_Click"><img 
                align="absmiddle" alt="" 
                border="0" height="16" 
                src="../www.bravero.co/01/pur_payment.gif" width="16" /> 合并收款</asp:LinkButton> 
            <asp:LinkButton ID="LinkButton24" runat="server" CssClass="ButtLink" PostBackUrl="#" Visible="False" OnClick="LinkButton24_Click"><img src="../www.bravero.co/01/purchase.gif" alt="" height="16" border="0" 
                align="absmiddle" width="16"/> 合并订单</asp:LinkButton>
            <asp:LinkButton ID="LinkButton17" runat="server" CssClass="ButtLink" Visible="False" OnClick="LinkButton17_Click"><img align="absmiddle" alt="" border="0" 
                height="16" src="../www.bravero.co/01/icon_print.gif" 
                width="16" /> 合计订货</asp:LinkButton>
            <asp:LinkButton ID="LinkButton19" runat="server" CssClass="ButtLink" Visible="False" OnClick="LinkButton19_Click"><img align="absmiddle" alt="" border="0" 
                height="16" src="../www.bravero.co/01/icon_print.gif" 
                width="16" /> 连续打印</asp:LinkButton>
            <asp:HyperLink ID="hlExcel" runat="server" CssClass="ButtLink" NavigateUrl="#" Visible="False"><img 
                align="absmiddle" alt="" border="0" height="16" 
                src="../www.bravero.co/01/Excel.gif" width="16" /> 导出</asp:HyperLink>
            <asp:LinkButton ID="ibUpdata0" runat="server" CssClass="ButtLink" OnClick="ibUpdata_Click"><img src="../Images/Refresh.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 刷新</asp:LinkButton>
          </td>
        </tr>
      </table>
      <table width="100%" border="0" cellpadding="0" cellspacing="0">
        <tr>
          <td>
                            <asp:Label ID="lbOrderCount" runat="server" Font-Bold="True" Text="Label" Font-Italic="False"></asp:Label>
                            &nbsp; | 合计数量：<asp:Label ID="lbOrderSn" runat="server" Font-Bold="True" Text="Label"></asp:Label>
                            &nbsp; | 合计金额：<asp:Label ID="lbOrderMoney" runat="server" Font-Bold="True" Text="Label"></asp:Label>
          </td>
        </tr>
        <tr>
          <td>
          <asp:TextBox ID="tbBeginDate" runat="server" CssClass="input2" Width="75px"></asp:TextBox>
          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbBeginDate'})" /> 
          结束日期：<asp:TextBox ID="tbEndDate" runat="server" CssClass="input2" Width="75px"></asp:TextBox>
          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbEndDate'})" />
              <asp:DropDownList ID="ddlGroup" runat="server" Font-Names="宋体" Width="108px" Visible="False">
              </asp:DropDownList>
              &nbsp;<asp:DropDownList ID="ddlState" runat="server" AutoPostBack="True" OnSelectedIndexChanged="ddlState_SelectedIndexChanged">
                  <asp:ListItem Value="所有订单">-所有状态-</asp:ListItem>
                  <asp:ListItem>待处理</asp:ListItem>
                  <asp:ListItem>已审核</asp:ListItem>
                  <asp:ListItem>已付款</asp:ListItem>
                  <asp:ListItem>配货中</asp:ListItem>
                  <asp:ListItem>已发货</asp:ListItem>
                  <asp:ListItem>已完成</asp:ListItem>
                  <asp:ListItem>取消订单</asp:ListItem>
                  <asp:ListItem>未收款订单</asp:ListItem>
              </asp:DropDownList> &nbsp;<asp:TextBox ID="tbKey" runat="server" CssClass="input2" Width="113px" ToolTip="输入订单号、经手人、产品信息"></asp:TextBox>
          &nbsp;<asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" OnClick="LinkButton2_Click"><img src="../www.bravero.co/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 搜索</asp:LinkButton>
              <asp:LinkButton ID="ibUpdata" runat="server" CssClass="ButtLink" style="DISPLAY:none" OnClick="ibUpdata_Click"><img src="../Images/Refresh.gif" alt="" width="16" height="16" border="0" 
                  align="absmiddle"/> 刷新</asp:LinkButton>
          </td>
        </tr>
        <tr>
          <td><table border="0" cellpadding="0" cellspacing="0">
              <tr>
                <td> 
                  <asp:LinkButton ID="lbTab0" runat="server" CssClass="ClassSet" OnClick="lbTab1_Click">所有订单</asp:LinkButton>
                  </td>
                <td> 
                <td> 
                  <asp:LinkButton ID="lbTab1" runat="server" CssClass="ClassLink" OnClick="lbTab1_Click">待处理</asp:LinkButton>
                  </td>
                <td> 
                  <asp:LinkButton ID="lbTab2" runat="server" CssClass="ClassLink" OnClick="lbTab1_Click">已审核</asp:LinkButton>
                  </td>
                <td> 
                  <asp:LinkButton ID="lbTab3" runat="server" CssClass="ClassLink" OnClick="lbTab1_Click">已付款</asp:LinkButton>
                  </td>
                <td> 
                  <asp:LinkButton ID="lbTab4" runat="server" CssClass="ClassLink" OnClick="lbTab1_Click">配货中</asp:LinkButton>
                  </td>
                <td> 
                  <asp:LinkButton ID="lbTab5" runat="server" CssClass="ClassLink" OnClick="lbTab1_Click">已发货</asp:LinkButton>
                  </td>
                <td> 
                  <asp:LinkButton ID="lbTab6" runat="server" CssClass="ClassLink" OnClick="lbTab1_Click">已完成</asp:LinkButton>
                  </td>
                <td > 
                  <asp:LinkButton ID="lbTab7" runat="server" CssClass="ClassLink" OnClick="lbTab1_Click">未收款订单</asp:LinkButton>
                  </td>
              </tr>
            </table></td>
        </tr>
      </table>
      <asp:GridView ID="GvData" runat="server" Width="100%" AutoGenerateColumns="False" CssClass="gridview" EnableModelValidation="True"
          OnRowDataBound="GvData_RowDataBound" OnSorting="GvData_Sorting" OnDataBound="GvData_DataBound" OnRowCreated="GvData_RowCreated">
          <Columns>
              <asp:TemplateField HeaderText="序号">
                  <ItemTemplate>
                        <asp:Label ID="Label1" runat="server"><%# Container.DataItemIndex + 1 %></asp:Label>
                    </ItemTemplate>
                  <ItemStyle HorizontalAlign="Center" Width="30px" />
              </asp:TemplateField>
              <asp:BoundField DataField="订单号" HeaderText="订货单号" SortExpression="订单号">
                  <ItemStyle Width="150px" Wrap="True" />
              </asp:BoundField>
              <asp:BoundField HeaderText="订货日期" DataField="日期" SortExpression="销售日期" DataFormatString="{0:yyyy-MM-dd}">
                  <ItemStyle HorizontalAlign="Center" Width="100px" />
              </asp:BoundField>
              <asp:BoundField DataField="数量" HeaderText="数量" SortExpression="数量">
                  <ItemStyle HorizontalAlign="Center" Width="80px" />
              </asp:BoundField>
              <asp:BoundField DataField="金额" HeaderText="金额" DataFormatString="{0:F2}" SortExpression="金额">
                  <ItemStyle ForeColor="Red" Width="100px" />
              </asp:BoundField>
              <asp:BoundField DataField="客户" HeaderText="客户名称" SortExpression="客户" Visible="False" />
              <asp:BoundField DataField="供应商" HeaderText="供应商" SortExpression="供应商" />
              <asp:BoundField DataField="状态" HeaderText="状态" SortExpression="状态">
                  <ItemStyle HorizontalAlign="Center" Width="60px" />
              </asp:BoundField>
              <asp:TemplateField HeaderText="打印">
                  <ItemTemplate>
                <asp:HyperLink ID="HyperLink4" runat="server" Text="打印订单" ImageUrl="../www.bravero.co/01/icon_print.gif" align="absmiddle"
                    NavigateUrl='<%# "javascript:openwin2(\u0027OrderPrintPhd.aspx?OrderNo=" + Eval("订单号") + "\u0027,\u0027850\u0027,\u0027520\u0027)" %>'></asp:HyperLink>
            </ItemTemplate>
                  <ItemStyle Width="30px" HorizontalAlign="Center" />
              </asp:TemplateField>
              <asp:TemplateField HeaderText="编辑" Visible="False">
                  <ItemTemplate> 
              <asp:HyperLink ID="HyperLink2" runat="server" ToolTip="编辑" ImageUrl="../www.bravero.co/01/modify.gif" align="absmiddle"
                  NavigateUrl='<%# "javascript:openwin(\u0027../Shop/SellEdit.aspx?OrderNo=" + Eval("订单号") + "\u0027,\u0027820\u0027,\u0027538\u0027)" %>'></asp:HyperLink>
            </ItemTemplate>
                  <ItemStyle HorizontalAlign="Center" Width="30px" />
              </asp:TemplateField>
          </Columns>
          <PagerSettings NextPageText="" />
          <RowStyle Font-Size="12pt" Height="22px" />
      </asp:GridView>
      <table width="100%" border="0" cellpadding="0" cellspacing="0">
        <tr>
          <td>
                    <asp:Label ID="lbError" runat="server" ForeColor="Red" Text="没有数据！" Visible="False"></asp:Label>
                    <uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" ShowType="Default" />
          </td>
        </tr>
        <tr>
          <td><div>
                    <asp:Button ID="Button4" runat="server" CssClass="buttOut" onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'"
                        Text=" 删 除 " UseSubmitBehavior="False" OnClientClick="if(!confirm('确认删除选择记录吗？')) return false;" OnClick="Button4_Click" />
                  </div></td>
              </tr>
            </table>
    </div>
    </ContentTemplate>
    </asp:UpdatePanel>
    </div>
    </form>
</body>
</html>

<script language="javascript">
	<% if (GvData.Rows.Count > 0) { %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<% } %>
</script>
