<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GenZong.aspx.cs" Inherits="Shop_GenZong" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head><title>进度查询</title>
    <meta http-equiv="Content-Type" content="text/html; charset=utf-8" />
    <link href="../css/window.css" rel="stylesheet" type="text/css" />
    <script language="javascript" src="../js/function_common.js"></script>
    </head>
<body  bgcolor="#EFEFEF" leftmargin="0" topmargin="0" onmousemove="RmoveDrag();" 
        onmouseup="EndDrag();">
    <form id="form1" runat="server">
        <table border="0" cellpadding="0" cellspacing="0" style="width: 99%">
            <tr>
                <td style="width: 570px">
                    客户名称：<asp:Label ID="lbCo" runat="server" Width="290px"></asp:Label></td>
            </tr>
            <tr>
                <td height="5" style="width: 570px">
                </td>
            </tr>
            <tr>
                <td align="center" style="width: 570px">
                    <asp:GridView ID="GvData" runat="server" AutoGenerateColumns="False" BackColor="White"
                        BorderColor="#3366CC" BorderStyle="None" BorderWidth="1px" CellPadding="5" 
                        Width="99%">
                        <RowStyle BackColor="White" ForeColor="#003399" />
                        <Columns>
                            <asp:BoundField DataField="订单号" HeaderText="订单编号">
                                <HeaderStyle HorizontalAlign="Center" />
                                <ItemStyle HorizontalAlign="Center" Wrap="False" />
                            </asp:BoundField>
                            <asp:BoundField DataField="日期" HeaderText="日期">
                                <HeaderStyle HorizontalAlign="Center" Wrap="False" />
                                <ItemStyle HorizontalAlign="Center" Width="160px" Wrap="False" />
                            </asp:BoundField>
                            <asp:BoundField DataField="描述" HeaderText="订单状态">
                                <HeaderStyle HorizontalAlign="Center" Wrap="False" />
                                <ItemStyle HorizontalAlign="Center" Width="100px" Wrap="False" />
                            </asp:BoundField>
                            <asp:BoundField DataField="经手人" HeaderText="经手人">
                                <HeaderStyle HorizontalAlign="Center" />
                                <ItemStyle HorizontalAlign="Center" Wrap="False" />
                            </asp:BoundField>
                        </Columns>
                                            <FooterStyle BackColor="#99CCCC" ForeColor="#003399" />
                        <PagerStyle BackColor="#99CCCC" ForeColor="#003399" HorizontalAlign="Left" />
                        <SelectedRowStyle BackColor="#009999" Font-Bold="True" ForeColor="#CCFF99" />
                        <HeaderStyle BackColor="#003399" Font-Bold="True" ForeColor="#CCCCFF" />
                    </asp:GridView>
                </td>
            </tr>
            <tr>
                <td style="height: 20px;width: 570px;" align="right">
                    <span style="cursor: pointer" onclick="parent.CloseLayout();" title="关闭">
                        <font color="#003399"><strong>关闭</strong></font><img border="0" height="16" src="../Images/CLOSE.gif"
                            title="关闭" width="18" align="absmiddle" /></span></td>
            </tr>
        </table>
    </form>
</body>
</html>
