<%@ Control Language="C#" AutoEventWireup="true" Inherits="ASP.shop_top_ascx" ClassName="ShopTopControl" %>
