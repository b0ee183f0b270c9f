<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ZuZhuang.aspx.cs" Inherits="Product_ZuZhuang" EnableEventValidation="false" ViewStateEncryptionMode="Never" Debug="true" %>

<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>商品组装</title>
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <link href="../www.bravero.co_CSS/Style.css" type="text/css" rel="stylesheet" />
</head>
<script language="JavaScript">
    if (window.parent.document.getElementById("FrameMain") == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
    <div class="main">
    <div class="r_sec">
    <table width="100%" border="0" cellpadding="0" cellspacing="0">
      <tr> 
        <td width="100%" valign="top" class="t_l_b2"> 
          <div align="center"> 
            <asp:LinkButton ID="LinkButton3" runat="server" CssClass="ButtLink" OnClientClick="openwin('ZuZhuangAdd.aspx','820','500');return false;">
				<img src="../www.bravero.co/01/create.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
          新增组装</asp:LinkButton>
            <asp:LinkButton ID="ibUpdata" runat="server" CssClass="ButtLink" onclick="ibUpdata_Click">
				<img src="../Images/Refresh.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 刷新</asp:LinkButton>
            &nbsp;&nbsp;开始日期： 
          <asp:TextBox ID="tbBeginDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox>
          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbBeginDate'})" /> 
          结束日期：
<asp:TextBox ID="tbEndDate" runat="server" CssClass="input2" Width="80px"></asp:TextBox>
          <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbEndDate'})" />
            <asp:DropDownList ID="ddlCk" runat="server" 
                  onselectedindexchanged="ddlFgs_SelectedIndexChanged">
            </asp:DropDownList>
            &nbsp; 
            <asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" OnClick="LinkButton2_Click"> 
			<img src="../www.bravero.co/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
          查 询</asp:LinkButton>
          </div>
          
              
		<div align="center" style="height:expression((document.body.clientHeight-100) < 0 ? 0 : (document.body.clientHeight-100))" style="overflow: auto">
            <asp:GridView ID="GvData" runat="server" Width="100%" 
                 AutoGenerateColumns="False" CssClass="gridview" EnableModelValidation="True" 
                 onrowdatabound="GvData_RowDataBound" EmptyDataText="没有数据！" 
                 >
                <PagerSettings NextPageText="" />
                <Columns>
                    <asp:TemplateField HeaderText="序号" >
                        <ItemStyle Width="30px" HorizontalAlign="Center" />
                        <ItemTemplate>
                            <asp:Label ID="Label1" runat="server">
                        <%# Convert.ToString(((System.Web.UI.WebControls.GridViewRow)Container).DataItemIndex + 1, System.Globalization.CultureInfo.CurrentCulture)%>
                            </asp:Label>
                    </ItemTemplate>
                    </asp:TemplateField>
                    <asp:BoundField DataField="订单号" HeaderText="订单号" >
                        <ItemStyle Width="80px" />
                        <ItemStyle Width="138px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="日期" HeaderText="组装日期" DataFormatString="{0:d}" >
                        <ItemStyle Width="90px" HorizontalAlign="Center" />
                    </asp:BoundField>
                    <asp:BoundField DataField="数量" HeaderText="数量" >
                        <ItemStyle Width="50px" HorizontalAlign="Center" />
                    </asp:BoundField>
                    <asp:BoundField DataField="商品编号" HeaderText="商品编号" >
                        <ItemStyle Width="100px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="商品名称" HeaderText="被组装商品" />
                    <asp:BoundField DataField="单位" HeaderText="单位" >
                        <ItemStyle Width="38px" HorizontalAlign="Center" />
                    </asp:BoundField>
                    <asp:BoundField DataField="仓库" HeaderText="仓库" />
                    <asp:BoundField DataField="经手人" HeaderText="经手人" >
                        <ItemStyle Width="80px" HorizontalAlign="Center" />
                    </asp:BoundField>
                    <asp:BoundField DataField="备注" HeaderText="备注" Visible="False" />
                    <asp:TemplateField HeaderText="编辑" Visible="False">
                        <ItemStyle Width="34px" HorizontalAlign="Center" />
                        <ItemTemplate>
                            <asp:HyperLink ID="HyperLink2" runat="server" Text="编辑" 
                                ImageUrl="../www.bravero.co/01/modify.gif" align="absmiddle" 
                                NavigateUrl='<%# Convert.ToString("javascript:openwin(\u0027KcdbEdit.aspx?OrderNo=" + Eval("订单号") + "\u0027,\u0027723\u0027,\u0027470\u0027)", System.Globalization.CultureInfo.CurrentCulture) %>'></asp:HyperLink>
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="查看">
                        <ItemStyle Width="30px" HorizontalAlign="Center" />
                        <ItemTemplate>
                            <asp:HyperLink ID="HyperLink4" runat="server" Text="打印订单" 
                                ImageUrl="../www.bravero.co/01/icon_print.gif" align="absmiddle" BorderStyle="None" 
                                NavigateUrl='<%# Convert.ToString("javascript:openwin2(\u0027ZuZhuangPrint.aspx?OrderNo=" + Eval("订单号") + "\u0027,\u0027850\u0027,\u0027520\u0027)", System.Globalization.CultureInfo.CurrentCulture) %>'></asp:HyperLink>
                        </ItemTemplate>
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="删除">
                        <ItemTemplate>
                            <asp:ImageButton ID="buttDel" runat="server" ImageUrl="~/Images/01/del.gif" 
                                Width="16px" Height="16px" onclick="buttDel_Click" ToolTip="删除" 
                                CommandName='<%# Convert.ToString(Eval("订单号"), System.Globalization.CultureInfo.CurrentCulture) %>'  
                                OnClientClick="if(!confirm('确认删除已组装商品吗？同时将更新商品库存数')) return false;">
                            </asp:ImageButton>
                        </ItemTemplate>
                        <ItemStyle Width="34px" HorizontalAlign="Center" />
                    </asp:TemplateField>
                </Columns>
                <RowStyle Font-Size="12pt" />
            </asp:GridView>
                <uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" 
                    PageSize="0" ShowType="LHB" /></div></td>
       </tr>
     </table>
    </div>
  </div>
    </form>
</body>
</html>
<script language="javascript">
	<%if (GvData.Rows.Count > 0){%>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<%}%>
</script>
