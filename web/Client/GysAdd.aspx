<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="GysAdd.aspx.cs" Inherits="Client_GysAdd" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head>
     <link href="/www.bravero.co_CSS/style1.css" rel="stylesheet" type="text/css" />
    <script language="javascript" type="text/javascript" src="/DatePicker/WdatePicker.js"></script>
    <base target=_self>
</head>
<body>
    <form id="form1" runat="server">   
    <table width="100%" border="0" cellpadding="3" cellspacing="1" class="tab_bg">          
       <tr class="tabForm_bt"><td align="left" colspan="6"> 供应商　> 增加基本信息</td></tr>     
        <tr>
        <td  align="right">供应商分组：</td>
         <td class=""><asp:DropDownList ID="ddlGroup" runat="server" >
         </asp:DropDownList></td>
         <td  align="right">对应仓库：</td>
         <td class=""><asp:DropDownList ID="ddlCk" runat="server" > </asp:DropDownList></td>
        <td  align="right">公司名称：</td>
         <td class="">
             <asp:TextBox ID="tbCoName" runat="server" check_null="公司名称不能为空"></asp:TextBox></td>
             </tr>
        <tr>
        <td align="right">联系人：</td>
        <td class="">
            <asp:TextBox ID="tbName" runat="server" check_null="联系人不能为空"></asp:TextBox></td>       
         <td  align="right">职务：</td>
         <td class="">
             <asp:TextBox ID="tbZw" runat="server"></asp:TextBox></td>
         <td align="right">地址：</td>
         <td class=""> <asp:TextBox ID="tbAddr" runat="server" ></asp:TextBox> </td> 
       </tr>
        <tr>
         <td  align="right">手机：</td> 
         <td class=""> <asp:TextBox ID="tbMoveTel" runat="server" check_null="手机不能为空"></asp:TextBox></td>  
        <td  align="right">电话：</td> 
         <td class=""> <asp:TextBox ID="tbTel" runat="server" ></asp:TextBox></td>  
        <td  align="right">邮箱：</td> 
         <td class=""> <asp:TextBox ID="tbMail" runat="server" ></asp:TextBox></td>  
            </tr>
        <tr>
        <td  align="right">传真：</td> 
         <td class=""> <asp:TextBox ID="tbFax" runat="server" ></asp:TextBox></td>  
        <td  align="right">邮编：</td> 
         <td class=""> <asp:TextBox ID="tbCode" runat="server" ></asp:TextBox></td>  
        <td  align="right">网址：</td> 
         <td class=""> <asp:TextBox ID="tbWebUrl" runat="server" > </asp:TextBox></td>  
       </tr>
        <tr>
         <td  align="right">开户行：</td> 
         <td class=""> <asp:TextBox ID="开户行" runat="server" ></asp:TextBox></td>   
        <td  align="right">账号：</td> 
         <td class=""> <asp:TextBox ID="帐号" runat="server" check_Num="只能为数字"></asp:TextBox></td>  
          <td  align="right">备注：</td> 
         <td colspan="3" class=""> <asp:TextBox ID="tbMome" runat="server" Width="380px"></asp:TextBox></td>                    
       </tr>
         <tr>
         <td  align="right">QQ：</td> 
         <td class=""> <asp:TextBox ID="tbQQ" runat="server" check_Num="只能为数字"></asp:TextBox></td>   
        <td  align="right">阿里旺旺：</td> 
         <td class=""> <asp:TextBox ID="tbWang" runat="server" ></asp:TextBox></td>  
          <td  align="right"></td> <td></td>                 
       </tr>
        
        <tr>
         <td  align="right">供应查看账号：</td> 
         <td class=""> <asp:TextBox ID="tbUserName" runat="server"></asp:TextBox></td>   
        <td  align="right">查看密码：</td> 
         <td class=""> <asp:TextBox ID="tbPassWord" runat="server" TextMode="Password"></asp:TextBox></td>  
          <td  align="right"></td> <td></td>                 
       </tr>   
       <tr> 
        <td colspan="6" align="center" class=""> 
            <asp:Button ID="Button1" runat="server" CssClass="buttOut" onMouseOver="this.className='buttOver'"
                onMouseOut="this.className='buttOut'" Text=" 保 存 " OnClick="Button1_Click" />
            　　　　　<input type="button" value=" 取 消 " class="buttOut" onmouseover="this.className='buttOver'" 
                onmouseout="this.className='buttOut'" onclick="window.close();">
        </td>
       </tr>
    </table>
    </form>
</body>
</html>
