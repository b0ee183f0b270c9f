/*
 * Code-behind for a product lookup page. It builds an Access-style SQL query from the warehouse
 * named in the CK request value, the selected category tree node, search keywords and a sort
 * column, then hands that query to MyPage. The sort column and direction are kept in ViewState
 * across postbacks. Grid events hide the trailing columns and let a double-click on a row pass
 * three of its cell values to the client function SetComm.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Data.OleDb;

public partial class Product_GetComm : FunClass
{
        public StringBuilder MyTree = new StringBuilder("");

        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Buffer = true;
            Response.Expires = -1;
            Response.Expires = 0;
            Response.CacheControl = "no-cache";

            if (!IsPostBack)
            {
                // Pressing Enter in the keyword box clicks LinkButton2 and returns false, so the
                // search runs instead of the browser's default form submit.
                tbKey.Attributes["onkeypress"] = "if(window.event.keyCode == 13){document.all('LinkButton2').click();return false;} ";
                // The CK value is stored HTML-encoded in the label. The query builders decode it
                // again before putting it into SQL.
                lbChck.Text = HttpUtility.HtmlEncode(Convert.ToString(Request["CK"]));
                if (string.IsNullOrEmpty(Request["CK"]))
                {
                    lbChck.Text = "所有仓库";
                }
                ViewState["SortOrder"] = "商品编号";
                ViewState["OrderDire"] = " DESC";

                GetTree();
                GetInfo();
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal. A null value
        /// becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private string OrderByClause()
        {
            // Square brackets are removed so the field name cannot end the bracketed identifier
            // early. For example, "a]b" becomes "[ab]". Any direction other than " ASC" falls back
            // to " DESC".
            string field = Convert.ToString(ViewState["SortOrder"]).Replace("[", "").Replace("]", "");
            string dire = Convert.ToString(ViewState["OrderDire"]) == " ASC" ? " ASC" : " DESC";
            return "[" + field + "]" + dire;
        }

        protected void GetInfo()
        {
            string strQuery = "";

            // An empty selected value means no category is chosen. Those queries are capped at Top
            // 500, while category queries have no cap.
            if (tvTree.SelectedValue.Trim() == "")
            {
                // 不按类别查询
                if (lbChck.Text == "所有仓库")
                {
                    strQuery = "Select Top 500 ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where 上架 Order By " + OrderByClause();
                }
                else
                {
                    // 按仓库查询
                    strQuery = "Select Top 500 ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where 上架 And 仓库='" + SqlText(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + OrderByClause();
                }
            }
            else
            {
                // 按类别查询
                if (lbChck.Text == "所有仓库")
                {
                    // Matches case-insensitively when the category column contains "|" followed by
                    // the node value. For example, the value "abc" matches "x|ABC|y".
                    strQuery = "Select ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where 上架 And InStr(1,LCase(商品类别),LCase('|" + SqlText(tvTree.SelectedValue) + "'),0)<>0 Order By " + OrderByClause();
                }
                else
                {
                    // 按仓库查询
                    strQuery = "Select ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where 上架 And InStr(1,LCase(商品类别),LCase('|" + SqlText(tvTree.SelectedValue) + "'),0)<>0 And 仓库='" + SqlText(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + OrderByClause();
                }

            }

            MyPage.Total = 1;
            MyPage.Query = strQuery;
        }

        // 设置商品类别树
        private void GetTree()
        {
            GetXmltvTree(tvTree);
        }


        protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
        {
            string SortField = e.SortExpression;
            // Sorting on the same column again flips the direction. Choosing a new column keeps
            // the current direction.
            if (ViewState["SortOrder"].ToString() == SortField)
            {
                if (ViewState["OrderDire"].ToString() == " DESC")
                {
                    ViewState["OrderDire"] = " ASC";
                }
                else
                {
                    ViewState["OrderDire"] = " DESC";
                }
            }
            else
            {
                ViewState["SortOrder"] = e.SortExpression;
            }

            GetInfo();
        }

        protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
        {
            // Hides cells 8 to 11 on every row, including the header. Hidden cells still keep
            // their Text, which RowDataBound reads.
            e.Row.Cells[8].Visible = false;
            e.Row.Cells[9].Visible = false;
            e.Row.Cells[10].Visible = false;
            e.Row.Cells[11].Visible = false;
        }

        protected void GvData_DataBound(object sender, EventArgs e)
        {
            if (GvData.Rows.Count == 0)
            {
                lbError.Visible = true;
            }
            else
            {
                lbError.Visible = false;
            }
        }

        protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Passes the text of cells 10, 11 and 3 to SetComm on the client.
                e.Row.Attributes.Add("ondblclick", "javascript:SetComm('" + e.Row.Cells[10].Text + "','" + e.Row.Cells[11].Text + "','" + e.Row.Cells[3].Text + "')");
            }
        }

        protected void LinkButton2_Click(object sender, EventArgs e)
        {
            string strQuery = "";
            string strQueryTmp = "";

            if (tbKey.Text.Trim() != "")
            {
                string strKey = tbKey.Text.Trim();
                // Consecutive spaces produce empty pieces, and the check below skips them.
                string[] strKeyArray = strKey.Split(Convert.ToChar(" "));
                foreach (string v in strKeyArray)
                {
                    if (v != "")
                    {
                        string safeKey = SqlText(v);
                        // Each keyword adds an OR group over four columns, ending in "And". The
                        // groups therefore combine with AND, and the final condition on the next
                        // statement closes the chain.
                        strQueryTmp += " ((商品编号 like ('%" + safeKey + "%')) or (商品名称 like ('%" + safeKey + "%')) or (规格 like ('%" + safeKey + "%')) or (拼音 like ('%" + safeKey + "%'))) And ";
                    }
                }
            }

            // Without keywords, strQueryTmp stays empty and only the warehouse or listed condition
            // filters the rows.
            strQuery = "Select * From S_商品库存 Where " + strQueryTmp + (lbChck.Text == "所有仓库" ? "上架" : "仓库='" + SqlText(HttpUtility.HtmlDecode(lbChck.Text)) + "'") + " Order By " + OrderByClause();
            MyPage.Total = 1;
            MyPage.Query = strQuery;
        }
        
        protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
        {
            GetInfo();
        }
}
