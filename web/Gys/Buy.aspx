<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Buy.aspx.cs" Inherits="Gys_Buy" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="../Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>进货管理</title><link href="../www.bravero.co_CSS/Style.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
</head>
<script language="JavaScript">
    if (window.parent.document.getElementById("FrameMain") == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
      <table border="0" cellspacing="0" cellpadding="0" width="100%">
           <tr>
             <td class="tableTitle ">采购订单刷选：
             开始日期：<asp:TextBox ID="tbBeginDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox>
          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" 
                onclick="WdatePicker({el:'tbBeginDate'})" /> 
          结束日期：<asp:TextBox ID="tbEndDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox>
          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" 
                onclick="WdatePicker({el:'tbEndDate'})" /> 
              <asp:TextBox ID="tbKey" runat="server" CssClass="input2" 
                    ToolTip="输入订单号、经手人、产品信息" Width="100px"></asp:TextBox>
          &nbsp;<asp:LinkButton ID="LinkButton2" 
                    runat="server" onclick="LinkButton2_Click" CssClass="ButtLink"><img src="../Images/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
          搜 索</asp:LinkButton>
              <asp:LinkButton ID="LinkButton10" runat="server" 
                    onclick="LinkButton10_Click" CssClass="ButtLink"><img align="absmiddle" alt="" border="0" 
                  height="16" src="../Images/01/search.gif" 
                  width="16" /> 按产品搜索</asp:LinkButton>
              <asp:LinkButton ID="ibUpdata" runat="server" onclick="ibUpdata_Click" 
                    style="DISPLAY:none" CssClass="ButtLink"><img src="../Images/Refresh.gif" alt="" width="16" 
                  height="16" border="0" 
                  align="absmiddle"/> 刷新</asp:LinkButton>
            </td>
      </tr>
    </table>
    <div id="MainBody">
    <asp:ScriptManager ID="ScriptManager1" runat="server">
    </asp:ScriptManager>
    <asp:UpdatePanel ID="UpdatePanel1" runat="server">
        <ContentTemplate>
            <table width="100%" border="0" cellpadding="0" cellspacing="0">
              <tr>
                <td >
                <div class="HeadPanel">
                    合计数量：<asp:Label ID="lbOrderCount" runat="server" Text="Label" Font-Bold="True"></asp:Label>
                            &nbsp;&nbsp;|&nbsp; 合计数量：<asp:Label ID="lbOrderSn" runat="server" Text="Label" Font-Bold="True"></asp:Label>
                            &nbsp;&nbsp;|&nbsp; 合计金额：<asp:Label ID="lbOrderMoney" runat="server" Text="Label" Font-Bold="True"></asp:Label>
                            &nbsp; |&nbsp; 已付款：<asp:Label ID="lbYfk" runat="server" Text="Label" Font-Bold="True"></asp:Label>
                            &nbsp; |&nbsp;&nbsp; 应付金额 ：<asp:Label ID="lbYfkHj" runat="server" Text="Label" Font-Bold="True"></asp:Label>
            <!Auto Start> 
                    <asp:GridView ID="GvData" runat="server" Width="100%" AutoGenerateColumns="False" 
                          CssClass="gridview" EnableModelValidation="True" AllowSorting="True" 
                          onrowdatabound="GvData_RowDataBound" onsorting="GvData_Sorting" 
                          onrowcreated="GvData_RowCreated" ondatabound="GvData_DataBound"> 
                          <columns> 
                            <asp:TemplateField HeaderText="序号" ItemStyle-Width="30px" 
                                  ItemStyle-HorizontalAlign="Center">
                              <ItemTemplate>
                        <asp:Label ID="Label1" runat="server"><%# Container.DataItemIndex+1 %></asp:Label>
                    </ItemTemplate> 
                              </asp:TemplateField> 
                              <asp:BoundField DataField="进货单号" ItemStyle-Width="138px" ItemStyle-HorizontalAlign="Left" ItemStyle-Wrap="True" HeaderText="采购单号" SortExpression="进货单号" ShowHeader="False" /> 
                              <asp:BoundField HeaderText="进货日期" DataField="进货日期" SortExpression="进货日期" 
                                  DataFormatString="{0:yyyy-MM-dd}" ItemStyle-Width="88px" 
                                  ItemStyle-HorizontalAlign="Center" /> 
                              <asp:BoundField DataField="数量" HeaderText="数量" SortExpression="数量" 
                                  ItemStyle-Width="50px" ItemStyle-HorizontalAlign="Center" /> 
                              <asp:BoundField DataField="订单金额" HeaderText="订单金额" DataFormatString="{0:C}" 
                                  SortExpression="订单金额" ItemStyle-Width="98px" ItemStyle-ForeColor="Red" /> 
                              <asp:BoundField DataField="已付款" HeaderText="已付款" DataFormatString="{0:C}" 
                                  SortExpression="已付款" ItemStyle-Width="80px" /> 
                              <asp:BoundField DataField="经手人" HeaderText="经手人" SortExpression="经手人" 
                                  ItemStyle-Width="60px" ItemStyle-HorizontalAlign="Center" /> 
                              <asp:BoundField DataField="供应商" HeaderText="供应商" SortExpression="供应商" /> 
                              <asp:TemplateField HeaderText="备注" SortExpression="备注">
                                <ItemTemplate>
                  <asp:Label ID="Label2" runat="server" Text ='<%# SubStr(Eval("备注").ToString(),15) %>' ToolTip='<%# Eval("备注") %>' ></asp:Label>
              </ItemTemplate> 
                              </asp:TemplateField> 
                              <asp:BoundField HeaderText="状态" DataField="状态" ItemStyle-Width="60px" 
                                  ItemStyle-HorizontalAlign="Center" /> 
                              <asp:TemplateField HeaderText="状态" Visible="false" ItemStyle-Width="30px" ItemStyle-HorizontalAlign="Center">
                              <ItemTemplate> 
              <asp:ImageButton ID="buttState" runat="server" ImageUrl="~/Images/01/sh1.gif" 
                                      Width="16px" Height="16px" ToolTip="结算单据，同时更新库存数量！" 
                                      OnClick="buttState_Click" CommandName='<%# Eval("进货单号") %>' />
            </ItemTemplate> 
                            </asp:TemplateField> 
                            <asp:TemplateField HeaderText="付款" Visible="False" ItemStyle-Width="30px" 
                                  ItemStyle-HorizontalAlign="Center" ItemStyle-VerticalAlign="Middle"> 
                              <ItemTemplate> 
              <asp:HyperLink ID="HyperLink5" runat="server" Text="销售收款" 
                                      ImageUrl="../Images/01/pur_payment.gif" align="absmiddle" 
                                      NavigateUrl='<%# "javascript:openwin(\u0027BuyJhFk.aspx?OrderNo=" + Eval("进货单号") + "&Client=" + Eval("供应商") + "&Money=" + Eval("订单金额") + "\u0027,\u0027680\u0027,\u0027468\u0027)" %>'></asp:HyperLink>
            </ItemTemplate> 
                            </asp:TemplateField> 
                            <asp:TemplateField HeaderText="打印" ItemStyle-Width="30px" 
                                  ItemStyle-HorizontalAlign="Center">
                              <ItemTemplate>
              <asp:HyperLink ID="HyperLink4" runat="server" Text="打印订单" 
                                      ImageUrl="../Images/01/icon_print.gif" align="absmiddle" 
                                      NavigateUrl='<%# "javascript:openwin2(\u0027../Product/BuyPrint.aspx?OrderNo=" + Eval("进货单号") + "\u0027,\u0027850\u0027,\u0027520\u0027)" %>'></asp:HyperLink>
            </ItemTemplate> 
                            </asp:TemplateField> 
                            <asp:TemplateField HeaderText="编辑" Visible="False" ItemStyle-Width="30px" ItemStyle-HorizontalAlign="Center">
                              <ItemTemplate> 
              <asp:HyperLink ID="HyperLink2" runat="server" Text="编辑" 
                                      ImageUrl="../Images/01/modify.gif" align="absmiddle" 
                                      NavigateUrl='<%# "javascript:openwin(\u0027BuyEdit.aspx?OrderNo=" + Eval("进货单号") + "\u0027,\u0027820\u0027,\u0027480\u0027)" %>'></asp:HyperLink>
            </ItemTemplate> 
                            </asp:TemplateField> 
                            <asp:TemplateField HeaderText="选择" Visible="False" ItemStyle-Width="30px" ItemStyle-HorizontalAlign="Center">
                              <ItemTemplate> 
              <asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("进货单号") %>' ToolTip='<%# Eval("State") %>' />
            </ItemTemplate> 
                            </asp:TemplateField> 
                            <asp:TemplateField HeaderText="操作" ItemStyle-Width="30px" 
                                  ItemStyle-HorizontalAlign="Center">
                              <ItemTemplate>
              <asp:HyperLink ID="HyperLink8" runat="server" Text="打印订单" 
                                      ImageUrl="../Images/01/09.gif" align="absmiddle" 
                                      NavigateUrl='<%# "javascript:openwin2(\u0027BuyMsg.aspx?OrderNo=" + Eval("进货单号") + "\u0027,\u0027550\u0027,\u0027520\u0027)" %>'></asp:HyperLink>
            </ItemTemplate> 
                            </asp:TemplateField> 
                        </columns> 
                        <PagerSettings NextPageText="" /> 
                        <RowStyle Height="22px" Font-Size="12pt" /> 
                    </asp:GridView> 
                    <!Auto End>
                    
                    <table border="0" align="center" cellpadding="0" cellspacing="0">
                            <tr>
                              <td><asp:Label ID="lbError" runat="server" Text="没有数据！" ForeColor="Red" Visible="False"></asp:Label></td>
                            </tr>
                    </table>
                    <uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" ShowType="Default" /></div></td>
              </tr>
            </table>
</ContentTemplate>
    </asp:UpdatePanel>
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
