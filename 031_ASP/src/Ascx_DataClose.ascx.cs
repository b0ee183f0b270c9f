/*
 * Lets one user clear chosen groups of stored business data. Page_Load turns off caching, runs the
 * inherited login and "数据备份" permission checks, and ends the response unless the session user's
 * A_人事 row has ID "1". On the first request it fills the cutoff date box. Button1_Click reads that
 * date and, for each checked box in ddlType, runs the matching deletes. Item 0 removes every
 * S_商品库存 product with its image files and related rows. Item 1 empties Client. Items 2 to 4 delete
 * order, purchase and payment rows dated on or before the cutoff.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Data.OleDb;
using System.Data.SqlClient;

    public class Ascx_DataClose : FunClass 
    {
        protected CheckBoxList ddlType;
        protected TextBox tbDate;
        protected Button Button1;
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Buffer = true;
            // The second Expires assignment replaces the first; together with no-cache this keeps
            // the browser from reusing an old copy.
            Response.Expires = -1;
            Response.Expires = 0;
            Response.CacheControl = "no-cache";
            ChkBraveroLogin();
            UserAuthorized("数据备份");
            // Doubling apostrophes keeps a user name such as O'Neil inside the SQL string literal.
            DataRow dr = RunDataRow ("Select ID From A_人事 Where 姓名='" + Convert.ToString(Session["UserName"]).Replace("'", "''") + "'");
            // A missing row, meaning no matching user, is refused the same way as any ID other
            // than "1".
            if (dr == null || dr["ID"].ToString()!="1")
            {
                MsgBoxClose("只有超级管理才有权限操作。"); Response.End();
                return;
            }
            // Filling the date only on the first request keeps a date the user typed across
            // postbacks.
            if (!IsPostBack)
            {
                Button1.Enabled = SysTrue;
                GetInfo();
            }
            
        }
       
       

        protected void GetInfo()
        {
	        // The date is written in the current culture's short format, which TryParse in
	        // Button1_Click reads back in that same culture.
	        tbDate .Text = System.DateTime.Today.AddDays(-90).ToShortDateString ();
        }
        protected void Button1_Click(object sender, EventArgs e)
        {
            DateTime closeDate;
            // If parsing fails, closeDate is DateTime.MinValue and date becomes "0001-01-01".
            // dateValid blocks items 2 to 4 in that case, but items 0 and 1 still run.
            bool dateValid = DateTime.TryParse(tbDate.Text, out closeDate);
            // The # delimiters added around this yyyy-MM-dd text make an Access-style date
            // literal.
            string date = closeDate.ToString("yyyy-MM-dd");
            // Items are read by fixed index, so the list must keep at least five items in this
            // order.
            if (ddlType.Items[0].Selected == true)
            {
                DataTable tDt;
                // There is no WHERE clause, so every product is deleted whatever the date.
                tDt = RunDataTable("Select ID,图片,缩略图,图2小,图2大,图3小,图3大,图4小,图4大,图5小,图5大 From S_商品库存");
                foreach (DataRow dr in tDt.Rows)
                {
                    // A value longer than 20 characters is taken to mean an image path is stored.
                    // An empty value (length 0) skips both files of the pair.
                    if (dr["图片"].ToString().Length > 20)
                    {
                        FunClass.DeleteFile("../" + dr["图片"].ToString());
                        FunClass.DeleteFile("../" + dr["缩略图"].ToString());
                    }
                    if (dr["图2小"].ToString().Length > 20)
                    {
                        FunClass.DeleteFile("../" + dr["图2小"].ToString());
                        FunClass.DeleteFile("../" + dr["图2大"].ToString());
                    }
                    if (dr["图3小"].ToString().Length > 20)
                    {
                        FunClass.DeleteFile("../" + dr["图3小"].ToString());
                        FunClass.DeleteFile("../" + dr["图3大"].ToString());
                    }
                    if (dr["图4小"].ToString().Length > 20)
                    {
                        FunClass.DeleteFile("../" + dr["图4小"].ToString());
                        FunClass.DeleteFile("../" + dr["图4大"].ToString());
                    }
                    if (dr["图5小"].ToString().Length > 20)
                    {
                        FunClass.DeleteFile("../" + dr["图5小"].ToString());
                        FunClass.DeleteFile("../" + dr["图5大"].ToString());
                    }
                    // Each product's color and size-stock rows are matched by 产品ID to the
                    // product's own ID.
                    RunSql("Delete From S_商品库存 Where ID=" + dr["ID"].ToString());
                    RunSql("Delete From S_商品颜色 Where 产品ID=" + dr["ID"].ToString());
                    RunSql("Delete From S_商品尺码_库存 Where 产品ID=" + dr["ID"].ToString());
                }
            }
            if (ddlType.Items[1].Selected == true)
            {
                // No date condition applies here, so every Client row is removed.
                RunSql("Delete From Client");
            }
            if (ddlType.Items[2].Selected == true && dateValid)
            {
                // Detail rows, payments and states are deleted before their header rows, because
                // the subquery finds order numbers in the header table.
                RunSql("Delete From S_订购单_明细 Where 订单号 in (Select 订单号 From S_订购单 Where 销售日期<=#" + date + "#)");
                RunSql("Delete From M_收付款 Where 订单号 in (Select 订单号 From S_订购单 Where 销售日期<=#" + date + "#)");
                RunSql("Delete From S_订购单_状态 Where 订单号 in (Select 订单号 From S_订购单 Where 销售日期<=#" + date + "#)");
                RunSql("Delete From S_订购单 Where 销售日期<=#" + date + "#");
                RunSql("Delete From S_销售退货_明细 Where 订单号 in (Select 订单号 From S_销售退货 Where 日期<=#" + date + "#)");
                RunSql("Delete From S_销售退货 Where 日期<=#" + date + "#");
            }
            if (ddlType.Items[3].Selected == true && dateValid)
            {
                // Purchase details and payments are removed before their purchase headers for the
                // same reason.
                RunSql("Delete From S_进货单_明细 Where 进货单号 in (Select 进货单号 From S_进货单 Where 进货日期<=#" + date + "#)");
                // Purchase payments are matched where the payment's 订单号 equals a 进货单号.
                RunSql("Delete From M_收付款 Where 订单号 in (Select 进货单号 From S_进货单 Where 进货日期<=#" + date + "#)");
                RunSql("Delete From S_进货单 Where 进货日期<=#" + date + "#");
                RunSql("Delete From S_进货退货_明细 Where 订单号 in (Select 订单号 From S_进货退货 Where 日期<=#" + date + "#)");
                RunSql("Delete From S_进货退货 Where 日期<=#" + date + "#");
            }
            if (ddlType.Items[4].Selected == true && dateValid)
            {
                // This matches payments by their own date, so it also removes payments that are
                // not tied to any order.
                RunSql("Delete From M_收付款 Where 日期<=#" + date + "#");
            }
            // The message appears even when nothing was checked or the date was invalid.
            MsgBox ("数据清空完成。");
        }
        
    }
