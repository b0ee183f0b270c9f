<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Product_KcdbEdit.aspx.cs" Inherits="Product_KcdbEdit" %>

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>管理窗口</title>
    <link href="../gly.css" rel="stylesheet" type="text/css" />
</head>
<body onload="if(document.all.ctl00$ContentPlaceHolder1$OrderList!=null)OrderList.style.display=''">
    <form id="form1" runat="server">
    <div align="center" >
            <table height="30" cellpadding="0" cellspacing="0" id="tbBody" 
                style="width: <%=MyWidth %>; border-right: #678197 1px solid; border-top: #678197 1px solid; border-left: #678197 1px solid;
            border-bottom: #678197 1px solid; background-color: #f7f7f7">
            <tr>
                <td background="../image/Bg_Title_1.jpg" style="width: 817px">
                    <img src="../image/i_dot.gif"/>编辑调拨单</td>
            </tr>
            
            <tr>
                <td>
                    <div align="center">
                        <table width="100%" border="0" cellpadding="1" cellspacing="1" style="background-color: #FFFFFF; border-collapse:collapse; border-color:#f3f5fa">
                            <tr>
                                <td style="width: 89px; height: 22px; background-color: #eff3ff">
                                    <div align="right"> 调拨单号：</div>
                                </td>
                                <td style="width: 339px; height: 22px; background-color: #eff3ff">
                                    <div align="left"> <asp:Label ID="lbOrderIndex" runat="server"></asp:Label></div>
                                </td>
                                <td style="width: 26px; height: 22px; background-color: #eff3ff">
                                    <div align="right"> 调拨日期：</div>
                                </td>
                                <td style="height: 22px; background-color: #eff3ff">
                                    <div align="left"> <asp:TextBox CssClass="wxInput1" ID="tbDate" runat="server" Width="160px"></asp:TextBox></div>
                                </td>
                            </tr>
                            <tr>
                                <td style="width: 89px; background-color: #f7f7f7">
                                    <div align="right"> 调出仓库：</div>
                                </td>
                                <td style="width: 339px; height: 14px; background-color: #f7f7f7">
                                    <div align="left"><asp:DropDownList CssClass="DropDownListStyle" ID="ddlDcCk" runat="server"></asp:DropDownList></div>
                                </td>
                                <td style="width: 26px; background-color: #f7f7f7">
                                    <div align="right"> 调入仓库：</div>
                                </td>
                                <td style="height: 14px; background-color: #f7f7f7">
                                    <div align="left"><asp:DropDownList CssClass="DropDownListStyle" ID="ddlDrCk" runat="server"></asp:DropDownList></div>
                                </td>
                            </tr>
                            <tr>
                                <td style="width: 89px; height: 22px;">
                                    <div align="right">经手人：</div>
                                </td>
                                <td style="width: 339px; height: 22px;">
                                    <div align="left"> <asp:DropDownList CssClass="DropDownListStyle" ID="ddlUser" runat="server"></asp:DropDownList> </div>
                                </td>
                                <td style="width: 26px; height: 22px;">
                                    <div align="right"> 备注：</div>
                                </td>
                                <td style="height: 22px;">
                                    <div align="left"> <asp:TextBox CssClass="wxInput1" ID="tbMemo" runat="server" Width="160px"></asp:TextBox></div>
                                </td>
                            </tr>
                        </table>
                    </div>
                </td>
            </tr>                        
            <tr>
                <td>
                    <div align="center">
                        <asp:Repeater ID="OrderList" runat="server">
                            <HeaderTemplate>
                                <table width="100%" border="0" cellpadding="1" 
                                cellspacing="1" style="background-color: #FFFFFF; border-collapse:collapse; border-color:#f3f5fa">
                                    <tr>                                      
                                        <th align="center" style="width: 150px; height: 40px">
                                            <asp:LinkButton ID="商品编号" OnClick="商品编号_Click" runat="server" Height="22px" Width="98px" Font-Underline="False">商品编号</asp:LinkButton>
                                        </th>
                                        <th align="center">
                                            <asp:LinkButton ID="商品名称" OnClick="商品名称_Click" runat="server" Height="22px" Width="90px" Font-Underline="False">商品名称</asp:LinkButton>
                                        </th>
                                        <th align="center" style="width: 120px">
                                            <asp:LinkButton ID="规格" OnClick="规格_Click" runat="server" Height="22px" Width="54px" Font-Underline="False">规格</asp:LinkButton>
                                        </th>
                                        <th align="center">数量</th>
                                        <th align="center" style="width: 90px">单位</th>
                                        <th align="center">操作</th>
                                    </tr>
                            </HeaderTemplate>
                            <ItemTemplate>
                                    <tr>
                                        <td align="center"><%# Eval("商品编号")%></td>
                                        <td align="center"><%# Eval("商品名称")%></td>
                                        <td align="center"><%# Eval("规格")%></td>
                                        <td align="center">
                                            <asp:TextBox CssClass="wxInput1" ToolTip="输入整数商品数量" Width="40" ID="tbSn" runat="server" Text='<%#RunAuthority("调拨单","查看成本")==true?Eval("数量"):String.Format("{0:F0}",Eval("数量"))%>'></asp:TextBox>
                                        </td>
                                        <td align="center"><%# Eval("单位")%></td>
                                        <td align="center">
                                            <asp:ImageButton CommandName='<%# Eval("ID")%>' CssClass='<%# Container.ItemIndex%>' ID="ibEdit" runat="server" 
                                                ImageUrl="../image/info.gif" OnClick="ibEdit_Click" ToolTip="修改商品明细"/>&nbsp;
                                            <asp:ImageButton CommandName='<%# Eval("ID")%>' CssClass='<%# Container.ItemIndex%>'  ID="ibDel" runat="server" ImageUrl="../image/del.gif"
                                                ToolTip="删除此商品明细" OnClientClick="return confirm('确认删除商品明细？')" OnClick="ibDel_Click" />
                                        </td>
                                    </tr>
                            </ItemTemplate>
                            <FooterTemplate>
                                </table>
                            </FooterTemplate>
                        </asp:Repeater>
                    </div>
                </td>
            </tr>  
            <tr><td>&nbsp;</td></tr>
            <tr>
                <td>
                    <div align="left">
                        <table border="0" cellpadding="0" cellspacing="0" >
                            <tr>
                                <td align="center" style="background-color: #eff3ff; height: 16px;">
                                    <div >
                                        &nbsp;合计：</div>
                                </td>
                                <td align="center" style="background-color: #eff3ff; height: 16px;">
                                    <div >&nbsp;<asp:Label ID="lbOrderCount" Text="0" runat="server"></asp:Label> &nbsp;</div>
                                </td>
                                <td align="center" style="background-color: #eff3ff; height: 16px;">
                                    <asp:ImageButton ID="ibUpdata" runat="server" ImageUrl="../image/info.gif" OnClick="ibUpdata_Click" ToolTip="重新计算合计" />
                                </td>
                            </tr>
                        </table>
                    </div>                        
                </td>                    
            </tr>
            <tr>
                <td>
                    <div align="center">
                        <table width="100%" border="0" cellpadding="1" cellspacing="1" style="background-color: #FFFFFF; border-collapse:collapse; border-color:#f3f5fa">
                        <tr>
                            <td width="100%">
                                <div align="center">
                                    <table width="100%" border="0" cellpadding="1" cellspacing="1" style="background-color: #f7f7f7">
                                <tr> 
                                  <td> 
                                    <div align="center"> 
                                      <asp:Button CssClass="WxButton" ID="Button1" runat="server" Font-Overline="False" Font-Size="Small" OnClick="Button1_Click" Text="保存" />
                                      &nbsp; 
                                      <asp:LinkButton ID="LinkButton1" runat="server" Font-Underline="False" Font-Bold="False" Font-Overline="False" Font-Size="Small" OnClick="LinkButton1_Click">刷新</asp:LinkButton>
                                    </div>
                                  </td>
                                </tr>
                                    </table>
                                </div>
                            </td>
                        </tr>
                        </table>
                    </div>
                </td>
            </tr>
            </table>
    </div>
    </form>
</body>
</html>
