<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="News.aspx.cs" Inherits="Shop_News" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>
<%@ Register Src="../Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>新闻中心</title>
<script type="text/javascript" src="../www.shop.example_CSS/FunScript.js"></script>
    <link href="../www.shop.example_CSS/Style.css" type="text/css" rel="stylesheet" />
<script language="JavaScript" src="../www.shop.example_CSS/dtree.js"></script>
</head>
<script language="JavaScript">
    if (window.parent.document.getElementById("FrameMain") == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
    <div class="navbar">
      <div id="Navigation"> 
          <asp:LinkButton ID="LinkButton3" runat="server" CssClass="ButtLink" OnClientClick="location='NewsAdd.aspx';return false" PostBackUrl="#"><img src="../www.shop.example/01/create.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 
          添加新闻</asp:LinkButton>&nbsp;<asp:LinkButton ID="ibUpdata" runat="server" CssClass="ButtLink" OnClick="ibUpdata_Click"><img src="../Images/Refresh.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 刷新</asp:LinkButton>
      </div>
      <div id="navbox">  
          <asp:RadioButtonList ID="RadioButtonList1" runat="server" ApplyStyleSheetSkin="True" RepeatDirection="Horizontal" 
              AutoPostBack="True" onselectedindexchanged="RadioButtonList1_SelectedIndexChanged">
              <asp:ListItem Selected="True">新闻资讯</asp:ListItem>
              <asp:ListItem>关于我们</asp:ListItem>
              <asp:ListItem>购物指南</asp:ListItem>
              <asp:ListItem>配送方式</asp:ListItem>
              <asp:ListItem>支付方式</asp:ListItem>
              <asp:ListItem>售后服务</asp:ListItem>
              <asp:ListItem>帮助中心</asp:ListItem>
          </asp:RadioButtonList>
      </div>
      <div id="Lesson">   
          <asp:GridView ID="GvData" runat="server" ApplyStyleSheetSkin="True" 
              Width="100%" AutoGenerateColumns="False" CssClass="gridview" 
              EmptyDataText="没有数据" EnableModelValidation="True" AllowSorting="True" 
              onrowdatabound="GvData_RowDataBound" onsorting="GvData_Sorting">
              <Columns>
                   <asp:TemplateField HeaderText="序号">
                       <ItemTemplate>
                        <asp:Label ID="Label1" runat="server" ApplyStyleSheetSkin="True"><%#Convert.ToString(Container.DataItemIndex+1)%></asp:Label>
                    </ItemTemplate>
                      <ItemStyle Width="30px" HorizontalAlign="Center" />
                      </asp:TemplateField>
                   <asp:BoundField DataField="标题" HeaderText="文章标题" SortExpression="标题" />
                   <asp:BoundField DataField="日期" HeaderText="发表日期" SortExpression="日期" >
                       <ItemStyle Width="120px" />
                   </asp:BoundField>
                   <asp:BoundField DataField="类别" HeaderText="类别" >
                       <ItemStyle Width="68px" />
                   </asp:BoundField>
                   <asp:BoundField DataField="排序" HeaderText="排序" SortExpression="排序" >
                       <ItemStyle Width="50px" HorizontalAlign="Center" />
                   </asp:BoundField>
                   <asp:BoundField DataField="点击量" HeaderText="点击量" SortExpression="点击量" >
                       <ItemStyle HorizontalAlign="Center" Width="60px" />
                   </asp:BoundField>
                   <asp:TemplateField HeaderText="编辑">
                       <ItemStyle HorizontalAlign="Center" Width="34px" />
                       <ItemTemplate> 
              <asp:HyperLink ID="HyperLink2" runat="server" ApplyStyleSheetSkin="True" 
                                Text="编辑" NavigateUrl='<%#Convert.ToString("NewsAdd.aspx?ID=" + Eval("ID"))%>' 
                                ImageUrl="../www.shop.example/01/modify.gif" align="absmiddle" ></asp:HyperLink>
            </ItemTemplate>
                            </asp:TemplateField>
                   <asp:TemplateField HeaderText="选择">
                       <ItemStyle Width="34px" HorizontalAlign="Center" />
                       <ItemTemplate> 
              <asp:CheckBox ID="chkDelete" runat="server" ApplyStyleSheetSkin="True"   CssClass='<%#Eval("ID")%>'/>
            </ItemTemplate>
                            </asp:TemplateField>
              </Columns>
              <RowStyle Font-Size="12pt" Height="22px" />
              <PagerSettings NextPageText="  " />
          </asp:GridView>
      </div>  
      <div id="Lesson1">       
          <uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" 
              PageSize="0" ShowType="Num" />
            <asp:Button ID="Button4" runat="server" ApplyStyleSheetSkin="True" 
                CssClass="buttOut" onclick="Button4_Click" 
              onMouseOver="this.className='buttOver'"  onMouseOut="this.className='buttOut'" 
              Text=" 删 除 " UseSubmitBehavior="False" 
               OnClientClick="if(!confirm('确认删除选择记录吗？')) return;" />
                  </div></td>
              </tr>
            </table></td>
        </tr>
      </table>
    </div>
  </div>
    </form>
</body>
</html>
<script language="javascript">
	<% if (GvData.Rows.Count>0) {%>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<%}%>
</script>
