using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web;

/// <summary>
/// DBHelper and test: the data helpers that Add.aspx.cs (Gys_Add) calls and no part holds. Written from
/// their callers, with only the members they call; they run on the program's own database (the file
/// FunClass opens), values of SqlParameter handed on as parameters.
/// </summary>
public static class DBHelper
{
    internal static OleDbConnection Open()
    {
        // The database file sits under the site's App_Data folder.
        string path = HttpContext.Current.Request.PhysicalApplicationPath + "\\App_Data\\#www.vendor.example_Data#.mdb";
        OleDbConnection con = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;Jet OLEDB:Database Password=DB_PASSWORD;Data Source=" + path);
        // The connection is returned open. The caller owns it and must dispose it.
        con.Open();
        return con;
    }

    /// <summary>
    /// OleDb binds ? placeholders by position, so param must be in the order the ? appear. A null
    /// value is sent as DBNull.
    /// </summary>
    static OleDbCommand Command(OleDbConnection con, string sql, SqlParameter[] param, CommandType type)
    {
        OleDbCommand cmd = new OleDbCommand(sql, con);
        cmd.CommandType = type;
        if (param != null)
            foreach (SqlParameter p in param)
                cmd.Parameters.AddWithValue(p.ParameterName, p.Value ?? DBNull.Value);
        return cmd;
    }

    public static DataSet GetDataSet(string sql)
    {
        return GetDataSet(sql, null, CommandType.Text);
    }

    public static DataSet GetDataSet(string sql, SqlParameter[] param, CommandType type)
    {
        using (OleDbConnection con = Open())
        {
            DataSet ds = new DataSet();
            // The fill runs inside the using, while the connection is still open.
            new OleDbDataAdapter(Command(con, sql, param, type)).Fill(ds);
            return ds;
        }
    }

    public static int ExecuteProcedure(string sql, SqlParameter[] param, CommandType type)
    {
        using (OleDbConnection con = Open())
            return Command(con, sql, param, type).ExecuteNonQuery();
    }
}

public static class test
{
    /// <summary>The first column of the first row, "" when there is none.</summary>
    public static string DbRead(string sql)
    {
        return GetValueBySql(sql, "");
    }

    /// <summary>The first column of the first row, or def when there is none.</summary>
    public static string GetValueBySql(string sql, string def)
    {
        DataSet ds = DBHelper.GetDataSet(sql);
        // Returns def when there is no table, no row, or a DBNull first cell.
        if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == DBNull.Value)
            return def;
        // Other values go through ToString, so numbers and dates come out in the current culture's
        // format.
        return ds.Tables[0].Rows[0][0].ToString();
    }

    public static int DbWrite(string sql)
    {
        // Returns the number of rows affected.
        return DBHelper.ExecuteProcedure(sql, null, CommandType.Text);
    }
}
