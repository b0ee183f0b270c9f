<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="End.ascx.cs" Inherits="Mall_End" ClassName="MallEndControl" %>
<%@ Register Assembly="AspNetPager" Namespace="Wuqi.Webdiyer" TagPrefix="webdiyer" %>
<link href="../CssBravero.css" type="text/css" rel="stylesheet" />
