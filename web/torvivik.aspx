<%@ Page Language="C#" CodeBehind="Home.aspx.cs" Inherits="Home" EnableEventValidation="false" ViewStateEncryptionMode="Never" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
    <title><%=Session["网站名称"]%></title>
    <link  rel="icon"  href="images/favicon.ico" type="image/x-icon" />
    <link rel="Shortcut Icon" href="images/favicon.ico" type="image/x-icon" />
    <meta name="Author" content="jalsatia www.braleren" />
</head>
<frameset cols="200,*">
    <frame name="FrameMenu" src="Menu.htm" />
    <frame id="FrameMain" name="FrameMain" />
<noframes>
<body >
<form id="form1" runat="server">
    <div>
        <h1>你的浏览器版本过低！！！本系统要求IE5及以上版本才能使用本系统。</h1>
    </div>
</form>
</body>
</noframes>
</frameset>
</html>
