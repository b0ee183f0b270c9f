<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="product_CommUpdate.aspx.cs" Inherits="Product_CommUpdate" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<%@ Register Src="~/Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>库存预警</title>
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <link href="../www.bravero.co_CSS/Style.css" type="text/css" rel="stylesheet" />
</head>
<body>
    <form id="form1" runat="server">
<asp:DropDownList ID="ddlCk" runat="server" Font-Names="宋体" OnSelectedIndexChanged="ddlCk_SelectedIndexChanged">
                            </asp:DropDownList> &nbsp; <asp:DropDownList ID="ddlGroup" runat="server" Font-Names="宋体" OnSelectedIndexChanged="ddlGroup_SelectedIndexChanged">
                            </asp:DropDownList>
                            &nbsp;&nbsp;<asp:DropDownList ID="ddlPp" runat="server" Font-Names="宋体" OnSelectedIndexChanged="ddlPp_SelectedIndexChanged">
                            </asp:DropDownList> &nbsp;
                            <asp:TextBox ID="tbKey" runat="server" CssClass="input2" Width="128px"></asp:TextBox>
&nbsp;<asp:LinkButton ID="LinkButton2" runat="server" CssClass="ButtLink" OnClick="LinkButton2_Click"><img src="../www.bravero.co/01/search.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 搜索</asp:LinkButton>
                            &nbsp;<asp:LinkButton ID="LinkButton13" runat="server" CssClass="ButtLink" OnClientClick="openwin('CommCopy.aspx','660','520');;return false"><img 
                                align="absmiddle" alt="" border="0" 
                                src="../www.bravero.co/01/preview-hide.gif" /> 批量设置</asp:LinkButton>
                            <asp:LinkButton ID="LinkButton14" runat="server" CssClass="ButtLink" OnClick="LinkButton14_Click"><img 
                                align="absmiddle" alt="" border="0" 
                                src="../www.bravero.co/01/preview-hide.gif" /> 批量改变商品分类</asp:LinkButton>
                <asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" CssClass="gridview"
                    EnableModelValidation="True" EmptyDataText="没有数据！" Width="100%"
                    OnRowDataBound="GvData_RowDataBound" OnRowCreated="GvData_RowCreated">
                    <Columns>
                        <asp:TemplateField HeaderText="序号">
                            <ItemTemplate>
                        <asp:Label ID="Label1" runat="server"><%# Container.DataItemIndex + 1 %></asp:Label>
                    </ItemTemplate>
                            <ItemStyle HorizontalAlign="Center" Width="30px" />
                        </asp:TemplateField>
                        <asp:BoundField DataField="商品编号" HeaderText="商品编号" />
                        <asp:BoundField DataField="商品名称" HeaderText="商品名称">
                            <ItemStyle Width="160px" />
                        </asp:BoundField>
                        <asp:TemplateField HeaderText="规格">
                            <ItemTemplate>
                            <asp:TextBox ID="规格" runat="server" MaxLength="25" Width="90px" Text='<%# Eval("规格") %>'></asp:TextBox>
                        </ItemTemplate>
                            <ItemStyle Width="96px" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="品牌">
                            <ItemTemplate>
                            <asp:TextBox ID="tbPp" runat="server" MaxLength="25" Width="50px" ToolTip='<%# Eval("ID") %>' Text='<%# Eval("品牌") %>'></asp:TextBox>
                        </ItemTemplate>
                            <ItemStyle Width="58px" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="库存数">
                            <ItemTemplate>
                            <asp:TextBox ID="tbKcs" runat="server" MaxLength="25" onKeyUp="value=value.replace(/[^\d.]/g,'')" Width="50px" Text='<%# Eval("库存数").ToString().Replace("0.0000", "0") %>'></asp:TextBox>
                        </ItemTemplate>
                            <ItemStyle Width="58px" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="成本价格">
                            <ItemTemplate>
                            <asp:TextBox ID="成本价格" runat="server" MaxLength="25" onKeyUp="value=value.replace(/[^\d.]/g,'')" Width="50px" Text='<%# Eval("成本价格").ToString().Replace("0.0000", "0") %>'></asp:TextBox>
                        </ItemTemplate>
                            <ItemStyle Width="58px" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="销售价格">
                            <ItemTemplate>
                            <asp:TextBox ID="销售价格" runat="server" MaxLength="25" onKeyUp="value=value.replace(/[^\d.]/g,'')" Width="50px" Text='<%# Eval("销售价格").ToString().Replace("0.0000", "0") %>'></asp:TextBox>
                        </ItemTemplate>
                            <ItemStyle Width="58px" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="会员价格1">
                            <ItemTemplate>
                            <asp:TextBox ID="会员价格1" runat="server" MaxLength="25" onKeyUp="value=value.replace(/[^\d.]/g,'')" Width="50px" Text='<%# Eval("会员价格1").ToString().Replace("0.0000", "0") %>'></asp:TextBox>
                        </ItemTemplate>
                            <ItemStyle Width="58px" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="会员价格2">
                            <ItemTemplate>
                            <asp:TextBox ID="会员价格2" runat="server" MaxLength="25" onKeyUp="value=value.replace(/[^\d.]/g,'')" Width="50px" Text='<%# Eval("会员价格2").ToString().Replace("0.0000", "0") %>'></asp:TextBox>
                        </ItemTemplate>
                            <ItemStyle Width="58px" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="会员价格3">
                            <ItemTemplate>
                            <asp:TextBox ID="会员价格3" runat="server" MaxLength="25" onKeyUp="value=value.replace(/[^\d.]/g,'')" Width="50px" Text='<%# Eval("会员价格3").ToString().Replace("0.0000", "0") %>'></asp:TextBox>
                        </ItemTemplate>
                            <ItemStyle Width="58px" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="会员价格4">
                            <ItemTemplate>
                            <asp:TextBox ID="会员价格4" runat="server" MaxLength="25" onKeyUp="value=value.replace(/[^\d.]/g,'')" Width="50px" Text='<%# Eval("会员价格4").ToString().Replace("0.0000", "0") %>'></asp:TextBox>
                        </ItemTemplate>
                            <ItemStyle Width="58px" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="会员价格5">
                            <ItemTemplate>
                            <asp:TextBox ID="会员价格5" runat="server" MaxLength="25" onKeyUp="value=value.replace(/[^\d.]/g,'')" Width="50px" Text='<%# Eval("会员价格5").ToString().Replace("0.0000", "0") %>'></asp:TextBox>
                        </ItemTemplate>
                            <ItemStyle Width="58px" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="会员价格6">
                            <ItemTemplate>
                            <asp:TextBox ID="会员价格6" runat="server" MaxLength="25" onKeyUp="value=value.replace(/[^\d.]/g,'')" Width="50px" Text='<%# Eval("会员价格6").ToString().Replace("0.0000", "0") %>'></asp:TextBox>
                        </ItemTemplate>
                            <ItemStyle Width="58px" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="起订量">
                            <ItemTemplate>
                            <asp:TextBox ID="起订量" runat="server" MaxLength="25" onKeyUp="value=value.replace(/[^\d.]/g,'')" Width="38px" Text='<%# Eval("起订量") %>'></asp:TextBox>
                        </ItemTemplate>
                            <ItemStyle Width="42px" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="限购数">
                            <ItemTemplate>
                            <asp:TextBox ID="限购数量" runat="server" MaxLength="25" onKeyUp="value=value.replace(/[^\d.]/g,'')" Width="38px" Text='<%# Eval("限购数量") %>'></asp:TextBox>
                        </ItemTemplate>
                            <ItemStyle Width="42px" />
                        </asp:TemplateField>
                        <asp:TemplateField HeaderText="排序">
                            <ItemTemplate>
                            <asp:TextBox ID="排序" runat="server" MaxLength="25" onKeyUp="value=value.replace(/[^\d.]/g,'')" Width="38px" Text='<%# Eval("排序") %>'></asp:TextBox>
                        </ItemTemplate>
                            <ItemStyle Width="42px" />
                        </asp:TemplateField>
                    </Columns>
                    <PagerSettings NextPageText="" />
                    <RowStyle Font-Size="12pt" />
                </asp:GridView>
<asp:Button ID="Button3" runat="server" CssClass="buttOut" OnClientClick="return checknull(this.form)"
                onMouseOut="this.className='buttOut'" onMouseOver="this.className='buttOver'"
                Text="   批量更新   " OnClick="Button3_Click1" />
            </td>
          <td width="91%"><div align="center"> <uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0" /></div></td>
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
