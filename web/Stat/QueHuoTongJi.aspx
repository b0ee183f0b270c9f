<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="QueHuoTongJi.aspx.cs" Inherits="Stat_QueHuoTongJi" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="../Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>缺货商品统计</title>

    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>

    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>

    <link href="../www.bravero.co_CSS/Style.css" type="text/css" rel="stylesheet" />

    <style type="text/css">
        .style4
        {
            color: #FF0000;
        }
    </style>
</head>
<script language="JavaScript">
    if (window.parent.document.getElementById("FrameMain") == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
    <div class="PageContent">
        <div class="NavigationBar">
            当前位置：统计报表-><span class="style1">缺货商品统计</span>
        </div>
        <div class="Contents">
            <table width="100%" border="0" cellpadding="0" cellspacing="0">
                <tr>
                    <td width="590px" height="34" class="Dnb">
                        &nbsp;从：
                        <asp:TextBox ID="tbBeginDate" runat="server" CssClass="input2" 
                            Width="80px"></asp:TextBox> 
                        <img src="../images/date.gif" 
                            align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbBeginDate'})" 
                        /> 
                        结束日期：<asp:TextBox ID="tbEndDate" runat="server" CssClass="input2" 
                            Width="80px"></asp:TextBox> 
                        <img src="../images/date.gif" 
                            align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbEndDate'})" 
                        /> 客户：<asp:TextBox ID="tbCo" runat="server" Width="99px"></asp:TextBox>
                        <asp:ImageButton ID="ImageButton2" runat="server" Height="16px" 
                            ImageAlign="Middle" ImageUrl="~/Images/01/contactRecord.gif" 
                            
                            OnClientClick="openwin('../Client/GetCo.aspx','780','450');return false;" 
                            ToolTip="选择客户" Width="16px" />
                        &nbsp;&nbsp;&nbsp;<asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" 
                            onclick="LinkButton2_Click"><img src="../www.bravero.co/01/search.gif" alt="" width="18" height="16" border="0" align="absmiddle"/> 查 询</asp:LinkButton>
                        <asp:LinkButton ID="LinkButton7" runat="server" CssClass="ButtLink" 
                            onclick="LinkButton7_Click"><img src="../www.bravero.co/01/Excel.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 导出Excel</asp:LinkButton>
            </td>
                </tr>
            </table>

    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td bgcolor="#3CB6E5" height="5px" ></td>
      </tr>
    </table>
    <asp:GridView ID="GvData" runat="server" Width="100%" AutoGenerateColumns="False" 
                    onrowdatabound="GvData_RowDataBound" CssClass="gridview" 
                    EnableModelValidation="True" EmptyDataText="没有数据！" 
                        onrowcreated="GvData_RowCreated">
                    <PagerSettings NextPageText="" />
                  <Columns>
                      <asp:TemplateField HeaderText="序号">
                          <ItemTemplate>
                              <asp:Label ID="Label1" runat="server"><%# Convert.ToString(Container.DataItemIndex+1)%></asp:Label>
                          </ItemTemplate>
                          <ItemStyle HorizontalAlign="Center" Width="30px" />
                      </asp:TemplateField>
                      <asp:BoundField DataField="商品编号" HeaderText="商品编号">
                          <ItemStyle Width="88px" />
                      </asp:BoundField>
                      <asp:BoundField DataField="商品名称" HeaderText="商品名称" />
                      <asp:BoundField DataField="规格" HeaderText="规格" />
                      <asp:BoundField DataField="仓库" HeaderText="仓库">
                          <ItemStyle Width="80px" />
                      </asp:BoundField>
                      <asp:BoundField DataField="数量" HeaderText="缺货数量">
                          <ItemStyle Font-Bold="True" HorizontalAlign="Center" Width="68px" />
                      </asp:BoundField>
                      <asp:BoundField DataField="日期" DataFormatString="{0:d}" HeaderText="订单日期">
                          <ItemStyle Width="80px" />
                      </asp:BoundField>
                      <asp:BoundField DataField="订单号" HeaderText="订单号">
                          <ItemStyle Width="128px" />
                      </asp:BoundField>
                      <asp:BoundField DataField="客户" HeaderText="客户名称" />
                      <asp:TemplateField HeaderText="查看">
                          <ItemTemplate>
                              <asp:HyperLink ID="HyperLink4" runat="server" Text="打印订单" 
                                  NavigateUrl='<%# "javascript:openwin2(\u0027../Shop/OrderPrint.aspx?OrderNo=" + Eval("订单号") + "\u0027,\u0027850\u0027,\u0027520\u0027)" %>' 
                                  ImageUrl="../www.bravero.co/01/icon_print.gif" align="absmiddle"></asp:HyperLink>
                              </ItemTemplate>
                                <ItemStyle HorizontalAlign="Center" Width="30px" />
                                  </asp:TemplateField>
                          <asp:TemplateField HeaderText="编辑">
                              <ItemStyle HorizontalAlign="Center" Width="30px" />
                              <ItemTemplate>
                                  <asp:HyperLink ID="HyperLink2" runat="server" ToolTip="编辑" 
                                      ImageUrl="../www.bravero.co/01/modify.gif" align="absmiddle" 
                                      NavigateUrl='<%# "javascript:openwin(\u0027../Shop/SellEdit.aspx?OrderNo="+Eval("订单号")+"\u0027,\u0027723\u0027,\u0027538\u0027)" %>'></asp:HyperLink>
                              </ItemTemplate>
                          </asp:TemplateField>
                      </Columns>
                    <RowStyle Font-Size="12pt" Height="26px" />
                </asp:GridView>
            <table width="100%" border="0" cellpadding="0" cellspacing="0" class="Dn3">
              <tr> 
                <td height="26">&nbsp;&nbsp;合计缺货数量：<strong><font color="#FF0000"><asp:Label 
                        ID="lbCount" runat="server" Text="0"></asp:Label>
                  </font></strong>&nbsp;&nbsp;</td>
                <td align="right"><div class="fenye">
                  <uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" ShowType="TwoBar" />
                </div></td>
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
