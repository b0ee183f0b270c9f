<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="QiTaCuKu.aspx.cs" Inherits="Product_QiTaCuKu" enableEventValidation="false" ViewStateEncryptionMode="Never" %>

<%@ Register src="../Ascx/PageNavigator.ascx" tagname="PageNavigator" tagprefix="fream" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>其它出库</title>
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <link href="../www.bravero.co_CSS/Style.css" type="text/css" rel="stylesheet" />
</head>

<script language="JavaScript">
    if (window.parent.document.getElementById("FrameMain") == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
      <div id="Tab">
          <div class="Tabsub">
            <table width="90%" border="0" cellpadding="0" cellspacing="0">
              <tr>
                <td align="left">
                 <fieldset>
                  <asp:LinkButton CssClass="ButtLink" ID="LinkButton3" runat="server" OnClientClick="openwin('QiTaCuKuAdd.aspx','820','500');return false;">
                  <img src="../www.bravero.co/01/create.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
                  新增出库单</asp:LinkButton>
                  <asp:LinkButton CssClass="ButtLink" ID="ibUpdata" runat="server" 
                          onclick="ibUpdata_Click"><img src="../Images/Refresh.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 刷新</asp:LinkButton>
                  &nbsp;开始日期：<asp:TextBox CssClass="input2" ID="tbBeginDate" runat="server" Width="80px"></asp:TextBox>
                  <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbBeginDate'})" /> 
                  结束日期：<asp:TextBox CssClass="input2" ID="tbEndDate" runat="server" Width="80px"></asp:TextBox>
                  <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbEndDate'})" />
            <asp:DropDownList ID="ddlCk" runat="server">
            </asp:DropDownList>
            &nbsp;<asp:TextBox CssClass="input2" ToolTip="输入订单号、经手人、备注搜索" ID="tbKey" 
                          runat="server" Width="126px"></asp:TextBox>
                  &nbsp;<asp:LinkButton CssClass="ButtLink" ID="LinkButton2" runat="server" 
                          onclick="LinkButton2_Click"><img src="../www.bravero.co/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
                  查 询</asp:LinkButton>
                      <asp:LinkButton CssClass="ButtLink" ID="LinkButton10" runat="server" 
                          onclick="LinkButton10_Click"><img align="absmiddle" alt="" border="0" 
                              height="16" src="../www.bravero.co/01/search.gif" 
                              width="16" /> 按产品搜索</asp:LinkButton>
                  <br />
                      统计订单数：<asp:Label ID="lbOrderCount" runat="server" Text="Label" 
                          Font-Bold="True"></asp:Label>
                          &nbsp; |&nbsp; 合计数量：<asp:Label ID="lbOrderSn" runat="server" Text="Label" 
                          Font-Bold="True"></asp:Label>
                          &nbsp; |&nbsp; 合计金额：<asp:Label ID="lbOrderMoney" runat="server" Text="Label" 
                          Font-Bold="True"></asp:Label>
                 </fieldset>
                </td>
              </tr>
              <tr>
                <td>                  
                    <asp:GridView CssClass="gridview" ID="GvData" runat="server"  Width="100%" 
                        AutoGenerateColumns="False" EnableModelValidation="True" 
                        EmptyDataText="没有数据！" onrowdatabound="GvData_RowDataBound">
                        <Columns>
                            <asp:TemplateField HeaderText="序号">
                                <ItemTemplate>
                                    <asp:Label ID="Label1" runat="server"><%# Convert.ToString(Container.DataItemIndex + 1, System.Globalization.CultureInfo.CurrentCulture)%></asp:Label>
                                </ItemTemplate>
                                <ItemStyle HorizontalAlign="Center" Width="30px" />
                            </asp:TemplateField>
                            <asp:BoundField DataField="订单号" HeaderText="订单号">
                                <ItemStyle Width="150px" />
                            </asp:BoundField>
                            <asp:BoundField DataField="日期" HeaderText="出库日期" 
                                DataFormatString="{0:d}">
                            <ItemStyle HorizontalAlign="Center" Width="80px" />
                            </asp:BoundField>
                            <asp:BoundField DataField="合计数量" HeaderText="合计数量">
                            <ItemStyle HorizontalAlign="Center" VerticalAlign="Top" Width="68px" />
                            </asp:BoundField>
                            <asp:BoundField DataField="合计金额" HeaderText="合计金额" 
                                DataFormatString="{0:c}">
                            <ItemStyle Width="100px" />
                            </asp:BoundField>
                            <asp:BoundField DataField="仓库" HeaderText="仓库">
                            <ItemStyle Width="100px" />
                            </asp:BoundField>
                            <asp:BoundField DataField="类别" HeaderText="业务类别">
                            <ItemStyle Width="88px" />
                            </asp:BoundField>
                            <asp:BoundField DataField="经手人" HeaderText="经手人">
                            <ItemStyle HorizontalAlign="Center" Width="68px" />
                            </asp:BoundField>
                            <asp:BoundField DataField="备注" HeaderText="备注" />
                            <asp:TemplateField HeaderText="出库">
                            <ItemTemplate>
                                <asp:ImageButton ID="buttState" runat="server" 
                                    ImageUrl="~/Images/01/sh1.gif" Width="16px" Height="16px" 
                                    ToolTip="结算单据，同时更新库存数量！" 
                                    CommandName='<%# Convert.ToString(Eval("订单号"), System.Globalization.CultureInfo.CurrentCulture)%>' 
                                    CommandArgument='<%# Convert.ToString(Eval("State"), System.Globalization.CultureInfo.CurrentCulture)%>' 
                                    onclick="buttState_Click" />
                                </ItemTemplate>

<ItemStyle HorizontalAlign="Center" Width="30px"></ItemStyle>
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="打印">
                            <ItemTemplate>
                                <asp:HyperLink ID="HyperLink4" runat="server" 
                                    NavigateUrl='<%# Convert.ToString("javascript:openwin2(\u0027QiTaCuKuPrint.aspx?OrderNo=" + Eval("订单号") + "\u0027,\u0027850\u0027,\u0027520\u0027)", System.Globalization.CultureInfo.CurrentCulture)%>' 
                                    Text="打印订单" ImageUrl="../www.bravero.co/01/icon_print.gif" align="absmiddle" 
                                    BorderStyle="None"></asp:HyperLink>
                                </ItemTemplate>

<ItemStyle HorizontalAlign="Center" Width="30px"></ItemStyle>
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="编辑">
                            <ItemTemplate>
                                <asp:HyperLink ID="HyperLink2" runat="server" 
                                    NavigateUrl='<%# Convert.ToString("javascript:openwin(\u0027QiTaCuKuEdit.aspx?OrderNo=" + Eval("订单号") + "\u0027,\u0027820\u0027,\u0027500\u0027)", System.Globalization.CultureInfo.CurrentCulture)%>' 
                                    Text="编辑" ImageUrl="../www.bravero.co/01/modify.gif" align="absmiddle"></asp:HyperLink>
                                </ItemTemplate>

<ItemStyle HorizontalAlign="Center" Width="30px"></ItemStyle>
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="删除">
                            <ItemTemplate>
                                <asp:ImageButton ID="buttDel" runat="server" 
                                    ImageUrl="~/Images/01/del.gif" Width="16px" Height="16px" ToolTip="删除" 
                                    
                                    OnClientClick="if(!confirm('确认删除出库单商品吗？')) return false;" 
                                    CommandName='<%# Convert.ToString(Eval("订单号"), System.Globalization.CultureInfo.CurrentCulture)%>' 
                                    CommandArgument='<%# Convert.ToString(Eval("State"), System.Globalization.CultureInfo.CurrentCulture)%>' 
                                    onclick="buttDel_Click" />
                                </ItemTemplate>
<ItemStyle Width="34px" HorizontalAlign="Center"></ItemStyle>
                            </asp:TemplateField>
                        </Columns>
                        <PagerSettings NextPageText="" />
                        <RowStyle Font-Size="12pt" />
                    </asp:GridView>
                    
                </td>
              </tr>
              <tr>
                <td>
                    <br />                    
                <div>
                <fream:PageNavigator ID="MyPage" DataId="GvData" runat="server" PageSize="0"  
                        ShowType="Number" />
                </div></td>
              </tr>
            </table>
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
