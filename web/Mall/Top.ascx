<%@ Control Language="C#" AutoEventWireup="true" Inherits="ASP.mall_top_ascx" ClassName="MallTopControl" %>
