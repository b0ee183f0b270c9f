using System.Configuration;
using System.Data.SqlClient;

// Gaps filled from their caller, System_Bank (System/Bank.aspx), which keeps its accounts in a SQL
// Server database: the connection string it reads and the one statement helper it calls.
public static class C_SystemSet
{
    public static string cnString_tt
    {
        get { return ConfigurationManager.AppSettings["ConnectionString"]; }
    }
}

public static class C_HandleSql
{
    public static int SqlCommand(string sql, string connectionString)
    {
        using (SqlConnection conn = new SqlConnection(connectionString))
        {
            conn.Open();
            return new SqlCommand(sql, conn).ExecuteNonQuery();
        }
    }
}
