using System;
using System.Data.SqlClient;

namespace DBUtility
{
    // Runs a statement on the SQL Server database that SqlClass names and returns its first value
    // as a number (0 when it returns none). HyReg.aspx calls it.
    public static class Sql
    {
        public static int RetInt(string SqlText)
        {
            using (SqlConnection Sqlcn = new SqlConnection(new SqlClass().SqlLink))
            {
                Sqlcn.Open();
                SqlCommand MyCmd = new SqlCommand(SqlText, Sqlcn);
                object Ret = MyCmd.ExecuteScalar();
                // ExecuteScalar gives null when no row comes back and DBNull when the first value
                // is NULL; both read as 0.
                return Ret == null || Ret == DBNull.Value ? 0 : Convert.ToInt32(Ret);
            }
        }
    }
}
