<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OrderChaiFen.aspx.cs" Inherits="Function_OrderChaiFen"
    EnableEventValidation="false" ValidateRequest="true" ViewStateEncryptionMode="Never"  %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>订单拆分　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title>
    <link href="../www.bravero.co_CSS/Style2.css" rel="stylesheet" type="text/css" />
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    <script language="javascript" type="text/javascript" src="../DatePicker/WdatePicker.js"></script>
    <meta http-equiv="pragram" content="no-cache" />
    <meta http-equiv="cache-control" content="no-cache" />
    <meta http-equiv="expires" content="0" />
</head>

<script language="javascript">
    if (window.dialogArguments == null) parent.location.href = '../Exit.aspx';
</script>
<body scroll="no">
    <form id="form1" runat="server" enctype="multipart/form-data">
        <div>
            <table width="99%" height="19" border="0" cellpadding="0" cellspacing="0" class="style1">
                <tr>
                    <td background="../images/tab_05.gif">
                        &nbsp; <span class="style37">原订单(单号：</span>
                        <%= Server.HtmlEncode(Request["OrderNo"]) %>
                        <span class="style37">)拆分成以下订单</span></td>
                </tr>
            </table>
            <table width="99%" border="0" align="center" cellpadding="2" cellspacing="0" background="../Images/bg.gif"
                class="style1">
                <tr>
                    <td width="247">
                        客户单号：
                        <asp:TextBox ID="tbCk" runat="server" Width="122px" Enabled="False"></asp:TextBox>
                    </td>
                    <td width="240">
                        客户名称：<asp:TextBox ID="tbCo" runat="server" Width="139px" Enabled="False"></asp:TextBox>
                    </td>
                    <td width="209">
                        经手人：
                        <asp:DropDownList ID="ddlUser" runat="server" Width="130px">
                        </asp:DropDownList>
                        <font color="#FF0000">*</font>
                    </td>
                </tr>
                <tr>
                    <td class="style6">
                        订单日期：<asp:TextBox ID="tbDate" runat="server" Width="122px" check_null="调拨日期不能为空"></asp:TextBox>
                        <img src="../images/date.gif" align="absmiddle" style="cursor:pointer;" onclick="WdatePicker({el:'tbDate'})" />
                    </td>
                    <td colspan="2">
                        　备　注：<asp:TextBox ID="tbMemo" runat="server" Width="360px">
                        </asp:TextBox>
                    </td>
                </tr>
            </table>
            <table width="<%=MyWidth%>" cellpadding="0" cellspacing="0" background="../Images/bg.gif"
                class="style1">
                <tr>
                    <th width="22" height="26" align="center" background="../Images/Grid01.gif" class="GridLeft">
                        No</th>
                    <th width="112" background="../Images/Grid01.gif" class="GridLeft">
                        <asp:LinkButton ID="商品编号" runat="server" ToolTip="排序" OnClick="商品编号_Click">商品编号</asp:LinkButton></th>
                    <th background="../Images/Grid01.gif" class="GridLeft">
                        <asp:LinkButton ID="商品名称" runat="server" ToolTip="排序" OnClick="商品名称_Click">商品名称</asp:LinkButton></th>
                    <th width="100" background="../Images/Grid01.gif" class="GridLeft">
                        <asp:LinkButton ID="规格" runat="server" ToolTip="排序" OnClick="规格_Click">规格/型号</asp:LinkButton></th>
                    <th width="47" background="../Images/Grid01.gif" class="GridLeft">
                        单位</th>
                    <th width="102" background="../Images/Grid01.gif" class="GridLeft">
                        数量
                    </th>
                    <th width="74" background="../Images/Grid01.gif" class="GridLeft">
                        审核数
                    </th>
                    <th width="22" background="../Images/Grid01.gif" class="GridLeft">
                    </th>
                </tr>
                <asp:Repeater ID="OrderList" runat="server">
                    <ItemTemplate>
                        <tr>
                            <td class="GridRight" align="center">
                                <%# Convert.ToString(((RepeaterItem) Container).ItemIndex + 1)%>
                            </td>
                            <td height="22" class="GridRight" title='<%# Server.HtmlEncode(Convert.ToString(Eval("商品编号")))%>'>
                                &nbsp;<%# Server.HtmlEncode(SubStr(Eval("商品编号").ToString(), 8))%>
                            </td>
                            <td class="GridRight" title='<%# Server.HtmlEncode(Convert.ToString(Eval("商品名称")))%>'>
                                &nbsp;<%# Server.HtmlEncode(SubStr(Eval("商品名称").ToString(), 18))%>
                            </td>
                            <td class="GridRight" title='<%# Server.HtmlEncode(Convert.ToString(Eval("规格")))%>'>
                                &nbsp;<%# Server.HtmlEncode(SubStr(Eval("规格").ToString(), 8))%>
                            </td>
                            <td class="GridRight" align=center>
                                &nbsp;<%# Server.HtmlEncode(Convert.ToString(Eval("单位")))%>
                            </td>
                            <td class="GridRight" align=center>
                                <%# Server.HtmlEncode(Convert.ToString(Eval("数量")))%>
                            </td>
                            <td class="GridBottom" align=center>
                                <asp:TextBox ID="tbSn" runat="server" ToolTip='<%# Eval("数量")%>' ValidationGroup='<%# Eval("ID")%>'
                                    Width="60px" CssClass="TextOut" onmouseover="this.className='TextOver'" onMouseOut="this.className='TextOut'"
                                    onKeyUp="value=value.replace(/[^\d.]/g,'')"></asp:TextBox>
                            </td>
                        </tr>
                    </ItemTemplate>
                </asp:Repeater>
                <tr>
                    <th align="center" background="../Images/Grid01.gif">
                    </th>
                    <th background="../Images/Grid01.gif">
                    </th>
                    <th background="../Images/Grid01.gif">
                    </th>
                    <th background="../Images/Grid01.gif">
                    </th>
                    <th background="../Images/Grid01.gif">
                    </th>
                    <th background="../Images/Grid01.gif">
                    </th>
                    <th background="../Images/Grid01.gif">
                        <asp:Button ID="Button2" OnClientClick="if(confirm('确认订单拆分内容，提交后不能恢复？')){ this.style.display='none' }else {return false;} "
                             runat="server" Text=" 保 存 " OnClick="Button2_Click" CssClass="buttOut" onMouseOver="this.className='buttOver'"
                            onMouseOut="this.className='buttOut'" /></th>
                </tr>
            </table>
        </div>
    </form>
</body>
</html>
