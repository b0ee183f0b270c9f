<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Default.aspx.cs" Inherits="Default" %>
<%@ Import namespace="System.Data"%>
<%@ Import namespace="System.Data.SqlClient"%>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
    <title>创意设计系统</title>
</head>
<body>
    <form id="form1" runat="server">
    </form>
</body>
</html>
<script language="c#" type="text/C#" runat="server">
        
private DataTable dt;
private DataRow row;
private SqlConnection sqlcon=new SqlConnection();
private SqlCommand sqlcom=new SqlCommand();
private SqlDataAdapter sda=new SqlDataAdapter();

void Page_Load(Object sender, EventArgs e)
{
    sqlcon.ConnectionString=System.Configuration.ConfigurationManager.ConnectionStrings["BraveroConnectionString"].ToString();
    sqlcom.CommandText="Select Online From Config";
    sqlcom.Connection=sqlcon;
    sda.SelectCommand=sqlcom;
    sda.Fill(dt=new DataTable());
    Session["开启状态"] = dt.Rows[0]["Online"];
    Session.Remove("老板密码");
    dt.Dispose();
    sda.Dispose();
    sqlcom.Dispose();
    if (Session["开启状态"].ToString() == "N")
    {
        sqlcom.CommandText = "Select * From Config";
        sqlcom.Connection = sqlcon;
        sda.SelectCommand = sqlcom;
        sda.Fill(dt = new DataTable());
        row = dt.Rows[0];
        string msql = "正在维护中\\n\\n给您带来的不便，深表歉意...";
        Response.Write("<script language=JavaScript type=\"text/javascript\">\r\n"
        + "alert('" + msql + "'); window.close();\r\n"
        + "</script>");
        Response.End();
    }
    if (Session["开启状态"].ToString() == "Y")
    {
        if (Session["用户ID"] == null && Request.Cookies["NetAboutUser"]["Value"] == null)
        {
            Response.Write("<script language=JavaScript type=\"text/javascript\">\r\n"
        + "top.location.href = 'Login.aspx';"
        + "</script>");
            Response.End();
        }
        sqlcom.CommandText = "Select A.*,B.权限 from UserInfo A Inner Join UserType B On A.用户类别=B.ID Where A.ID=@ID";
        sqlcom.Parameters.Clear();
        sqlcom.Parameters.AddWithValue("@ID", Request.Cookies["NetAboutUser"]["Value"]);
        sqlcom.Connection = sqlcon;
        sda.SelectCommand = sqlcom;
        sda.Fill(dt = new DataTable());
        if (dt.Rows.Count == 0)
        {
            Response.Write("<script language=JavaScript type=\"text/javascript\">\r\n"
            + "top.location.href = 'Login.aspx';"
            + "</script>");
            Response.End();
        }
        row = dt.Rows[0];
        Session["用户ID"] = row["ID"];
        Session["用户号"] = row["用户号"];
        Session["用户名"] = row["用户名"];
        Session["真实姓名"] = row["真实姓名"];

        Session["用户类别"] = row["用户类别"];
        Session["权限"] = row["权限"];
    }
    dt.Dispose();
    sda.Dispose();
    sqlcom.Dispose();
    sqlcon.Dispose();

    Response.Redirect("/Shop/Default.aspx");
}
</script>
