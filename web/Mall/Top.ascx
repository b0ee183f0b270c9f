<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="Top.ascx.cs" Inherits="Shop_Top" ClassName="MallTopControl" %>
