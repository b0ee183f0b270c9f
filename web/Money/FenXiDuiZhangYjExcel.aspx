<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="FenXiDuiZhangYjExcel.aspx.cs" Inherits="Money_FenXiDuiZhangYjExcel" %>
