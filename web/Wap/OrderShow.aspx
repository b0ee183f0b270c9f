<%@ import namespace="System.Data" %>

<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OrderShow.aspx.cs" Inherits="Wap_OrderShow" Debug="true"
    EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title>订单查看</title>
    <meta charset="utf-8" />
    <meta name="format-detection" content="telephone=no" />
    <meta name="viewport" content="width=device-width, initial-scale=1.0, minimum-scale=1.0, maximum-scale=1.0, user-scalable=no">
    <meta http-equiv="X-UA-Compatible" content="IE=edge,chrome=1" />
    <meta name="apple-mobile-web-app-capable" content="yes">
    <meta name="apple-mobile-web-app-status-bar-style" content="black">
    <link href="www.bravero.co/base.css" rel="stylesheet" type="text/css" />  
    <link href="www.bravero.co/index.css" rel="stylesheet" type="text/css" />  
    <script src="www.bravero.co/jquery-1.11.1.min.js" type="text/javascript"></script>
    
    <script type="text/javascript" src="../www.bravero.co_CSS/FunScript.js"></script>
    
</head>
<script type="text/javascript">
    $(window).load(function () {
        <%=Request.Url.Host=="localhost"?"":"location ='Error.aspx';"%>
    });
</script>
<body>
    <form id="form1" runat="server">
            <table width="235"  border="0" align="center" cellpadding="0" cellspacing="0">
              <tr> 
                <td width="5"><img src="Images/Truetop_dl1_01_a.jpg" width="5" height="35"></td>
                <td width="222" background="Images/Truetop_dl1_01_b.jpg"><div align="center"><strong>订购主题</strong></div></td>
                <td width="8"><img src="Images/Truetop_dl1_01_c.jpg" width="8" height="35"></td>
              </tr>
              <tr > 
                <td colspan="3" background="Images/times_edges7.jpg"> 
                    单号：<asp:Label ID="lbOrderNo" runat="server"></asp:Label>，日期：<asp:Label ID="lbDate" runat="server"></asp:Label>
                    <asp:Repeater ID="OrderList" runat="server">
                        <ItemTemplate> 
                  <tr> 
                    <%if(Convert.ToBoolean(Request.Cookies["cbPicShow"].Value)){%>
                    <td width="63" > 
                      <div align="center"> <a href="ProductShow.aspx?ID=<%#Eval("CommID").ToString() %>"><img src="../<%#Eval("缩略图").ToString() %>" width="60" height="60" border="0" onload="DrawImage(this,60,60)" 
       style="cursor:pointer"  
                          title="<%#Eval("商品名称").ToString()%>"  ></a></div></td>
                    <%} %>
                    <td height="60" style="PADDING-Left:5px;" > <a href="ProductShow.aspx?ID=<%#Eval("CommID").ToString() %>" title="<%#Eval("商品名称")%>"> 
                      <%#Eval("商品名称")%>
                      </a> <br />
                      数量：<%#Eval("数量")%>&nbsp;|&nbsp;价格：<font color="#FF0000"><%#StrToFloat(Eval("销售价").ToString(),0).ToString("F2")%></font>&nbsp;|&nbsp;合计：<%#StrToFloat(Eval("合计").ToString(),0).ToString("F2")%></td>
                    <td width="68" > 
                      <div align="center"> 
                        </div></td>
                  </tr>
                  <tr > 
                    <td colspan="3" background="Images/05.jpg"><img src="Images/05.jpg" width="11" height="5" /></td>
                  </tr>
                </ItemTemplate> </asp:Repeater>
                <asp:Label ID="lbSnCount" runat="server" Text="0" ForeColor="Red" Font-Bold="True"></asp:Label> &nbsp;件，合计金额：<asp:Label ID="lbMoneyOK" runat="server" Text="0.00" Font-Bold="True" ForeColor="Red"></asp:Label>元，状态：<asp:Label ID="lbState" runat="server" Text="0" Font-Bold="True"></asp:Label>
              <tr > 
                <td colspan="3" background="Images/Truetop_dl1_01_d.jpg">
                    物流：<asp:Label ID="tbEms" runat="server"></asp:Label>
                    </td>
              </tr>
              <tr bgcolor="#FFFFFF"> 
                <td width="27%"> 
                  <div align="right">单位名称：</div></td>
                <td width="73%"> 
                    <asp:Label ID="tbCo" runat="server"></asp:Label>
                  </td>
              </tr>
              <tr bgcolor="#FFFFFF"> 
                <td> <div align="right">联系人：</div></td>
                <td> 
                    <asp:Label ID="tbMan" runat="server"></asp:Label>
                  </td>
              </tr>
              <tr bgcolor="#FFFFFF"> 
                <td> <div align="right">手机：</div></td>
                <td> 
                    <asp:Label ID="tbTel" runat="server"></asp:Label>
                  </td>
              </tr>
              <tr bgcolor="#FFFFFF"> 
                <td> <div align="right">地址：</div></td>
                <td> 
                    <asp:Label ID="tbAddr" runat="server"></asp:Label>
                  </td>
              </tr>
              <tr bgcolor="#FFFFFF"> 
                <td><div align="right">备注：</div></td>
                <td> 
                    <asp:Label ID="tbMemo" runat="server"></asp:Label>
                  </td>
              </tr>
              <tr bgcolor="#FFFFFF"> 
                <td height="64" colspan="2"> 
                  <div align="center">
                      <a href="OrderList.aspx"> <img border="0" name="Image5" src="Images/back.gif" width="66" height="24"> 
                      </a> 
                      <a href="OrderListDB.aspx"> <img border="0" name="Image4" src="Images/reload.gif" width="66" height="24"> 
                      </a>
                      
                      <img src="images/click3.jpg" width="66" height="24" onClick="history.go(-1)" style="cursor:pointer">
                  </div></td>
              </tr>
            </table>
    </form>
</body>
</html>
