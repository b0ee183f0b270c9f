<%@ Page Language="C#" AutoEventWireup="true" Inherits="Gys_Index" CodeBehind="Index.aspx.cs" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register src="../Ascx/PageNavigator.ascx" tagname="PageNavigator" tagprefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<title>库存管理</title>
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
<link rel="stylesheet" type="text/css" href="../www.bravero.co_CSS/Style.css" />
<script language="JavaScript" src="../www.bravero.co_CSS/dtree.js"></script>
</head>
<body>
<form runat="server" id="form1">
    <table width="100%" height="37" border="0" cellpadding="0" cellspacing="0" background="../Images/j04.jpg" style="margin-bottom:8px;" >
      <tr>
        <td height="37" style="PADDING-Left:12px;PADDING-bottom:2px;PADDING-Top:0px;">
            <asp:LinkButton ID="LinkButton3" runat="server" CssClass="ButtLink" 
                onclick="LinkButton3_Click"><img src="../www.bravero.co/01/create.gif" alt="" width="16" height="16" border="0" align="absmiddle" /> 添加商品</asp:LinkButton>&nbsp;&nbsp;<asp:LinkButton ID="LinkButton8" runat="server" CssClass="ButtLink" 
                        onclick="LinkButton8_Click" Visible="False"><img src="../www.bravero.co/01/03.gif" alt=""  border="0" height="16" align="absmiddle"/> 库存预警</asp:LinkButton>
            <asp:LinkButton ID="LinkButton10" runat="server" CssClass="ButtLink" 
                        OnClientClick="openwin('CommDr.aspx','460','286');;return false"><img src="../www.bravero.co/01/details.gif" alt=""  border="0" align="absmiddle"/> 导入商品</asp:LinkButton>
            <asp:LinkButton ID="LinkButton7" runat="server" CssClass="ButtLink" 
                        onclick="LinkButton7_Click"><img src="../www.bravero.co/01/Excel.gif" alt="" width="16" height="16" border="0" align="absmiddle" /> 导出Excel</asp:LinkButton>
            <%=MyTree %>
              <asp:DropDownList ID="ddlCk" runat="server" Font-Names="宋体"  
                Visible="False" AutoPostBack="True" 
                onselectedindexchanged="ddlCk_SelectedIndexChanged">
            </asp:DropDownList>
                        &nbsp;
                          <asp:DropDownList ID="ddlType" runat="server" Font-Names="宋体"  Width="88px" 
                Visible="False" AutoPostBack="True" 
                onselectedindexchanged="ddlCk_SelectedIndexChanged">
                <asp:ListItem Selected="True">所有类别</asp:ListItem>
                <asp:ListItem>上架商品</asp:ListItem>
                <asp:ListItem>下架商品</asp:ListItem>
                <asp:ListItem>推荐商品</asp:ListItem>
                <asp:ListItem>促销商品</asp:ListItem>
                <asp:ListItem>新品上架</asp:ListItem>
                <asp:ListItem>积分礼品</asp:ListItem>
                <asp:ListItem>缺货商品</asp:ListItem>
            </asp:DropDownList>
                        &nbsp;<asp:DropDownList ID="ddlPp" runat="server" Font-Names="宋体"  
                Visible="False"></asp:DropDownList>
&nbsp;<asp:TextBox ID="tbKey" runat="server" CssClass="input2" Width="128px"></asp:TextBox> 
          &nbsp;<asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" 
                OnClick="Button1_Click"><img src="../www.bravero.co/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle" /> 搜 索</asp:LinkButton>
            <asp:LinkButton ID="ibUpdata" runat="server" CssClass="ButtLink" 
                onclick="ibUpdata_Click"><img src="../Images/Refresh.gif" alt="" width="16" height="16" border="0" align="absmiddle" /> 刷新</asp:LinkButton>

            <div style=" padding-left:12px; padding-top:5px;">
                    <asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" 
                        CssClass="gridview" EnableModelValidation="True" AllowSorting="True" 
                        onrowdatabound="GvData_RowDataBound" onsorting="GvData_Sorting" 
                        onrowcreated="GvData_RowCreated" ondatabound="GvData_DataBound" 
                        Width="100%">
                        <Columns>
                            <asp:TemplateField HeaderText="序号">
                                <ItemTemplate>
                                    <asp:Label ID="Label1" runat="server"><%# Convert.ToString(Container.DataItemIndex + 1, System.Globalization.CultureInfo.CurrentCulture) %></asp:Label>
                                </ItemTemplate>
                                <ItemStyle HorizontalAlign="Center" Width="30px" />
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="图片" SortExpression="缩略图">
                                <ItemTemplate>
				<img src="<%# "../" + Eval("缩略图") %>" width="50" height="50" border="0" onload="DrawImage(this)" onClick="openwin('../Product/PicShow.aspx?ID=<%# Eval("ID") %>','680','520');" style="cursor:pointer" >
              </ItemTemplate>
                                <ItemStyle HorizontalAlign="Center" Width="54px" Height="50px" />
                            </asp:TemplateField>
                            <asp:BoundField DataField="商品编号" HeaderText="商品编号" 
                                sortexpression="商品编号" >
                            <ItemStyle Width="80px" />
                            </asp:BoundField>
                            <asp:BoundField DataField="商品名称" HeaderText="商品名称" 
                                sortexpression="商品名称" />
                            <asp:TemplateField HeaderText="规格" SortExpression="规格">
                                <ItemTemplate>
                                    <asp:Label ID="Label2" runat="server" 
                                        Text='<%#SubStr(Eval("规格").ToString(), 20) %>'></asp:Label>
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:BoundField DataField="销售价格" HeaderText="市场价格" DataFormatString="{0:F2}" 
                                SortExpression="销售价格">
                            <ItemStyle Width="66px" />
                            </asp:BoundField>
                            <asp:BoundField DataField="成本价格" HeaderText="出厂价格" DataFormatString="{0:F2}" 
                                SortExpression="成本价格">
                            <ItemStyle Width="66px" />
                            </asp:BoundField>
                            <asp:BoundField DataField="库存数" HeaderText="库存数" 
                                SortExpression="库存数">
                            <ItemStyle Width="50px" />
                            </asp:BoundField>
                            <asp:BoundField DataField="计量单位" HeaderText="单位" 
                                SortExpression="计量单位">
                                <ItemStyle HorizontalAlign="Center" Width="34px" />
                            </asp:BoundField>
                            <asp:BoundField DataField="仓库" HeaderText="仓库" SortExpression="仓库">
                                <ItemStyle HorizontalAlign="Center" Width="66px" />
                            </asp:BoundField>
                            <asp:BoundField DataField="备注" HeaderText="备注" Visible="False" />
                            <asp:BoundField DataField="点击量" HeaderText="点击量" SortExpression="点击量" Visible="False">
                                <ItemStyle Width="38px" />
                            </asp:BoundField>
                            <asp:TemplateField HeaderText="上架" SortExpression="上架">
                                <ItemTemplate>
                                    <asp:LinkButton ID="lbState" runat="server" 
                                        CommandArgument='<%# Convert.ToString(Eval("ID"),System.Globalization.CultureInfo.CurrentCulture) %>' 
                                        CommandName='<%# Convert.ToString(Eval("上架"), System.Globalization.CultureInfo.CurrentCulture) %>' 
                                        onclick="lbState_Click" ToolTip="商品状态">正常</asp:LinkButton>
                                </ItemTemplate>
                                <ItemStyle Width="30px" HorizontalAlign="Center" />
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="编辑">
                                <ItemTemplate> 
              <asp:ImageButton ID="ibEdit" ImageUrl="../www.bravero.co/01/modify.gif" 
                                        CommandName='<%# Convert.ToString(Eval("ID"), System.Globalization.CultureInfo.CurrentCulture) %>' 
                                        runat="server" onclick="ibEdit_Click" />
            </ItemTemplate>
                                <ItemStyle HorizontalAlign="Center" Width="30px" />
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="明细" Visible="False">
                                <ItemTemplate> 
              <asp:HyperLink id="HyperLink3" runat="server" Text="商品明细" 
                ImageUrl="../www.bravero.co/01/relating.gif" 
                NavigateUrl='<%# "../Stat/CommMx.aspx?CommBh="+Convert.ToString(Eval("商品编号"), System.Globalization.CultureInfo.CurrentCulture)+"&CommMc="+ Convert.ToString(Eval("商品名称"), System.Globalization.CultureInfo.CurrentCulture)+"&CK="+ Convert.ToString(Eval("仓库"), System.Globalization.CultureInfo.CurrentCulture) %>' 
                align="absmiddle" />
            </ItemTemplate>
                                <ItemStyle HorizontalAlign="Center" Width="30px" />
                            </asp:TemplateField>
                            <asp:TemplateField HeaderText="选择">
                                <ItemTemplate> 
              <asp:CheckBox ID="chkDelete" runat="server" 
                CssClass='<%# Convert.ToString(Eval("ID"),System.Globalization.CultureInfo.CurrentCulture) %>' />
            </ItemTemplate>
                                <ItemStyle HorizontalAlign="Center" Width="30px" />
                            </asp:TemplateField>
                        </Columns>
                        <PagerSettings NextPageText="" />
                        <RowStyle Height="25px" Font-Size="12pt" />
                    </asp:GridView>
            <table width="100%" border="0" cellpadding="0" cellspacing="0" class="Dn3">
              <tr> 
                <td height="26">&nbsp;&nbsp;商品种类：<strong><asp:Label ID="lbCount" runat="server" 
                    Text="0"></asp:Label>
                    &nbsp; &nbsp;&nbsp;</strong>合计库存：<strong><asp:Label ID="lbSum" 
                    runat="server" Text="0"></asp:Label>
                    </strong>&nbsp;&nbsp; &nbsp;合计库存成本：<strong><asp:Label ID="lbCb" runat="server" 
                    Text="0"></asp:Label>
                    </strong>&nbsp;&nbsp; &nbsp;<asp:Label ID="lbError" runat="server" 
                    ForeColor="Red" Text="没有数据！" Visible="False"></asp:Label>
                    <uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" 
                        ShowType="Digital" />
                    <asp:Button ID="Button4" runat="server" CssClass="buttOut" Text=" 删 除 " 
                    onmouseover="this.className='buttOver'" onmouseout="this.className='buttOut'" 
                    onclick="Button4_Click" UseSubmitBehavior="False" 
                    OnClientClick="if(!confirm('确认删除选择记录吗？')) return;" />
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
	<% if(GvData.Rows.Count>0){%>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<%}%>
</script>
