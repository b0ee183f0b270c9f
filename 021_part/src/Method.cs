using System.Data;

// The static data helper that YunFei_Sf.aspx.cs (the SF freight page) calls and nobody holds,
// written from its calls. It works on the program's database through FunClass.
public static class Method
{
    /// <summary>
    /// This is 1 after ExecSql succeeds, else 0. Being static, every request shares it, and
    /// ShowFieldCount prefixes it to the text.
    /// </summary>
    static int lastCount;

    /// <summary>
    /// Every use creates a new FunClass.
    /// </summary>
    static FunClass Db { get { return new FunClass(); } }

    public static DataTable GetTable(string sql)
    {
        return Db.RunDataTable(sql);
    }

    // The page reads dr[0] of the row: a missing record gives an empty row.
    public static DataRow GetLine(string sql)
    {
        DataTable dt = Db.RunDataTable(sql);
        // NewRow keeps the query's columns, so dr[0] exists and holds DBNull.
        return dt.Rows.Count > 0 ? dt.Rows[0] : dt.NewRow();
    }

    public static void ExecSql(string sql)
    {
        lastCount = Db.RunSql(sql) ? 1 : 0;
    }

    // A number posted empty is stored as 0.
    public static string PostDataEmpty(string value)
    {
        return string.IsNullOrEmpty(value) ? "0" : value;
    }

    public static string ShowSaveOK()
    {
        return "保存成功";
    }

    public static string ShowFieldCount(string text)
    {
        return lastCount + text;
    }

    // The shop's connection settings; item 5 is the weight unit the page shows beside the weights.
    public static string[] MyConnect(string name)
    {
        return new string[] { name, "", "", "", "", "公斤" };
    }
}
