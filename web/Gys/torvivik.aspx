<%@ page language="C#" autoeventwireup="true" inherits="Gys_torvivik" maintainscrollpositiononpostback="true" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server">
<title>供应商管理后台</title>
<link rel="icon" href="images/favicon.ico" type="image/x-icon" />
<link rel="Shortcut Icon" href="images/favicon.ico" type="image/x-icon" />
</head>
<frameset rows="40,*">
    <frame name="FrameTop" src="Top.aspx" />
    <frameset cols="180,*">
        <frame name="FrameMenu" src="Menu.htm" />
        <frame id="FrameMain" name="FrameMain" src="Index.aspx" />
    </frameset>
<noframes>
<body>
    <form id="form1" runat="server">
    <div>
        <h1>你的浏览器版本过低！！！本系统要求IE5及以上版本才能使用本系统。</h1>
    </div>
    </form>
</body>
</noframes>
</frameset>
</html>
