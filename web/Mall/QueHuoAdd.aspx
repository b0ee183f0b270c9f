<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="QueHuoAdd.aspx.cs" Inherits="Shop_HuanHuoAdd" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<%@ Register Src="Top.ascx" TagName="Top" TagPrefix="uc1" %>

<%@ Register Src="End.ascx" TagName="End" TagPrefix="uc2" %>

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title> <%=Session["网站名称"]%></title>
    <link href="<%=Session["Skin"] %>/Css.css" rel="stylesheet" type="text/css" />
</head>
<body>
    <form id="form1" runat="server" enctype="multipart/form-data">
    <div align="center">
    <uc1:Top ID="Top1" runat="server" />
        <table width="650" border="0" cellspacing="0" cellpadding="0">
            <tr> 
              <td height="25" background="<%=Session["Skin"] %>/images/title_bg.gif">&nbsp;</td>
            </tr>
            <tr> 
              <td> 
                <table width="100%" border="0" cellpadding="0" cellspacing="1" bgcolor="#AFBAD1">
                  <tr bgcolor="#FFFFFF"> 
                    <td colspan="3" class="tian">基本信息</td>
                    <td height="50%">销售方： </td>
                    <td class="tian">
                        <asp:TextBox ID="公司" runat="server" Width="160px" Check_Null='部门不能为空！' ReadOnly="True"></asp:TextBox> 
                      <font color="#FF0000">*</font></td>
                    <td width="7%" height="50%">电话： </td>
                    <td width="42%" > 
                        <asp:TextBox ID="电话" runat="server" Width="160px" Check_Null='电话不能为空！'></asp:TextBox> 
                      <font color="#FF0000">*</font></td>
                  </tr>
                  <tr> 
                    <td>联系人：</td>
                    <td> 
                        <asp:TextBox ID="联系人" runat="server" Width="160px" Check_Null='联系地址不能为空！' ReadOnly="True"></asp:TextBox> 
                      <font color="#FF0000">*</font></td>
                    <td height="50%">地址： </td>
                    <td > 
                        <asp:TextBox ID="地址" runat="server" Width="160px" Check_Null='邮编不能为空！'></asp:TextBox> 
                      </td>
                  </tr>
                  <tr bgcolor="#FFFFFF"> 
                    <td class="tian">产品名称</td>
                    <td class="tian">单位</td>
                    <td class="tian">数量</td>
                    <td class="tian">单价</td>
                    <td class="tian">到货时间</td>
                    <td class="tian">备注</td>
                    <td class="tian">附件</td>
                  </tr>
                  <tr bgcolor="#FFFFFF"> 
                      <td>
                          <asp:TextBox ID="产品名称1" runat="server" 
                              CssClass="TextOut" Height="25px" 
                              onMouseOver="this.className='TextOver'" onmouseout="this.className='TextOut'" 
                              Width="100%"></asp:TextBox></td>
                    <td>
                        <asp:TextBox ID="单位1" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td height="50%">
                        <asp:TextBox ID="数量1" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="单价1" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="到货时间1" runat="server" onClick="WdatePicker()" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="备注1" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:FileUpload ID="upflie1" runat="server" Width="200px" ></asp:FileUpload></td>
                  </tr>
                  <tr bgcolor="#FFFFFF"> 
                      <td>
                          <asp:TextBox ID="产品名称2" runat="server" 
                              CssClass="TextOut" Height="25px" 
                              onMouseOver="this.className='TextOver'" onmouseout="this.className='TextOut'" 
                              Width="100%"></asp:TextBox></td>
                    <td>
                        <asp:TextBox ID="单位2" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td height="50%">
                        <asp:TextBox ID="数量2" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="单价2" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="到货时间2" runat="server" onClick="WdatePicker()" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="备注2" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:FileUpload ID="upflie2" runat="server" Width="200px" ></asp:FileUpload></td>
                  </tr>
                  <tr bgcolor="#FFFFFF"> 
                      <td class="style1">
                          <asp:TextBox ID="产品名称3" runat="server" 
                              CssClass="TextOut" Height="25px" 
                              onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                              Width="100%"></asp:TextBox></td>
                    <td class="style1">
                        <asp:TextBox ID="单位3" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td class="style1">
                        <asp:TextBox ID="数量3" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td class="style1" >
                        <asp:TextBox ID="单价3" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" 
                            Width="100%"></asp:TextBox></td>
                    <td class="style1" >
                        <asp:TextBox ID="到货时间3" runat="server" onClick="WdatePicker()" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td class="style1" >
                        <asp:TextBox ID="备注3" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td class="style1" >
                        <asp:FileUpload ID="upflie3" runat="server" Width="200px" ></asp:FileUpload></td>
                  </tr>
                  <tr bgcolor="#FFFFFF"> 
                      <td>
                          <asp:TextBox ID="产品名称4" runat="server" 
                              CssClass="TextOut" Height="25px" 
                              onMouseOver="this.className='TextOver'" onmouseout="this.className='TextOut'" 
                              Width="100%"></asp:TextBox></td>
                    <td>
                        <asp:TextBox ID="单位4" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td height="50%">
                        <asp:TextBox ID="数量4" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="单价4" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="到货时间4" runat="server" onClick="WdatePicker()" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="备注4" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:FileUpload ID="upflie4" runat="server" Width="200px" ></asp:FileUpload></td>
                  </tr>
                  <tr bgcolor="#FFFFFF"> 
                      <td>
                          <asp:TextBox ID="产品名称5" runat="server" 
                              CssClass="TextOut" Height="25px" 
                              onMouseOver="this.className='TextOver'" onmouseout="this.className='TextOut'" 
                              Width="100%"></asp:TextBox></td>
                    <td>
                        <asp:TextBox ID="单位5" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td height="50%">
                        <asp:TextBox ID="数量5" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="单价5" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="到货时间5" runat="server" onClick="WdatePicker()" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="备注5" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:FileUpload ID="upflie5" runat="server" Width="200px" ></asp:FileUpload></td>
                  </tr>
                  <tr bgcolor="#FFFFFF"> 
                      <td>
                          <asp:TextBox ID="产品名称6" runat="server" 
                              CssClass="TextOut" Height="25px" 
                              onMouseOver="this.className='TextOver'" onmouseout="this.className='TextOut'" 
                              Width="100%"></asp:TextBox></td>
                    <td>
                        <asp:TextBox ID="单位6" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td height="50%">
                        <asp:TextBox ID="数量6" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="单价6" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="到货时间6" runat="server" onClick="WdatePicker()" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="备注6" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:FileUpload ID="upflie6" runat="server" Width="200px" ></asp:FileUpload></td>
                  </tr>
                  <tr bgcolor="#FFFFFF"> 
                      <td>
                          <asp:TextBox ID="产品名称7" runat="server" 
                              CssClass="TextOut" Height="25px" 
                              onMouseOver="this.className='TextOver'" onmouseout="this.className='TextOut'" 
                              Width="100%"></asp:TextBox></td>
                    <td>
                        <asp:TextBox ID="单位7" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td height="50%">
                        <asp:TextBox ID="数量7" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="单价7" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="到货时间7" runat="server" onClick="WdatePicker()" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="备注7" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:FileUpload ID="upflie7" runat="server" Width="200px" ></asp:FileUpload></td>
                  </tr>
                  <tr bgcolor="#FFFFFF"> 
                      <td>
                          <asp:TextBox ID="产品名称8" runat="server" 
                              CssClass="TextOut" Height="25px" 
                              onMouseOver="this.className='TextOver'" onmouseout="this.className='TextOut'" 
                              Width="100%"></asp:TextBox></td>
                    <td>
                        <asp:TextBox ID="单位8" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td height="50%">
                        <asp:TextBox ID="数量8" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="单价8" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="到货时间8" runat="server" onClick="WdatePicker()" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="备注8" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:FileUpload ID="upflie8" runat="server" Width="200px" ></asp:FileUpload></td>
                  </tr>
                  <tr bgcolor="#FFFFFF"> 
                      <td>
                          <asp:TextBox ID="产品名称9" runat="server" 
                              CssClass="TextOut" Height="25px" 
                              onMouseOver="this.className='TextOver'" onmouseout="this.className='TextOut'" 
                              Width="100%"></asp:TextBox></td>
                    <td>
                        <asp:TextBox ID="单位9" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td height="50%">
                        <asp:TextBox ID="数量9" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="单价9" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="到货时间9" runat="server" onClick="WdatePicker()" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="备注9" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:FileUpload ID="upflie9" runat="server" Width="200px" ></asp:FileUpload></td>
                  </tr>
                  <tr bgcolor="#FFFFFF"> 
                      <td>
                          <asp:TextBox ID="产品名称10" runat="server" 
                              CssClass="TextOut" Height="25px" 
                              onMouseOver="this.className='TextOver'" onmouseout="this.className='TextOut'" 
                              Width="100%"></asp:TextBox></td>
                    <td>
                        <asp:TextBox ID="单位10" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td height="50%">
                        <asp:TextBox ID="数量10" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="单价10" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOut="this.className='TextOut'" onmouseover="this.className='TextOver'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="到货时间10" runat="server" onClick="WdatePicker()" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:TextBox ID="备注10" runat="server" 
                            CssClass="TextOut" Height="25px" 
                            onMouseOver="this.className='TextOver'" onMouseOut="this.className='TextOut'" 
                            Width="100%"></asp:TextBox></td>
                    <td >
                        <asp:FileUpload ID="upflie10" runat="server" Width="200px" ></asp:FileUpload></td>
                  </tr>
                  <tr bgcolor="#FFFFFF"> 
                    <td colspan="7" class="tian">&nbsp;</td>
                  </tr>
                  <tr bgcolor="#FFFFFF"> 
                    <td class="tian" colspan="7" > 
                        <asp:Button ID="Button1" runat="server" CssClass="buttOut" 
                            OnClick="Button1_Click" OnClientClick="if(confirm('确定提交缺货商品吗？')){ this.style.display='none' }else {return false;}" onMouseOut="this.className='buttOut'" 
                            onMouseOver="this.className='buttOver'" Text=" 提交订单 " />
                      </td>
                  </tr>
                </table>
            </td>
        </tr>
        </table> 
        <uc2:End ID="End1" runat="server" /> </div>
    </form>
</body>
</html>
