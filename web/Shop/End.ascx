<%@ Control Language="C#" AutoEventWireup="true" Inherits="ASP.shop_end_ascx" ClassName="ShopEndControl" %>
