<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="QueHuoEdit.aspx.cs" Inherits="Shop_QueHuoEdit" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<%@ Register Src="Top.ascx" TagName="Top" TagPrefix="uc2" %>

<%@ Register Src="End.ascx" TagName="End" TagPrefix="uc2" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title> <%=Session["网站名称"] %></title>
<link href="<%=Session["Skin"]%>/skin2/styles.css" rel="stylesheet" type="text/css" />
<script type="text/javascript" language="javascript" src="/Scripts/jquery-1.3.1.js"></script> 
<script type="text/javascript" src="/JS/jquery.pack.js"></script>
<script type="text/javascript" src="/JS/popmenu.js"></script>
<script type="text/javascript" language="javascript" src="/Scripts/jquery-1.3.1.js"></script> 
<script type="text/javascript" src="/JS/jquery.pack.js"></script>
<script type="text/javascript" src="/JS/popmenu.js"></script>
<script language="javascript" type="text/javascript" src="My97DatePicker/WdatePicker.js"></script>
    <style type="text/css">
        .style1
        {
            width: 15%;
            height: 50%;
        }
        .style6
        {
            width: 7%;
            height: 50%;
        }
        .style7
        {
            width: 42%;
        }
    </style>
</head>
<body>
    <form id="form1" runat="server" enctype="multipart/form-data">
<div align="center">
<uc2:Top ID="Top1" runat="server" />
        <table width="99%" border="0" cellpadding="0" cellspacing="0">
            <tr align="left">
                <td >
                                                    <table width="100%" border="0" align="center" cellpadding="5" cellspacing="1" class="table">
                            <tr bgcolor="#FFFFFF"> 
                              <td height="50%" class="style1">联系人：</td>
                              <td > 
                                <asp:TextBox ID="部门" Width="160" runat="server" check_null="部门不能为空！" ReadOnly="true"></asp:TextBox> 
                                <font color="#FF0000">*<asp:HiddenField ID="hdOrderNo" runat="server" />
                                  </font></td>
                              <td width="7%" height="50%">电话： </td>
                              <td width="42%" > <asp:TextBox ID="电话" runat="server" Width="160" check_null="电话不能为空！"></asp:TextBox> 
                                <font color="#FF0000">*</font></td>
                            </tr>
                            <tr> 
                              <td>联系人：</td>
                              <td> <asp:TextBox ID="联系人" Width="160" runat="server" check_null="联系地址不能为空！" ReadOnly="true"></asp:TextBox> 
                                <font color="#FF0000">*</font></td>
                              <td height="50%">地址： </td>
                              <td > <asp:TextBox ID="地址" Width="160" runat="server" check_null="邮编不能为空！"></asp:TextBox>
                                </td>
                            </tr>
                            <tr bgcolor="#FFFFFF"> 
                              <td bgcolor="#F3F3F3"> <div align="center">序号</div></td>
                              <td bgcolor="#F3F3F3"> 
                                  <div align="center">缺货名称</div></td>
                              <td bgcolor="#F3F3F3" height="50%"> 
                                  <div align="center">缺货单位</div></td>
                              <td bgcolor="#F3F3F3" > 
                                  <div align="center">缺货数量</div></td>
                              <td bgcolor="#F3F3F3" > 
                                  <div align="center">缺货价格</div></td>
                              <td bgcolor="#F3F3F3" > 
                                  <div align="center">到货时间</div></td>
                              <td bgcolor="#F3F3F3" > 
                                  <div align="center">备注</div></td>
                            </tr>
                            <tr bgcolor="#FFFFFF"> 
                              <td > 1</td>
                              <td> <asp:TextBox ID="产品名称1" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td> <asp:TextBox ID="单位1" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td height="50%"> <asp:TextBox ID="数量1" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:TextBox ID="单价1" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > 
                                  <asp:TextBox ID="到货时间1" runat="server" CssClass="TextOut" Height="25px" onClick="WdatePicker()" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:TextBox ID="备注1" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:FileUpload ID="upflie1" runat="server" Width="200px" /> </td>
                            </tr>
                            <tr bgcolor="#FFFFFF"> 
                              <td> <asp:TextBox ID="产品名称2" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td> <asp:TextBox ID="单位2" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td height="50%"> <asp:TextBox ID="数量2" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:TextBox ID="单价2" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > 
                                  <asp:TextBox ID="到货时间2" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" onClick="WdatePicker()" Width="100%"></asp:TextBox> </td>
                              <td > <asp:TextBox ID="备注2" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:FileUpload ID="upflie2" runat="server" Width="200px" /> </td>
                            </tr>
                            <tr bgcolor="#FFFFFF"> 
                              <td class="style1"> <asp:TextBox ID="产品名称3" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td class="style1"> <asp:TextBox ID="单位3" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td class="style1"> <asp:TextBox ID="数量3" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td class="style1" > <asp:TextBox ID="单价3" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td class="style1" > <asp:TextBox ID="到货时间3" runat="server" CssClass="TextOut" Height="25px" onClick="WdatePicker()" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td class="style1" > <asp:TextBox ID="备注3" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td class="style1" > <asp:FileUpload ID="upflie3" runat="server" Width="200px" /> </td>
                            </tr>
                            <tr bgcolor="#FFFFFF"> 
                              <td> <asp:TextBox ID="产品名称4" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td> <asp:TextBox ID="单位4" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td height="50%"> <asp:TextBox ID="数量4" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:TextBox ID="单价4" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > 
                                  <asp:TextBox ID="到货时间4" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" onClick="WdatePicker()" Width="100%"></asp:TextBox> </td>
                              <td > <asp:TextBox ID="备注4" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:FileUpload ID="upflie4" runat="server" Width="200px" /> </td>
                            </tr>
                            <tr bgcolor="#FFFFFF"> 
                              <td> <asp:TextBox ID="产品名称5" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td> <asp:TextBox ID="单位5" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td height="50%"> <asp:TextBox ID="数量5" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:TextBox ID="单价5" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > 
                                  <asp:TextBox ID="到货时间5" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" onClick="WdatePicker()" Width="100%"></asp:TextBox> </td>
                              <td > <asp:TextBox ID="备注5" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:FileUpload ID="upflie5" runat="server" Width="200px" /> </td>
                            </tr>
                            <tr bgcolor="#FFFFFF"> 
                              <td> <asp:TextBox ID="产品名称6" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td> <asp:TextBox ID="单位6" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td height="50%"> <asp:TextBox ID="数量6" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:TextBox ID="单价6" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > 
                                  <asp:TextBox ID="到货时间6" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" onClick="WdatePicker()" Width="100%"></asp:TextBox> </td>
                              <td > <asp:TextBox ID="备注6" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:FileUpload ID="upflie6" runat="server" Width="200px" /> </td>
                            </tr>
                            <tr bgcolor="#FFFFFF"> 
                              <td> <asp:TextBox ID="产品名称7" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td> <asp:TextBox ID="单位7" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td height="50%"> <asp:TextBox ID="数量7" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:TextBox ID="单价7" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > 
                                  <asp:TextBox ID="到货时间7" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" onClick="WdatePicker()" Width="100%"></asp:TextBox> </td>
                              <td > <asp:TextBox ID="备注7" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:FileUpload ID="upflie7" runat="server" Width="200px" /> </td>
                            </tr>
                            <tr bgcolor="#FFFFFF"> 
                              <td> <asp:TextBox ID="产品名称8" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td> <asp:TextBox ID="单位8" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td height="50%"> <asp:TextBox ID="数量8" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:TextBox ID="单价8" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > 
                                  <asp:TextBox ID="到货时间8" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" onClick="WdatePicker()" Width="100%"></asp:TextBox> </td>
                              <td > <asp:TextBox ID="备注8" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:FileUpload ID="upflie8" runat="server" Width="200px" /> </td>
                            </tr>
                            <tr bgcolor="#FFFFFF"> 
                              <td> <asp:TextBox ID="产品名称9" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td> <asp:TextBox ID="单位9" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td height="50%"> <asp:TextBox ID="数量9" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:TextBox ID="单价9" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > 
                                  <asp:TextBox ID="到货时间9" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" onClick="WdatePicker()" Width="100%"></asp:TextBox> </td>
                              <td > <asp:TextBox ID="备注9" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:FileUpload ID="upflie9" runat="server" Width="200px" /> </td>
                            </tr>
                            <tr bgcolor="#FFFFFF"> 
                              <td> <asp:TextBox ID="产品名称10" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td> <asp:TextBox ID="单位10" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td height="50%"> <asp:TextBox ID="数量10" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:TextBox ID="单价10" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > 
                                  <asp:TextBox ID="到货时间10" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" onClick="WdatePicker()" Width="100%"></asp:TextBox> </td>
                              <td > <asp:TextBox ID="备注10" runat="server" CssClass="TextOut" Height="25px" onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" Width="100%"></asp:TextBox> </td>
                              <td > <asp:FileUpload ID="upflie10" runat="server" Width="200px" /> </td>
                            </tr>
                            <tr bgcolor="#FFFFFF"> 
                              <td height="50%"> 
                                <img src="" width="150" id="showimg32" height="150" alt="" /> 
                              </td>
                              <td > 
                                  <asp:Button ID="Button1" runat="server" Text=" 保存修改 " CssClass="buttOut" onMouseOut="this.className='buttOut'" onMouseOver="this.className='buttOver'" 
                                      onclick="Button1_Click" 
                                      OnClientClick="if(confirm('确定提交缺货商品吗？')){ this.style.display='none' }else {return false;}" /> 
                              </td>
                              <td > 
                                  &nbsp;</td>
                              <td > 
                                  &nbsp;</td>
                              <td > 
                                  &nbsp;</td>
                            </tr>
                          </table>
                </td>
            </tr>
        </table>
                <uc2:End ID="End1" runat="server" /> </div>
</form>
</body>
</html>
