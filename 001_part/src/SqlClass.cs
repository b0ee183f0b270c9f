/*
 * Runs SQL Server statements for callers and turns any failure into a false or null result after
 * logging it. Each method opens its own connection from the connection string in SqlLink, runs the
 * statement text as given, and closes the connection before returning. The two DataAdapter methods
 * let SqlCommandBuilder generate the UPDATE or INSERT from a caller's select statement. Every
 * caught error goes to WriteLog, which needs a current HTTP request to find the log file. SqlLink
 * is the only state shared between calls.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.IO;

/// <summary>
///连接数据库字符串设置 and 执行语句字符串
/// </summary>
public class SqlClass
{
    /// <summary>
    /// 连接数据库字符串
    /// </summary>
    public string SqlLink = "server=db.example;uid=db_user;pwd=<password>;database=app_db;Max Pool Size=100;Min Pool Size=2";

    /// <summary>
    /// 执行语句和字符串
    /// </summary>
    public SqlClass()
    {

    }

    /// <summary>
    /// 执行不查询返回结果的语句
    /// </summary>
    /// <param name="Sql">传入语句</param>
    /// <returns></returns>
    public Boolean RunSql(string Sql)
    {
        try
        {
            // A null Sql makes Trim throw, which the catch turns into a logged false; a blank or
            // whitespace-only statement returns false without connecting.
            if (Sql.Trim() == "")
            {
                return false;
            }

            using (SqlConnection Sqlcn = new SqlConnection(SqlLink))
            {
            Sqlcn.Open();

            SqlCommand MyCmd = new SqlCommand(Sql, Sqlcn);

            // The affected-row count is discarded, so true means only that no exception occurred,
            // even when zero rows changed.
            MyCmd.ExecuteNonQuery();

            MyCmd.Cancel();

            Sqlcn.Close();

            // Returning inside the using block still disposes the connection after the explicit
            // Close.
            return true;
            }
        }
        catch (Exception MyErr)
        {
            // The statement text and error message are joined with no separator between them.
            WriteLog("RunSql: " + Sql + MyErr.Message);

            return false;
        }
    }

    /// <summary>
    /// 执行查询语句，返回查询结果，无查询结果返回 false
    /// </summary>
    /// <param name="Sql"></param>
    /// <returns></returns>
    public Boolean RunDataTrue(string Sql)
    {
        try
        {
            if (Sql.Trim() == "")
            {
                return false;
            }

            using (SqlConnection Sqlcn = new SqlConnection(SqlLink))
            {
            Sqlcn.Open();

            SqlCommand Sqlcd = new SqlCommand(Sql, Sqlcn);

            SqlDataReader MyDataReader = Sqlcd.ExecuteReader();

            // Only whether a first row exists is tested and no column is read, so any non-empty
            // result gives true; false covers both an empty result and an error.
            if (MyDataReader.Read())
            {
                Sqlcd.Cancel();

                Sqlcn.Close();

                return true;
            }
            else
            {
                Sqlcd.Cancel();

                Sqlcn.Close();

                return false;
            }
            }
        }
        catch (Exception MyErr)
        {
            WriteLog("RunDataTrue: " + Sql + MyErr.Message);

            return false;
        }
    }

    /// <summary>
    /// 执行查询语句，返回结果记录集合
    /// </summary>
    /// <param name="Sql">查询语句</param>
    /// <returns></returns>
    public DataTable RunDataTable(string Sql)
    {
        try
        {
            // A blank statement returns null before connecting, the same value a failure returns.
            if (Sql.Trim() == "")
            {
                return null;
            }

            using (SqlConnection Sqlcn = new SqlConnection(SqlLink))
            {
            Sqlcn.Open();

            SqlDataAdapter MyAdapter = new SqlDataAdapter(Sql, Sqlcn);

            DataSet MyDataSet = new DataSet();

            // Fill puts each result set in its own table, but only the first is returned; a batch
            // of two selects drops the second.
            MyAdapter.Fill(MyDataSet);

            MyAdapter.SelectCommand.Cancel();

            Sqlcn.Close();

            // If the statement yields no result set, Tables[0] throws and the catch returns null.
            return MyDataSet.Tables[0];
            }
        }
        catch (Exception MyErr)
        {
            WriteLog("RunDataTable: " + Sql + MyErr.Message);

            return null;
        }
    }

    /// <summary>
    /// 执行查询语句，返回结果记录集合，存储加载模式
    /// </summary>
    /// <param name="View">查询模式</param>
    /// <returns></returns>
    public DataTable RunDataTableView(string View)
    {
        try
        {
            // Unlike the other methods there is no blank check, so an empty name fails at
            // execution and is handled by the catch.
            using (SqlConnection Sqlcn = new SqlConnection(SqlLink))
            {
            Sqlcn.Open();

            SqlDataAdapter MyAdapter = new SqlDataAdapter(View, Sqlcn);

            // View is run as a stored procedure name, and no parameters are added, so a procedure
            // with a required parameter fails and null is returned.
            MyAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;

            DataSet MyDataSet = new DataSet();

            MyAdapter.Fill(MyDataSet);

            MyAdapter.SelectCommand.Cancel();

            Sqlcn.Close();

            return MyDataSet.Tables[0];
            }
        }
        catch (Exception MyErr)
        {
            // The log entry uses the RunDataTable prefix, so entries from both methods read alike.
            WriteLog("RunDataTable: " + View + MyErr.Message);

            return null;
        }
    }
    /// <summary>
    /// 执行查询语句，返回结果一条记录
    /// </summary>
    /// <param name="Sql"></param>
    /// <returns></returns>
    public DataRow RunDataRow(string Sql)
    {
        try
        {
            if (Sql.Trim() == "")
            {
                return null;
            }

            using (SqlConnection Sqlcn = new SqlConnection(SqlLink))
            {
            Sqlcn.Open();

            SqlDataAdapter MyAdapter = new SqlDataAdapter(Sql, Sqlcn);

            DataSet MyDataSet = new DataSet();

            MyAdapter.Fill(MyDataSet);

            // The returned row still belongs to the filled table; null means either no rows or a
            // failure.
            if (MyDataSet.Tables[0].Rows.Count != 0)
            {
                Sqlcn.Close();

                return MyDataSet.Tables[0].Rows[0];
            }
            else
            {
                Sqlcn.Close();

                return null;
            }
            }
        }
        catch (Exception MyErr)
        {
            WriteLog("RunDataRow: " + Sql + MyErr.Message);

            return null;
        }
    }
    /// <summary>
    /// 更新数据
    /// </summary>
    /// <param name="Sql">查询字段</param>
    /// <param name="MyDR">需要更新的数据</param>
    /// <returns></returns>
    public Boolean RunDataAdapterUpdate(string Sql, DataRow MyDR)
    {
        try
        {
            // The connection is not opened here; Fill and Update open a closed connection
            // themselves and close it again afterwards.
            SqlConnection Sqlcn = new SqlConnection(SqlLink);

            SqlDataAdapter MyAdapter = new SqlDataAdapter(Sql, Sqlcn);

            // The builder derives the write commands from the select text, which must return a
            // primary key or unique column for an UPDATE to be generated.
            SqlCommandBuilder MyCmdBuider = new SqlCommandBuilder(MyAdapter);

            DataSet MyDataSet = new DataSet();

            MyAdapter.Fill(MyDataSet, "UpdateData");

            // Only the first returned row is changed; if the query returns no rows this throws and
            // the method returns false.
            DataRow NewDR = MyDataSet.Tables["UpdateData"].Rows[0];

            // ItemArray copies values by position, so MyDR must match the query's column count and
            // order: for columns (Id, Name) and MyDR values (5, "x"), the first row becomes (5,
            // "x").
            NewDR.ItemArray = MyDR.ItemArray;

            // The assignment above marked the row Modified, so Update sends one UPDATE for it.
            MyAdapter.Update(MyDataSet, "UpdateData");

            Sqlcn.Close();

            return true;
        }
        catch (Exception MyErr)
        {
            WriteLog("RunDataAdapterUpdate: " + Sql + MyErr.Message);

            return false;
        }
    }
    /// <summary>
    /// 插入数据
    /// </summary>
    /// <param name="Sql">查询字段</param>
    /// <param name="MyDR">需要插入的数据</param>
    /// <returns></returns>
    public Boolean RunDataAdapterInsert(string Sql, DataRow MyDR)
    {
        try
        {
            SqlConnection Sqlcn = new SqlConnection(SqlLink);

            SqlDataAdapter MyAdapter = new SqlDataAdapter(Sql, Sqlcn);

            SqlCommandBuilder MyCmdBuider = new SqlCommandBuilder(MyAdapter);

            DataSet MyDataSet = new DataSet();

            // The filled rows only supply the schema; they stay Unchanged, so Update sends nothing
            // for them.
            MyAdapter.Fill(MyDataSet, "InsertData");

            DataRow NewDR = MyDataSet.Tables["InsertData"].NewRow();

            NewDR.ItemArray = MyDR.ItemArray;

            // Adding the row marks it Added, so the Update below sends a single builder-generated
            // INSERT.
            MyDataSet.Tables["InsertData"].Rows.Add(NewDR);

            MyAdapter.Update(MyDataSet, "InsertData");

            Sqlcn.Close();

            return true;
        }
        catch (Exception MyErr)
        {
            WriteLog("RunDataAdapterInsert: " + Sql + MyErr.Message);

            return false;
        }
    }

    /// <summary>
    /// 异常日志输出
    /// </summary>
    /// <param name="Error"></param>
    public void WriteLog(string Error)
    {
        // Every error, including a missing request context, is swallowed, so logging never throws
        // back into the data methods that call it.
        try
        {
            // The log file sits in the application's physical root; outside a request
            // HttpContext.Current is null and the entry is lost.
            string Url = HttpContext.Current.Request.PhysicalApplicationPath.ToString() + "\\ErrorLog.txt";

            FileInfo info = new FileInfo(Url);

            // OpenWrite opens an existing file without truncating it, so the seek to the end is
            // what makes each call append instead of overwriting the start.
            using (FileStream fs = info.OpenWrite())
            {
                StreamWriter wr = new StreamWriter(fs);

                wr.BaseStream.Seek(0, SeekOrigin.End);

                // Each entry is a timestamped message line, the request path and query, and a
                // dashed separator line.
                wr.Write(DateTime.Now.ToString() + " : " + Error + "\r\n");

                wr.Write(HttpContext.Current.Request.Url.PathAndQuery + "\r\n");

                wr.Write("--------------------------------------------------------------------------------\r\n");

                wr.Flush();

                wr.Close();
            }
        }
        catch (Exception Ex) { System.String message = Ex.Message; }
    }
}
