using System.Data.OleDb;
using System.Web;

// The connection string that System_Bank (System/Bank.aspx) reads and the one statement helper it
// calls. Its accounts are the program's banks (A_银行), which the payment pages read and change, so
// both name the program's database.
public static class C_SystemSet
{
    /// <summary>
    /// Built on each read from the running application's physical path, so it needs a current HTTP
    /// request.
    /// </summary>
    public static string cnString_tt
    {
        get { return "Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;Jet OLEDB:Database Password=DB_PASSWORD;Data Source=" + HttpContext.Current.Request.PhysicalApplicationPath + "\\App_Data\\#www.vendor.example_Data#.mdb"; }
    }
}

public static class C_HandleSql
{
    /// <summary>
    /// Opens a new connection for each statement and returns the count of rows affected.
    /// </summary>
    public static int SqlCommand(string sql, string connectionString)
    {
        using (OleDbConnection conn = new OleDbConnection(connectionString))
        {
            conn.Open();
            return new OleDbCommand(sql, conn).ExecuteNonQuery();
        }
    }
}
