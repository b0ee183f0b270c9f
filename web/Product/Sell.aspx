<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Sell.aspx.cs" Inherits="Product_Sell" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<%@ Register src="../Ascx/PageNavigator.ascx" tagname="PageNavigator" tagprefix="uc1" %>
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
<body><form id="form1" runat="server">
    <asp:LinkButton ID="LinkButton3" runat="server" CssClass="ButtLink" 
        OnClientClick="openwin('SellAdd.aspx','823','480');return false" PostBackUrl="#" ><img src="../www.bravero.co/01/create.gif" alt="" 
            width="16" height="16" border="0" align="absmiddle"/> 添加销售单</asp:LinkButton>&nbsp;
    <asp:LinkButton ID="LinkButton9" runat="server" CssClass="ButtLink" 
        OnClientClick="openwin3('SellPos.aspx','920','570');return false" PostBackUrl="#" >
        <img align="absmiddle" alt="" border="0" height="16" 
                src="../www.bravero.co/01/saleorder.gif" width="16" /> 零售销售
            </asp:LinkButton>&nbsp;
    <asp:LinkButton ID="LinkButton4" runat="server" CssClass="ButtLink" 
        onclick="LinkButton4_Click" ><img src="../www.bravero.co/01/application_view_list.png" alt="" 
            height="16" border="0" align="absmiddle"/> 销售退货 </asp:LinkButton>&nbsp;
    <asp:LinkButton ID="LinkButton22" runat="server" CssClass="ButtLink" PostBackUrl="#" 
            onclick="LinkButton22_Click">
        <img 
                align="absmiddle" alt="" 
                border="0" height="16" 
                src="../www.bravero.co/01/pur_payment.gif" width="16" /> 合并收款</asp:LinkButton>
            
            <asp:LinkButton ID="LinkButton8" runat="server" CssClass="ButtLink" 
            onclick="LinkButton18_Click">
        <img align="absmiddle" 
                alt="" border="0" height="16" 
                src="../www.bravero.co/01/saleorderpage.gif" /> 报价单 </asp:LinkButton>
            &nbsp;<asp:LinkButton ID="LinkButton12" runat="server" CssClass="ButtLink" 
            onclick="LinkButton12_Click"><img src="../www.bravero.co/01/07.gif" alt="" height="16" width="16" border="0" align="absmiddle"/> 日销售分析</asp:LinkButton>
            <asp:LinkButton ID="LinkButton13" runat="server" CssClass="ButtLink" 
            onclick="LinkButton13_Click">
        <img align="absmiddle" 
                alt="" border="0" 
                height="18" src="../www.bravero.co/01/transfer.gif" 
                width="30" />对帐单</asp:LinkButton>
                <asp:LinkButton ID="LinkButton11" runat="server" CssClass="ButtLink" 
            onclick="LinkButton8_Click"><img src="../www.bravero.co/01/import.gif" alt="" height="16" border="0" align="absmiddle"/> 转采购单 </asp:LinkButton>
    <asp:LinkButton ID="LinkButton7" runat="server" CssClass="ButtLink" 
            onclick="LinkButton7_Click"><img src="../www.bravero.co/01/Excel.gif" alt="" 
                width="16" height="16" 
                border="0" align="absmiddle"/> 导出Excel</asp:LinkButton> 
        <asp:LinkButton 
        ID="LinkButton23" runat="server" CssClass="ButtLink" 
            onclick="LinkButton23_Click"><img src="../www.bravero.co/01/Excel.gif" alt="" 
                width="16" height="16" 
                border="0" align="absmiddle"/> 导出订单</asp:LinkButton>
            
            <asp:LinkButton ID="LinkButton19" runat="server" CssClass="ButtLink" 
            onclick="LinkButton19_Click">
        <img align="absmiddle" 
                alt="" border="0" height="16" 
                src="../www.bravero.co/01/icon_print.gif" width="16" /> 连续打印 </asp:LinkButton>
            &nbsp;<asp:LinkButton ID="ibUpdata0" 
            runat="server" CssClass="ButtLink" 
            onclick="ibUpdata_Click"><img src="../Images/Refresh.gif" alt="" width="16" 
                height="16" border="0" 
                align="absmiddle"/> 刷新</asp:LinkButton> 
          </td>
      </tr>
    </table>
    <div id="MainBody">
        <asp:ScriptManager ID="ScriptManager1" runat="server">
        </asp:ScriptManager>
    <asp:UpdatePanel id="UpdatePanel1" runat="server">
        <contenttemplate>
                <asp:Label ID="lbOrderCount" runat="server" Font-Bold="True" Text="Label"></asp:Label>&nbsp;| 合计数量： <asp:Label 
                    ID="lbOrderSn" runat="server" Font-Bold="True" Text="Label"></asp:Label>&nbsp;| 合计金额： <asp:Label 
                    ID="lbOrderMoney" runat="server" Font-Bold="True" Text="Label"></asp:Label>&nbsp; | 合计应收：<asp:Label ID="lbHjWsk" runat="server" 
                    Font-Bold="True" Text="Label"></asp:Label>
            从：<asp:TextBox ID="tbBeginDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox>
          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbBeginDate'})" /> 
          结束日期：<asp:TextBox ID="tbEndDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox>
          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbEndDate'})" /><asp:DropDownList 
                    ID="ddlCk" runat="server" CssClass="input3" Width="100px">
            </asp:DropDownList>
        &nbsp;<asp:DropDownList ID="ddlBm" runat="server">
            </asp:DropDownList>
            &nbsp;<asp:DropDownList ID="ddlType" runat="server">
            <asp:ListItem>--所有订单--</asp:ListItem>
            <asp:ListItem>未发货未收款</asp:ListItem>
            <asp:ListItem>已发货未收款</asp:ListItem>
            <asp:ListItem>未发货已收款</asp:ListItem>
            <asp:ListItem>已发货已收款</asp:ListItem>
            </asp:DropDownList>
              &nbsp; 搜索：<asp:TextBox ID="tbCo" runat="server" Width="138px"></asp:TextBox>
              <asp:ImageButton ID="ImageButton2" runat="server" Height="16px" 
                      ImageAlign="Middle" ImageUrl="~/Images/01/contactRecord.gif" 
                      OnClientClick="openwin('../Client/GetCo.aspx','780','450');return false;" ToolTip="选择客户" 
                      Width="16px" />
              &nbsp; &nbsp;<asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" 
            onclick="LinkButton2_Click"><img src="../www.bravero.co/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 搜索</asp:LinkButton>
              <asp:LinkButton ID="LinkButton10" runat="server" CssClass="ButtLink" 
            onclick="LinkButton10_Click">
                  <img align="absmiddle" alt="" border="0" 
                  height="16" src="../www.bravero.co/01/search.gif" 
                  width="16" /> 按产品搜索</asp:LinkButton>
              <asp:LinkButton ID="ibUpdata" runat="server" style="DISPLAY:none" 
            CssClass="ButtLink" onclick="ibUpdata_Click"><img src="../Images/Refresh.gif" alt="" width="16" 
                  height="16" border="0" 
                  align="absmiddle"/> 刷新</asp:LinkButton>
            </td>
        </tr>
      </table>
      <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td bgcolor="#3CB6E5" height="5px" ></td>
      </tr>
    </table>
            <asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" 
                Width="100%" CssClass="gridview" EnableModelValidation="True" 
                onrowdatabound="GvData_RowDataBound" AllowSorting="True" 
                onsorting="GvData_Sorting" ondatabound="GvData_DataBound" 
                onrowcreated="GvData_RowCreated">
                <PagerSettings NextPageText="" />
                <RowStyle Font-Size="12pt" Height="22px" />
                <Columns>
                    <asp:TemplateField HeaderText="序号"><ItemTemplate> 
                        <asp:Label ID="Label1" runat="server"><%#Convert.ToString(Container.DataItemIndex + 1)%></asp:Label>     
                    </ItemTemplate><ItemStyle HorizontalAlign="Center" Width="30px" /> </asp:TemplateField> 
                    <asp:BoundField DataField="销售单号" HeaderText="销售单号" 
                        SortExpression="销售单号" >
<ItemStyle HorizontalAlign="Left" Width="138px" Wrap="True" />
</asp:BoundField>
                    <asp:BoundField HeaderText="销售日期" DataField="销售日期" 
                        SortExpression="销售日期" DataFormatString="{0:yyyy-MM-dd}" >
<ItemStyle HorizontalAlign="Center" Width="88px" />
</asp:BoundField>
                    <asp:BoundField DataField="数量" HeaderText="数量" SortExpression="数量" >
<ItemStyle HorizontalAlign="Center" Width="50px" />
</asp:BoundField>
                    <asp:BoundField DataField="订单金额" HeaderText="订单金额" 
                        DataFormatString="{0:C}" SortExpression="订单金额" >
<ItemStyle ForeColor="Red" Width="98px" />
</asp:BoundField>
                    <asp:BoundField DataField="已收款" HeaderText="已收款" DataFormatString="{0:C}" >
<ItemStyle Width="80px" />
</asp:BoundField>
                    <asp:BoundField DataField="经手人" HeaderText="经手人" SortExpression="经手人" ><ItemStyle HorizontalAlign="Center" Width="60px" />
</asp:BoundField>
                    <asp:BoundField DataField="客户名称" HeaderText="客户名称" 
                        SortExpression="客户名称" />
                    <asp:TemplateField HeaderText="备注" SortExpression="备注">
                        <ItemTemplate>
                  <asp:Label ID="Label2" runat="server" 
                                Text='<%# Convert.ToString(SubStr(Eval("备注").ToString(),15)) %>' 
                                ToolTip='<%# Convert.ToString(Eval("备注")) %>'>
                </asp:Label>
              </ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="财审" SortExpression="财审"><ItemTemplate> 
              <asp:ImageButton ID="buttCwState" runat="server" 
                    CommandArgument='<%# Convert.ToString(Eval("财审")) %>' 
                    CommandName='<%# Convert.ToString(Eval("销售单号")) %>' Height="16px" 
                    ImageUrl="~/Images/01/sh1.gif" OnClick="buttCwState_Click" Width="16px" /> 
            </ItemTemplate><ItemStyle HorizontalAlign="Center" Width="30px" /> </asp:TemplateField> 
                    <asp:TemplateField HeaderText="出库"><ItemTemplate> 
              <asp:ImageButton ID="buttState" runat="server" 
                    CommandArgument='<%# Convert.ToString(Eval("State")) %>' 
                    CommandName='<%# Convert.ToString(Eval("销售单号")) %>' Height="16px" 
                    ImageUrl="~/Images/01/sh1.gif" OnClick="buttState_Click" Width="16px" 
                    ToolTip="结算单据，同时更新库存数量！" /> 
            </ItemTemplate><ItemStyle HorizontalAlign="Center" Width="30px" /> </asp:TemplateField> 
                    <asp:TemplateField HeaderText="收款"><ItemTemplate> 
              <asp:HyperLink ID="HyperLink5" runat="server" 
                    ImageUrl='<%# Convert.ToString(FunClass.StrToFloat(Eval("订单金额").ToString(), 0) > FunClass.StrToFloat(Eval("已收款").ToString(), 0) ? "../www.bravero.co/01/pur_payment.gif" : "../www.bravero.co/01/pur_payment2.gif")%>' 
                    NavigateUrl='<%# Convert.ToString("javascript:openwin(\u0027SellXsSk.aspx?OrderNo=" + Eval("销售单号") + "&Client=" + HttpUtility.UrlEncode(Convert.ToString(Eval("客户名称")), Request.ContentEncoding).Replace("%", "%25").Replace("\u0027", "%2527") + "&Money=" + Eval("订单金额") + "\u0027,\u0027680\u0027,\u0027468\u0027)")%>' 
                    Text="销售收款" align="absmiddle" ></asp:HyperLink> 
            </ItemTemplate><ItemStyle HorizontalAlign="Center" VerticalAlign="Middle" 
                            Width="30px" /> </asp:TemplateField> 
                    <asp:TemplateField HeaderText="提醒"><ItemTemplate> 
              <asp:HyperLink ID="HyperLink6" runat="server" 
                    NavigateUrl='<%# Convert.ToString("javascript:openwin(\u0027TongZhi.aspx?OrderNo=" +  Eval("销售单号") + "\u0027,\u0027620\u0027,\u0027460\u0027)")%>' 
                    ImageUrl="../www.bravero.co/01/11.gif" ToolTip="短信/邮件通知" align="absmiddle" />
            </ItemTemplate><ItemStyle HorizontalAlign="Center" Width="30px" /> </asp:TemplateField> 
                    <asp:TemplateField HeaderText="打印"><ItemTemplate> 
                
                <img src="../Images/print/01.gif" width="17" height="18" align="absmiddle" style="cursor:pointer" onclick=<%# Convert.ToString("javascript:openwin2(\'SellPrint.aspx?OrderNo=" + Eval("销售单号") + "\',\'850\',\'520\')")%> /> 

                <img src="../Images/print/02.gif" width="17" height="18" align="absmiddle" style="cursor:pointer" onclick=<%# Convert.ToString("javascript:openwin2(\'SellPrintPhd.aspx?OrderNo=" + Eval("销售单号") + "\',\'850\',\'520\')")%> /> 

                <img src="../Images/print/03.gif" width="17" height="18" align="absmiddle" style="cursor:pointer" onclick=<%# Convert.ToString("javascript:openwin2(\'../Function/KdPrint.aspx?OrderNo=" + Eval("销售单号") + "\',\'900\',\'620\')")%> /> 

              
            </ItemTemplate> 
            
            <ItemStyle Width="65px" /> </asp:TemplateField> 
            
            <asp:TemplateField HeaderText="配货" Visible="False"><ItemTemplate> 
              <asp:HyperLink ID="HyperLink8" runat="server" 
                    NavigateUrl='<%# Convert.ToString("javascript:openwin2(\u0027SellPrintPhd.aspx?OrderNo=" +  Eval("销售单号") + "\u0027,\u0027850\u0027,\u0027520\u0027)")%>' 
                    Text="打印订单" ImageUrl="../www.bravero.co/01/icon_print.gif" align="absmiddle" />
            </ItemTemplate><ItemStyle HorizontalAlign="Center" Width="30px" /> </asp:TemplateField> 
                    <asp:TemplateField HeaderText="编辑"><ItemTemplate> 
              <asp:HyperLink ID="HyperLink2" runat="server" 
                    NavigateUrl='<%# Convert.ToString("javascript:openwin(\u0027SellEdit.aspx?OrderNo=" + Eval("销售单号") + "\u0027,\u0027823\u0027,\u0027480\u0027)")%>' 
                    Text="编辑" ImageUrl="../www.bravero.co/01/modify.gif" align="absmiddle" />
            </ItemTemplate><ItemStyle HorizontalAlign="Center" Width="30px" /> </asp:TemplateField> 
                    <asp:TemplateField HeaderText="选择"><ItemTemplate> 
              <asp:CheckBox ID="chkDelete" runat="server" 
                    CssClass='<%# Convert.ToString(Eval("销售单号")) %>' 
                    ToolTip='<%# Convert.ToString(Eval("State")) %>' />
            </ItemTemplate><ItemStyle HorizontalAlign="Center" Width="30px" /> </asp:TemplateField> 
                </Columns>
            </asp:GridView> <asp:Label ID="lbError" runat="server" ForeColor="Red" Text="没有数据！" Visible="False"></asp:Label>
                      
                    <uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" 
                ShowType="Default" />
                  
            <table width="100%" border="0" cellspacing="1" cellpadding="0">
              <tr height="30">
                <td><div align="left">&nbsp;
                    <asp:Button ID="Button4" runat="server" CssClass="buttOut" 
                        onClick="Button4_Click" onMouseOut="this.className='buttOut'" 
                        onMouseOver="this.className='buttOver'" OnClientClick="if(!confirm('确认删除选择记录吗？')) return false;" Text=" 删 除 " UseSubmitBehavior="False" />
                  </div></td>
              </tr>
            </table>
        </contenttemplate>
    </asp:UpdatePanel>  
    </div>
    </div>
</form>
</body>
</html>
<script language="javascript">
	<%if (GvData.Rows.Count > 0)
    { %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<%} %>
</script>
