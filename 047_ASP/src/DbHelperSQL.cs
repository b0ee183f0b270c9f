using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Web.UI;

// The query helper and the export helpers that Money_FenXiDuiZhang (Money/BuyDuiZhang.aspx) calls; it
// reads its purchase statements from a SQL Server database.
public static class DbHelperSQL
{
    public static DataSet Query(string sql)
    {
        DataSet ds = new DataSet();
        // The using block closes the connection after Fill has copied every row into the DataSet,
        // so the caller holds no open connection.
        using (SqlConnection conn = new SqlConnection(ConfigurationManager.AppSettings["ConnectionString"]))
        {
            conn.Open();
            new SqlDataAdapter(sql, conn).Fill(ds, "ds");
        }
        return ds;
    }
}

public static class CommClass
{
    public static DataTable GetTempTableByUnionAll(string sql, string tableName)
    {
        DataTable dt = DbHelperSQL.Query(sql).Tables[0];
        // Only the first result table is returned, renamed so callers can refer to it by
        // tableName.
        dt.TableName = tableName;
        return dt;
    }

    // Sends the table as an .xls download; the file name is the text before " | ".
    public static void ExportExcelNoHeight(Page page, DataTable dt, string fileName)
    {
        System.Web.UI.WebControls.GridView gv = new System.Web.UI.WebControls.GridView();
        gv.DataSource = dt;
        gv.DataBind();
        StringWriter sw = new StringWriter();
        gv.RenderControl(new HtmlTextWriter(sw));
        page.Response.Clear();
        page.Response.Charset = "gb2312";
        page.Response.ContentType = "application/vnd.ms-excel";
        page.Response.AddHeader("content-disposition", "attachment;filename=" + System.Web.HttpUtility.UrlEncode(fileName.Split('|')[0].Trim(), System.Text.Encoding.UTF8));
        page.Response.Write(sw.ToString());
        // Response.End stops the request, so nothing the page renders after this call reaches the
        // file.
        page.Response.End();
    }

    public static void ShowMessageBox(Page page, string msg)
    {
        page.ClientScript.RegisterStartupScript(page.GetType(), "message", "<script>alert('" + msg + "');</script>");
    }
}
