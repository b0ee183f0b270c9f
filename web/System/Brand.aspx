<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Brand.aspx.cs" Inherits="System_Brand" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<%@ Register src="../Ascx/PageNavigator.ascx" tagname="PageNavigator" tagprefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>品牌管理</title>
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <link href="../www.bravero.co_CSS/Style.css" rel="stylesheet" type="text/css"/>
<script language="JavaScript" src="../www.bravero.co_CSS/dtree.js"></script>
</head>
<script language="JavaScript">
    if (window.parent.document.getElementById("FrameMain") == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
    <div id="MainTab"> 
    <div id="content">
      <table width="100%" border="0" cellpadding="0" cellspacing="0">
        <tr>
          <td id="content_left">
        <table width="100%" border="0" cellpadding="0" cellspacing="0">
          <tr>
            <td style="height:33px">
<div class="content-tit">
      <div class="content-tit-right"></div>
      <div class="content-tit-left-title">
       <asp:LinkButton ID="LinkButton3" runat="server" CssClass="ButtLink" onclick="LinkButton3_Click"><img src="../Images/01/create.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 添加品牌</asp:LinkButton>
            <asp:LinkButton ID="ibUpdata" runat="server" 
                    OnClick="ibUpdata_Click" CssClass="ButtLink"><img src="../Images/Refresh.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 刷新</asp:LinkButton>
        </div>
</div>
</td>
          </tr>
          <tr>
            <td style="padding-left:0px"><div class="tableborder" id="GoodsList">

                  <asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" 
                    CssClass="gridview" EnableModelValidation="True" 
                      onrowdatabound="GvData_RowDataBound" onsorting="GvData_Sorting" 
                      Width="100%" onrowcreated="GvData_RowCreated">
                      <Columns>
                          <asp:TemplateField HeaderText="序号">
                              <ItemTemplate>
                                  <asp:Label ID="Label1" runat="server"><%# Convert.ToString(Container.DataItemIndex+1) %></asp:Label>
                              </ItemTemplate>
                              <ItemStyle HorizontalAlign="Center" Width="30px" />
                          </asp:TemplateField>
                          <asp:TemplateField HeaderText="图标" Visible="False">
                              <ItemTemplate>
                                  <asp:Image ID="ImgPic" runat="server" Height="35px" 
                                      ImageUrl='<%# "../UploadFiles/Brand/"+Eval("图片") %>' ToolTip='<%# Eval("图片") %>' 
                                      Width="98px" />
                              </ItemTemplate>
                              <ItemStyle Width="105px" />
                          </asp:TemplateField>
                          <asp:TemplateField HeaderText="品牌" SortExpression="名称">
                              <ItemTemplate>
                                  <asp:TextBox ID="tbColor" runat="server" MaxLength="20" 
                                      Text='<%# Eval("品牌") %>' Width="120px"></asp:TextBox>
                              </ItemTemplate>
                              <ItemStyle Width="126px" />
                          </asp:TemplateField>
                          <asp:TemplateField HeaderText="分类">
                              <ItemTemplate>
                                  <asp:TextBox ID="tbClass" runat="server" MaxLength="25" 
                                      Text='<%# Eval("分类") %>' Width="86px"></asp:TextBox>
                              </ItemTemplate>
                              <ItemStyle Width="90px" />
                          </asp:TemplateField>
                          <asp:TemplateField HeaderText="排序">
                              <ItemTemplate>
                                  <asp:TextBox ID="tbOrderBy" runat="server" MaxLength="25" 
                                      onKeyUp="value=value.replace(/[^\d.]/g,'')" Text='<%# Eval("排序") %>' 
                                      Width="53px"></asp:TextBox>
                              </ItemTemplate>
                              <ItemStyle Width="60px" />
                          </asp:TemplateField>
                          <asp:TemplateField HeaderText="上传图片" Visible="False">
                              <ItemTemplate>
                                  <asp:FileUpload ID="FileUpload1" runat="server" Width="250px" /> <asp:Button ID="buttUpFile" runat="server" CssClass="buttOut" 
                                      onclick="buttUpFile_Click" onMouseOver="this.className='buttOver'" 
                                      onMouseOut="this.className='buttOut'" CommandArgument='<%# Eval("ID")%>' 
                                      CommandName='<%# Container.DataItemIndex%>' Text=" 上 传 " 
                                      UseSubmitBehavior="True" />
                              </ItemTemplate>
                          </asp:TemplateField>
                          <asp:TemplateField HeaderText="保存">
                              <ItemTemplate> 
                                <asp:ImageButton ID="ibSave" runat="server" CommandArgument='<%# Eval("ID")%>' 
                                      CommandName='<%# Container.DataItemIndex%>' ImageUrl="~/Images/01/save.gif" 
                                      onclick="ibSave_Click" />
                              </ItemTemplate>
                              <ItemStyle Width="34px" HorizontalAlign="Center"/>
                          </asp:TemplateField>
                          <asp:TemplateField HeaderText="选择">
                              <ItemTemplate> 
                                <asp:CheckBox ID="chkDelete" runat="server" CssClass='<%# Eval("ID")%>' 
                                      ToolTip='<%# Eval("图片") %>' />
                              </ItemTemplate>
                              <ItemStyle HorizontalAlign="Center" Width="34px" />
                          </asp:TemplateField>
                          <asp:BoundField />
                      </Columns>
                      <PagerSettings NextPageText="" />
                      <RowStyle Height="26px" Font-Size="12pt" />
                    </asp:GridView>
                    </div></td>
          </tr>
          <tr>
            <td><div id="TabButtom">
        <uc1:PageNavigator ID="MyPage" runat="server" DataId="GvData" PageSize="0"
            ShowType="BottomWithTotaling" />
        说明：为了便于业务整合，品牌已英文为准，列如名称、分类、排序不能重复。
        <asp:Button ID="Button4" runat="server" CssClass="buttOut" 
            onclick="Button4_Click" 
            OnClientClick="if(!confirm('确认删除选择记录吗？')) return;" 
            onMouseOver="this.className='buttOver'" onMouseOut="this.className='buttOut'" 
            Text=" 删 除 " UseSubmitBehavior="False" />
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
	<% if (GvData.Rows.Count > 0) { %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<% } %>
</script>
