<%@ Page Language="C#" Inherits="GetImageCode" EnableViewState="false" %>
