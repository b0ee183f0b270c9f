<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Index.aspx.cs" Inherits="Product_Index" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<title>库存管理</title>
<script type="text/javascript" src="../www.stock.example_CSS/FunScript.js"></script>
<link href="../www.stock.example_CSS/Style.css" type="text/css" rel="stylesheet" />
<script language="JavaScript" src="../www.stock.example_CSS/dtree.js"></script>
</head>
<body>
<form id="form1" runat="server">
    <table width="100%" height="37" border="0" cellpadding="0" cellspacing="0" background="../Images/j04.jpg" style="margin-bottom:8px;" >
      <tr>
        <td height="37" style="PADDING-Left:12px;PADDING-bottom:2px;PADDING-Top:0px;">
            <asp:LinkButton ID="LinkButton3" runat="server" CssClass="ButtLink" OnClick="LinkButton3_Click"><img src="../www.stock.example/01/create.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 添加商品</asp:LinkButton>&nbsp;<asp:LinkButton ID="LinkButton9" runat="server" CssClass="ButtLink" OnClientClick="openwin('../www.stock.example_System/ProductTree.aspx','650','460');return false" PostBackUrl="#"><img src="../www.stock.example/01/preview-right.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 商品分类</asp:LinkButton>&nbsp;<asp:LinkButton ID="LinkButton8" runat="server" CssClass="ButtLink" Visible="false" OnClick="LinkButton8_Click"><img src="../www.stock.example/01/03.gif" alt=""  border="0" height="16" align="absmiddle"/> 预警</asp:LinkButton>
            <asp:LinkButton ID="LinkButton1" runat="server" CssClass="ButtLink" OnClick="LinkButton1_Click"><img src="../www.stock.example/01/table_refresh.png" alt=""  border="0" width="16" height="16" align="absmiddle"/> 调拨单</asp:LinkButton>
            <asp:LinkButton ID="LinkButton11" runat="server" CssClass="ButtLink" OnClick="LinkButton11_Click"><img align="absmiddle" alt="" border="0" 
                height="16" src="../www.stock.example/01/08.gif" 
                width="25" /> 盘点单</asp:LinkButton>
            <asp:LinkButton ID="LinkButton14" runat="server" CssClass="ButtLink" ToolTip="商品拆分" Visible="false" OnClick="LinkButton14_Click"><img align="absmiddle" alt="" 
                border="0" height="16" 
                src="../www.stock.example/01/rss_delete.gif" 
                width="16" /> 拆分</asp:LinkButton>
            <asp:LinkButton ID="LinkButton15" runat="server" CssClass="ButtLink" ToolTip="商品组装" Visible="false" OnClick="LinkButton15_Click"><img align="absmiddle" alt="" 
                border="0" height="16" 
                src="../www.stock.example/01/rss_add.gif" width="16" /> 组装</asp:LinkButton>
            <asp:LinkButton ID="LinkButton6" runat="server" CssClass="ButtLink" OnClientClick="openwin2('ProdPrint.aspx','850','520');;return false"><img src="../www.stock.example/01/icon_print.gif" alt=""  border="0" align="absmiddle"/> 打印</asp:LinkButton>
            <asp:LinkButton ID="LinkButton10" runat="server" CssClass="ButtLink" OnClientClick="openwin('CommDr.aspx','460','286');;return false"><img src="../www.stock.example/01/details.gif" alt=""  border="0" align="absmiddle"/> 导入</asp:LinkButton>
            <asp:LinkButton ID="LinkButton7" runat="server" CssClass="ButtLink" OnClick="LinkButton7_Click"><img src="../www.stock.example/01/Excel.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 导出Excel</asp:LinkButton>
            <asp:LinkButton ID="LinkButton13" runat="server" CssClass="ButtLink" OnClientClick="openwin2('CommClientPrice.aspx','800','520');;return false"><img 
                align="absmiddle" alt="" border="0" 
                src="../www.stock.example/01/customerManager.gif" /> 客户指定价</asp:LinkButton>
            <asp:LinkButton ID="LinkButton16" runat="server" CssClass="ButtLink" OnClientClick="openwin2('CommClientPrice2.aspx','800','520');;return false" Visible="false"><img 
                align="absmiddle" alt="" border="0" 
                src="../www.stock.example/01/customerManager.gif" /> 客户销售报价</asp:LinkButton>
            <asp:LinkButton ID="LinkButton18" runat="server" CssClass="ButtLink" OnClientClick="openwin('CommCopy.aspx','660','520');return false"><img 
                align="absmiddle" alt="" border="0" 
                src="../www.stock.example/01/pur_payment.gif" /> 批量设置</asp:LinkButton>
        </td>
      </tr>
    </table>
    <div>
      <table width="100%" border="0" cellpadding="0" cellspacing="0">
        <tr>
          <td valign="top"><%=MyTree %></td>
          <td valign="top">
            <table width="100%" border="0" cellpadding="0" cellspacing="0">
              <tr>
                <td>
                          <asp:DropDownList ID="ddlCk" runat="server" AutoPostBack="True" Font-Names="宋体" OnSelectedIndexChanged="ddlCk_SelectedIndexChanged">
                          </asp:DropDownList>
                        &nbsp;
                          <asp:DropDownList ID="ddlType" runat="server" AutoPostBack="True" Font-Names="宋体" Width="88px" OnSelectedIndexChanged="ddlCk_SelectedIndexChanged">
                              <asp:ListItem Selected="True">所有类别</asp:ListItem>
                              <asp:ListItem>上架商品</asp:ListItem>
                              <asp:ListItem>下架商品</asp:ListItem>
                              <asp:ListItem>推荐商品</asp:ListItem>
                              <asp:ListItem>促销商品</asp:ListItem>
                              <asp:ListItem>新品上架</asp:ListItem>
                              <asp:ListItem>积分礼品</asp:ListItem>
                              <asp:ListItem>缺货商品</asp:ListItem>
                          </asp:DropDownList>
                        &nbsp;<asp:DropDownList ID="ddlPp" runat="server" Font-Names="宋体">
                          </asp:DropDownList>
&nbsp;<asp:TextBox ID="tbCo" runat="server" CssClass="input2" Width="128px"></asp:TextBox> 
            <asp:ImageButton ID="ImageButton2" runat="server" Height="16px" ImageAlign="Middle" ImageUrl="~/Images/01/contactRecord.gif" OnClientClick="openwin('../Client/GetCoGys.aspx','780','450');return false;" ToolTip="选择客户" Width="16px" />
          &nbsp;<asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" OnClick="Button1_Click"><img src="../www.stock.example/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 搜 索</asp:LinkButton>
            <asp:LinkButton ID="ibUpdata" runat="server" CssClass="ButtLink" OnClick="ibUpdata_Click"><img src="../Images/Refresh.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 刷新</asp:LinkButton>
                </td>
              </tr>
              <tr>
                <td>
            <asp:GridView ID="GvData" runat="server" Width="100%" AutoGenerateColumns="False" CssClass="gridview" EnableModelValidation="True" AllowSorting="True" OnRowDataBound="GvData_RowDataBound" OnSorting="GvData_Sorting" OnRowCreated="GvData_RowCreated" OnDataBound="GvData_DataBound">
                <Columns>
                    <asp:TemplateField HeaderText="序号">
                        <ItemTemplate>
                        <asp:Label ID="Label1" runat="server"><%# Container.DataItemIndex + 1 %></asp:Label>
                    </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="30px" />
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="图片" SortExpression="缩略图">
                        <ItemTemplate>
				<img src="<%# "../" + Eval("缩略图") %>" width="50" height="50" border="0" onload="DrawImage(this)" onClick="openwin('PicShow.aspx?ID=<%# Eval("ID") %>','680','520');" style="cursor:pointer" >
              </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="54px" Height="50px" />
                    </asp:TemplateField>
                    <asp:BoundField DataField="商品编号" HeaderText="商品编号" SortExpression="商品编号">
                        <ItemStyle Width="68px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="商品名称" HeaderText="商品名称" SortExpression="商品名称" />
                    <asp:TemplateField HeaderText="规格" SortExpression="规格">
                        <ItemTemplate>
                        <asp:Label ID="Label2" runat="server" Text='<%# SubStr(Eval("规格").ToString(), 20) %>'></asp:Label>
                    </ItemTemplate>
                    </asp:TemplateField>
                    <asp:BoundField DataField="销售价格" HeaderText="销售价格" DataFormatString="{0:F2}" SortExpression="销售价格">
                        <ItemStyle Width="66px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="成本价格" HeaderText="成本价格" DataFormatString="{0:F2}" SortExpression="成本价格">
                        <ItemStyle Width="66px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="库存数" HeaderText="库存数" SortExpression="库存数">
                        <ItemStyle Width="50px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="计量单位" HeaderText="单位" SortExpression="计量单位">
                        <ItemStyle HorizontalAlign="Center" Width="34px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="仓库" HeaderText="仓库" SortExpression="仓库">
                        <ItemStyle HorizontalAlign="Center" Width="66px" />
                    </asp:BoundField>
                    <asp:BoundField DataField="供应商" HeaderText="供应商" SortExpression="供应商" />
                    <asp:BoundField DataField="备注" HeaderText="备注" Visible="False" />
                    <asp:BoundField DataField="点击量" HeaderText="点击量" SortExpression="点击量">
                        <ItemStyle Width="38px" />
                    </asp:BoundField>
                    <asp:TemplateField HeaderText="指定价">
                        <ItemTemplate>
                        <a href="#" onclick='<%# "SetComm(" + Eval("ID") + ");return false;" %>'>客户</a>
                    </ItemTemplate>
                        <ItemStyle Width="38px" HorizontalAlign="Center" />
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="上架" SortExpression="上架">
                        <ItemTemplate>
                    <asp:LinkButton ID="lbState" runat="server" ToolTip="商品状态" CommandName='<%# Eval("上架") %>' CommandArgument='<%# Eval("ID") %>' OnClick="lbState_Click">正常</asp:LinkButton>
                </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="30px" />
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="编辑">
                        <ItemTemplate> 
              <asp:ImageButton ID="ibEdit" runat="server" ImageUrl="../www.stock.example/01/modify.gif" CommandName='<%# Eval("ID") %>' OnClick="ibEdit_Click" />
            </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="30px" />
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="明细" Visible="False">
                        <ItemTemplate> 
              <asp:HyperLink ID="HyperLink3" runat="server" Text="商品明细" ImageUrl="../www.stock.example/01/relating.gif" align="absmiddle" NavigateUrl='<%# "../Stat/CommMx.aspx?CommBh=" + Eval("商品编号") + "&CommMc=" + Eval("商品名称") + "&CK=" + Eval("仓库") %>'></asp:HyperLink>
            </ItemTemplate>
                        <ItemStyle HorizontalAlign="Center" Width="30px" />
                    </asp:TemplateField>
                    <asp:TemplateField HeaderText="选择">
                        <ItemTemplate> 
              <asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("ID") %>' />
            </ItemTemplate>
                        <ItemStyle Width="30px" HorizontalAlign="Center" />
                    </asp:TemplateField>
                </Columns>
                <PagerSettings NextPageText="" />
                <RowStyle Font-Size="12pt" Height="25px" />
            </asp:GridView>
            <table width="100%" border="0" cellpadding="0" cellspacing="0" class="Dn3">
              <tr> 
                <td height="26">&nbsp;&nbsp;商品种类：<strong><asp:Label ID="lbCount" runat="server" Text="0"></asp:Label>
                    &nbsp; &nbsp;&nbsp;</strong>合计库存：<strong><asp:Label ID="lbSum" runat="server" Text="0"></asp:Label>
                    </strong>&nbsp;&nbsp; &nbsp;合计库存成本：<strong><asp:Label ID="lbCb" runat="server" Text="0"></asp:Label>
                    </strong></td>
              </tr>
            </table>
            <table width="100%" border="0" cellpadding="0" cellspacing="0">
              <tr>
                <td><asp:Label ID="lbError" runat="server" ForeColor="Red" Text="没有数据！" Visible="False"></asp:Label>
                    <uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" ShowType="0" />
                </td>
              </tr>
            </table>
            <table width="100%" border="0" cellpadding="0" cellspacing="0">
              <tr>
                <td><div><asp:Button ID="Button4" runat="server" CssClass="buttOut" onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" Text=" 删 除 " UseSubmitBehavior="False" OnClientClick="if(!confirm('确认删除选择记录吗？')) return;" OnClick="Button4_Click" />
                  </div></td>
              </tr>
            </table></td>
        </tr>
      </table>
    </div>

    </form>
</body>
</html>
<script language="javascript">
	<% if (GvData.Rows.Count > 0) { %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<% } %>
</script>
