<%@ Control Language="c#" EnableViewState="false" Inherits="usercontrol_PageNavigator2" CodeFile="PageNavigator2.ascx.cs" %>
<table id="PageTable" width="100%" border="0" cellspacing="0" cellpadding="3">
    <tr>
        <td align="right">
            <p style="height: 10px">
                <!--footer-->
                <hr style="width: 100%; height: 2px;color:Green;border-style:dotted;" />
            </p>
        </td>
    </tr>
    <tr>
        <td align="center">
            <table bgcolor="#FFFFFF" id="table3" border="0" cellpadding="0" cellspacing="0" width="100%">
                <tr bgcolor="#FFFFFF">
                    <td align="center">
                        <asp:Label ID="lbInfo" Font-Bold="true" Font-Size="Small" runat="server">
                        </asp:Label>&nbsp;&nbsp;
                        <asp:Image ID="Image4" runat="server" ImageUrl="~/Images/page_img/first.gif" />
                        <asp:LinkButton ID="linkBtnFirstPage" runat="server" OnClick="FirstPage">首页</asp:LinkButton>
                        <asp:Image ID="Image3" runat="server" ImageUrl="~/Images/page_img/pre.gif" />
                        <asp:LinkButton ID="linkBtnPrePage" runat="server" OnClick="PrePage">上页</asp:LinkButton>
                        <asp:Image ID="Image2" runat="server" ImageUrl="~/Images/page_img/next.gif" />
                        <asp:LinkButton ID="linkBtnNextPage" runat="server" OnClick="NextPage">下页</asp:LinkButton>                       
                        <asp:Image ID="Image1" runat="server" ImageUrl="~/Images/page_img/last.gif" />
                        <asp:LinkButton ID="linkBtnLastPage" runat="server" OnClick="LastPage">尾页</asp:LinkButton>
                         转第
                        <asp:Label ID="lbPageIndex" runat="server"></asp:Label>
                        /
                        <asp:Label ID="lbPageCount" runat="server"></asp:Label>页
                        <asp:DropDownList size="1" ID="gotoPage" runat="server"
                         OnSelectedIndexChanged="IndexChange" AutoPostBack="True">
                        </asp:DropDownList>
                        <asp:HiddenField ID="pTotalCount" runat="server" />
                        <asp:HiddenField ID="pPageSize" Value="15" runat="server" />
                        <asp:HiddenField ID="pPageCount" runat="server" />
                        <asp:HiddenField ID="pPageIndex" Value="1" runat="server" />
                        <asp:HiddenField ID="pType" runat="server" />
                    </td>
                </tr>
            </table>
        </td>
    </tr>
    <tr>
        <td>
            <br />
        </td>
    </tr>
</table>
<br />
