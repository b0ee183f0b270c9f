<%@ Control Language="C#" Inherits="usercontrol_PageNavigator" ClassName="PageNavigatorControl" %>
<asp:Label ID="lblTop" runat="server"></asp:Label>
<asp:Label ID="lbTotalCount" runat="server"></asp:Label>
<asp:LinkButton ID="btnFirstPage" runat="server" OnClick="btnFirstPage_Click">首页</asp:LinkButton>
<asp:LinkButton ID="btnPrevPage" runat="server" OnClick="btnPrevPage_Click">上页</asp:LinkButton>
<asp:LinkButton ID="btnNextPage" runat="server" OnClick="btnNextPage_Click">下页</asp:LinkButton>
<asp:LinkButton ID="btnLastPage" runat="server" OnClick="btnLastPage_Click">尾页</asp:LinkButton>
<asp:Label ID="lbCurrentIndex" runat="server"></asp:Label>/<asp:Label ID="lbTotalIndex" runat="server"></asp:Label>
<asp:Label ID="lbTotalCount2" runat="server"></asp:Label>
