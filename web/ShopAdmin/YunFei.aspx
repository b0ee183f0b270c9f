<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="YunFei.aspx.cs" Inherits="ShopAdmin_YunFei" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<%@ Register Src="../Ascx/PageNavigator.ascx" TagName="PageNavigator" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>配送方式</title>
<script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
<link href="../www.bravero.co_CSS/Style.css" type="text/css" rel="stylesheet" />
<script language="JavaScript" src="../www.bravero.co_CSS/dtree.js"></script>
</head>
<script language="JavaScript">
    if (window.parent.document.getElementById("FrameMain") == null) parent.location.href = '../Exit.aspx';
</script>
<body>
    <form id="form1" runat="server">
	<div class="main-T"><strong>运费设置</strong></div>
  <div class="main-B">	  
		<div class="menu-T">
          <asp:LinkButton ID="LinkButton3" runat="server" CssClass="ButtLink" OnClick="LinkButton3_Click"><img src="../www.bravero.co/01/create.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 添加配送方式</asp:LinkButton>
            <asp:LinkButton ID="ibUpdata" runat="server" CssClass="ButtLink" OnClick="ibUpdata_Click"><img src="../Images/Refresh.gif" alt="" width="16" height="16" border="0" align="absmiddle"/> 刷新</asp:LinkButton>  
	  </div>
      <div class="main-L">
            <table height="100%" cellpadding="6" border="0" class="gridedit">
              <tr>
                <td valign="top">
				  <div id="content">
           <asp:GridView ID="GvData" runat="server" Width="100%" 
                              AutoGenerateColumns="False" CssClass="gridview" EmptyDataText="没有数据" 
                              EnableModelValidation="True" AllowSorting="true" onrowdatabound="GvData_RowDataBound" 
                              onsorting="GvData_Sorting">
                              <Columns>                                  
                                  <asp:TemplateField HeaderText="序号">
                                     <ItemStyle HorizontalAlign="Center" Width="30px" />
                                      <ItemTemplate>
                                        <asp:Label ID="Label1" runat="server"><%# Convert.ToString((Container as IDataItemContainer).DataItemIndex + 1)%></asp:Label>
                                       </ItemTemplate>
                                  </asp:TemplateField> 
   
                                      <asp:TemplateField HeaderText="配送方式" 
                                       SortExpression="配送方式">
                                         <ItemStyle Width="156px" />
                                      <ItemTemplate>
                                        <asp:TextBox ID="tbTitle" runat="server" Text='<%# Convert.ToString(Eval("配送方式")) %>' 
                                                MaxLength="20"></asp:TextBox>
                                       </ItemTemplate>
                                  </asp:TemplateField>  
                                  
                                       <asp:TemplateField HeaderText="运费" 
                                       SortExpression="运费">
                                       <ItemStyle Width="88px" />
                                      <ItemTemplate>
                                        <asp:TextBox ID="tbPrice" runat="server" 
                                                Text='<%#FunClass.StrToFloat(Eval("运费"), 0f).ToString("F2") %>' 
                                                MaxLength="25" Width="80px" onKeyUp="value=value.replace(/[^\d.]/g,'')" ></asp:TextBox>
                                       </ItemTemplate>
                                  </asp:TemplateField>  
                                  
                                   <asp:TemplateField HeaderText="说明" SortExpression="说明">
                                      <ItemTemplate>
                                        <asp:TextBox ID="tbMemo" runat="server"  Text='<%# Convert.ToString(Eval("说明")) %>' 
                                                Width="99%"></asp:TextBox>
                                       </ItemTemplate>
                                  </asp:TemplateField>
                                  
                                   <asp:TemplateField HeaderText="保存" >
                                   <ItemStyle HorizontalAlign="Center" Width="34px" />
                                        <ItemTemplate> 
              <asp:ImageButton ID="ibSave" 
                                                runat="server" CommandName='<%#Container.DataItemIndex %>' 
                                                CommandArgument='<%# Eval("ID")%>' OnClick="ibSave_Click" 
                                                ImageUrl="~/Images/01/save.gif" />
            </ItemTemplate>
                                  </asp:TemplateField>
                                  
                                   <asp:TemplateField HeaderText="选择" >
                                   <ItemStyle Width="34px" HorizontalAlign="Center" />
                                        <ItemTemplate> 
              <asp:CheckBox ID="chkDelete" runat="server" 
                                                CssClass='<%# Eval("ID") %>' />
            </ItemTemplate>
                                  </asp:TemplateField>  
                              </Columns>
                              <PagerSettings NextPageText=""  />
                              <RowStyle Font-Size="12pt" Height="26px" />
                          </asp:GridView>
					</div>
					
					
			          <div id="foot">
						      	<div id="left">
						      	</div>
								
				      </div>
					
				  </td>
                  <td width="140" valign="top" id="set_help_bg">
						<!-- start-->
						
						<uc1:PageNavigator ID="MyPage" runat="server" DataID="GvData" PageSize="0" 
                              ShowType="Next_Num" />
						
					<!-- end -->
				  </td>					
                </tr>
              </table>
	  </div>
	  
		  <div class="main-W">

			<table width="100%" border="0" cellspacing="2" cellpadding="1">
			<tr>
			  <td>
			    <table border="0" cellspacing="0" cellpadding="0">
			      <tr>
			        <td width="115" height="25"><div>
               	<asp:Button ID="Button4" runat="server" CssClass="buttOut" 
                    onmouseover="this.className='buttOver'" onmouseout="this.className='buttOut'" 
                    OnClick="Button4_Click" Text=" 删 除 " UseSubmitBehavior="false" 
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
	<% if (GvData.Rows.Count > 0) { %>
    senfe("GvData", "#ECF9FC", "#FFFFFF", "#D6F1F8");
	<% } %>
</script>
