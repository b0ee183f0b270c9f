using System;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.UI.WebControls;

/// <summary>
/// DataBaseClass, SynData, ExCommon, ckCookie and dateHelper: the helpers that Buy.aspx.cs (Gys_Buy)
/// calls and no part holds. Written from their callers, with only the members they call; the data
/// goes to the program's own database (DBHelper.Open).
/// </summary>
public static class DataBaseClass
{
    /// <summary>Runs a SELECT (sql) and returns its rows.</summary>
    public static DataTable GetTwoTable(string fields, string sql, OleDbParameter[] param)
    {
        using (OleDbConnection con = DBHelper.Open())
        {
            OleDbCommand cmd = new OleDbCommand(sql, con);
            // The given OleDbParameter objects themselves are added, in ? order. One already held
            // by another command's collection throws.
            if (param != null) cmd.Parameters.AddRange(param);
            DataTable dt = new DataTable();
            new OleDbDataAdapter(cmd).Fill(dt);
            return dt;
        }
    }

    /// <summary>Select fields From table Where where.</summary>
    public static DataSet GetTwoDataSet(string fields, string table, string where)
    {
        DataSet ds = new DataSet();
        // table and where go in verbatim and where must not be empty. Callers quote and escape
        // their own values.
        ds.Tables.Add(GetTwoTable(fields, "Select " + fields + " From " + table + " Where " + where, null));
        return ds;
    }

    /// <summary>Update table Set set Where where.</summary>
    public static int UpdateTwoTable(string table, string set, string where)
    {
        using (OleDbConnection con = DBHelper.Open())
            return new OleDbCommand("Update " + table + " Set " + set + " Where " + where, con).ExecuteNonQuery();
    }
}

public static class SynData
{
    /// <summary>The records a user may see: "all", or a condition on them. Its callers are the supplier
    /// portal's purchase list (Gys/Buy.aspx), whose user is the logged-in supplier (the company of the
    /// LoginGysName cookie): the supplier sees its own purchases.</summary>
    public static string GetQx(string user)
    {
        // Quotes are doubled so the name stays one literal. An empty cookie gives 供应商='', so only
        // records with an empty supplier match.
        return "供应商='" + user.Replace("'", "''") + "'";
    }

    /// <summary>Whether the stock holds every line of the purchase order (so that the order can be
    /// taken back out of it).</summary>
    public static bool ComaretoCustomerKuCun(string billNo)
    {
        // An order with no lines returns true.
        DataTable lines = DataBaseClass.GetTwoTable("*", "Select 仓库,商品编号,数量 From S_进货单_明细 Where 进货单号=?",
            new OleDbParameter[] { new OleDbParameter("@bill", billNo) });
        foreach (DataRow line in lines.Rows)
        {
            DataTable stock = DataBaseClass.GetTwoTable("*", "Select 库存数 From S_商品库存 Where 仓库=? And 商品编号=?",
                new OleDbParameter[] { new OleDbParameter("@ck", line["仓库"]), new OleDbParameter("@bh", line["商品编号"]) });
            // A goods with no stock row in that warehouse, or less stock than the line's quantity,
            // ends the check with false.
            if (stock.Rows.Count == 0 || FunClass.StrToFloat(stock.Rows[0][0], 0) < FunClass.StrToFloat(line["数量"], 0))
                return false;
        }
        return true;
    }
}

public static class ExCommon
{
    /// <summary>A data row is lit up under the mouse.</summary>
    public static void RowDataBound(GridViewRowEventArgs e)
    {
        // Only data rows light up; header, footer and pager rows keep their colour.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // c is a page-wide script variable that holds the colour until the mouse leaves.
            e.Row.Attributes.Add("onmouseover", "c=this.style.backgroundColor;this.style.backgroundColor='#D6F1F8'");
            e.Row.Attributes.Add("onmouseout", "this.style.backgroundColor=c");
        }
    }

    public static void RowCreated(GridViewRowEventArgs e)
    {
    }

    /// <summary>The header of the column the grid is sorted on shows the direction.</summary>
    public static void GridViewSort(GridView gv, string orderDesc, string orderColumn)
    {
        // Nothing is marked when the grid has no header row.
        if (gv.HeaderRow == null) return;
        for (int i = 0; i < gv.Columns.Count; i++)
        {
            // Columns with an empty sort expression are skipped, so an empty orderColumn matches
            // none.
            if (gv.Columns[i].SortExpression != "" && gv.Columns[i].SortExpression == orderColumn)
                gv.HeaderRow.Cells[i].Controls.Add(new Label { Text = orderDesc.StartsWith(orderColumn + " DESC") ? "▼" : "▲" });
        }
    }
}

public static class ckCookie
{
    public static string GetCookie(string name)
    {
        HttpCookie c = HttpContext.Current.Request.Cookies[name];
        // A missing cookie gives "". The value is URL-decoded, so encoded names come back as
        // written.
        return c == null ? "" : HttpUtility.UrlDecode(c.Value);
    }
}

public static class dateHelper
{
    public static string Get_SqlDateTime()
    {
        // Local time in 24-hour form. The ":" follows the current culture's time separator.
        return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
    }
}
