<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PageNavigator2.ascx.cs" Inherits="usercontrol_PageNavigator2" ClassName="PageNavigator2Control" %>
<table border="0" cellpadding="3" cellspacing="0">
	<tr>
	<td>
		<input name="GoFirstPageButton" type="button" id="GoFirstPageButton" onclick="FirstPage('<%=DataId%>');" value="首页" style="width:48px" />
	</td>
	<td>
		<input type="button" name="GoPreviousButton" onclick="PreviousPage('<%=DataId%>');" value="上页" style="width:48px" />
	</td>
	<td>
		<input type="button" name="GoNextButton" onclick="NextPage('<%=DataId%>');" value="下页" style="width:48px" />
	</td>
	<td>
		<input type="button" name="GoLastPageButton" onclick="LastPage('<%=DataId%>',<%=PageSize%>);" value="尾页" style="width:48px" />
	</td>
	</tr>
</table>
