using System;
using System.Data;
using System.Data.OleDb;
using System.Web;

// The data layer that Shop_OrderList (Mall/OrderList.aspx) calls, written from its calls (its SqlHelper also runs
// the parameterized SQL of the other written pages and helpers): the member's own orders (S_订购单 of the
// company that the shop login puts in the session), on the program's database.
namespace Dal
{
    public static class SqlHelper
    {
        /// <summary>
        /// The file lies under the running application's folder, so a current request is required.
        /// </summary>
        static string ConnStr()
        {
            string strPath = HttpContext.Current.Request.PhysicalApplicationPath + "\\App_Data\\#www.vendor.example_Data#.mdb";
            return "Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;Jet OLEDB:Database Password=DB_PASSWORD;Data Source=" + strPath;
        }

        // Runs a statement; an error goes to the caller.
        public static int ExecuteSql(string sql, params object[] values)
        {
            // The connection closes when the using block ends, also when the statement throws.
            using (OleDbConnection conn = new OleDbConnection(ConnStr()))
            {
                OleDbCommand cmd = Command(sql, conn, values);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        public static DataTable Query(string sql, params object[] values)
        {
            using (OleDbConnection conn = new OleDbConnection(ConnStr()))
            {
                DataTable dt = new DataTable();
                // Fill opens and closes the connection itself.
                new OleDbDataAdapter(Command(sql, conn, values)).Fill(dt);
                return dt;
            }
        }

        static OleDbCommand Command(string sql, OleDbConnection conn, object[] values)
        {
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            // OLE DB binds by position, not name: values must come in the order of the ? marks.
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            return cmd;
        }
    }

    public static class BuildSql
    {
        // The current time as a date literal of the database's SQL.
        public static string DateTimeString()
        {
            // The # signs make this a date literal in the format year-month-day
            // hour:minute:second.
            return "#" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "#";
        }
    }
}

namespace Dal.Shop
{
    public static class ShopOrder
    {
        static string Company()
        {
            // Empty string when the session holds no 公司.
            return Convert.ToString(HttpContext.Current.Session["公司"]);
        }

        // The member's orders whose number holds the key, newest first, each with the sum of all (总额);
        // rowcount is their number, pagecount the pages of pageSize.
        public static DataTable ShopOrderList(string where, int pageSize, string key, string orderBy, out int rowcount, out int pagecount)
        {
            // The subquery sums every matching order, so 总额 is the same on each row. Its two ?
            // pairs come first, so company and key are passed twice.
            DataTable dt = SqlHelper.Query("Select *,(Select Sum(订单金额) From S_订购单 Where 客户名称=? And 订单号 Like ?) As 总额 From S_订购单 Where 客户名称=? And 订单号 Like ? Order By 销售日期 Desc,ID Desc",
                Company(), "%" + key + "%", Company(), "%" + key + "%");
            rowcount = dt.Rows.Count;
            // Rounds up: 45 rows at 20 per page give (45 + 19) / 20 = 3 pages, and 0 rows give 0.
            // pageSize must be above 0.
            pagecount = (rowcount + pageSize - 1) / pageSize;
            return dt;
        }

        public static DataSet DaoChu(string where, string key)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(SqlHelper.Query("Select 订单号,销售日期,数量,订单金额,已收款,状态,收货状态 From S_订购单 Where 客户名称=? And 订单号 Like ? Order By 销售日期 Desc", Company(), "%" + key + "%"));
            return ds;
        }

        // Deletes the member's order with its lines: 4 when it has been paid (it stays), 0 when deleted.
        public static int DelOrder(string state, string orderNo, string clientId)
        {
            DataTable dt = SqlHelper.Query("Select 已收款 From S_订购单 Where 订单号=? And 客户名称=?", orderNo, Company());
            // Any amount received keeps the order. An order not found goes on to the delete, which
            // then removes nothing.
            if (dt.Rows.Count > 0 && FunClass.StrToFloat(dt.Rows[0][0].ToString(), 0) > 0)
                return 4;
            // Lines go only when an order row of this company was deleted.
            if (SqlHelper.ExecuteSql("Delete From S_订购单 Where 订单号=? And 客户名称=?", orderNo, Company()) > 0)
                SqlHelper.ExecuteSql("Delete From S_订购单_明细 Where 订单号=?", orderNo);
            return 0;
        }

        // The row's number in the list.
        public static string GetKcState(string orderNo, string xh)
        {
            return xh;
        }
    }

    public static class ShopPublicClass
    {
        // Writes the failed SQL of an order to the program's log (ErrorLog.txt, as FunClass.WriteLog).
        public static void WriteLog(string sql, string orderNo, string error)
        {
            // AppendAllText creates the file when it doesn't exist.
            System.IO.File.AppendAllText(HttpContext.Current.Request.PhysicalApplicationPath + "\\ErrorLog.txt",
                DateTime.Now.ToString() + " : 订单" + orderNo + ": " + sql + " " + error + "\r\n");
        }
    }
}
