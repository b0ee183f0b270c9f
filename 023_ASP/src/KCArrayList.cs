using System.Data;
using System.Data.OleDb;

/// <summary>
/// KCArrayList and CreateClass.CommClass: the data helpers that Edit.aspx.cs (Gys_Edit) calls and no
/// part holds. Written from their callers, with only the members they call; they run on the program's
/// own database (the file FunClass opens).
/// </summary>
public static class KCArrayList
{
    // the program's database, opened as DBHelper (002) opens it
    internal static OleDbConnection Open()
    {
        return DBHelper.Open();
    }

    public static DataSet Query(string sql)
    {
        using (OleDbConnection con = Open())
        {
            DataSet ds = new DataSet();
            // The DataSet stays filled after the connection is disposed when the using block ends.
            new OleDbDataAdapter(sql, con).Fill(ds);
            return ds;
        }
    }

    public static int ExecuteSql(string sql)
    {
        using (OleDbConnection con = Open())
            return new OleDbCommand(sql, con).ExecuteNonQuery();
    }
}

namespace CreateClass
{
    public static class CommClass
    {
        /// <summary>The goods (Bh, MC, ...) of one group (Flag).</summary>
        public static DataSet GetData(string flag)
        {
            using (OleDbConnection con = KCArrayList.Open())
            {
                OleDbCommand cmd = new OleDbCommand("Select * From Comm Where Flag=?", con);
                // OleDb binds ? markers by position, not by the name given here.
                cmd.Parameters.AddWithValue("@Flag", flag);
                DataSet ds = new DataSet();
                new OleDbDataAdapter(cmd).Fill(ds);
                return ds;
            }
        }

        /// <summary>The values of one column among the goods of a group, each once.</summary>
        public static DataSet GetData(string flag, string column)
        {
            using (OleDbConnection con = KCArrayList.Open())
            {
                // The column name goes into the text, since a parameter can carry only a value.
                // Callers pass a column of Comm. Group By yields each value once.
                OleDbCommand cmd = new OleDbCommand("Select " + column + " From Comm Where Flag=? Group By " + column, con);
                cmd.Parameters.AddWithValue("@Flag", flag);
                DataSet ds = new DataSet();
                new OleDbDataAdapter(cmd).Fill(ds);
                return ds;
            }
        }
    }
}
