/*
 * Lists on-shelf product stock rows in a grid so the user can pick one, filtered by warehouse
 * (from the CK query value), by the selected category tree node, or by a keyword search. Page_Load
 * must set the warehouse label and the sort column and direction in ViewState before GetInfo runs,
 * because every query reads them. Sorting, tree selection and search all rebuild the SQL and
 * rebind GvData. Double-clicking a row sends its values to the client script SetComm.
 */
using System;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Text;

public partial class Product_GetComm : FunClass
{

    public StringBuilder MyTree = new StringBuilder();
    protected void Page_Load(object sender, EventArgs e)
    {
        // These cache settings keep the browser from reusing an old list, so each request runs the
        // query again.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        if (!IsPostBack)
        {
            // Pressing Enter in the keyword box clicks LinkButton2 and stops the default form
            // submit; it depends on the IE-only window.event and document.all.
            tbKey.Attributes["onkeypress"] = "if(window.event.keyCode == 13){document.all('LinkButton2').click();return false;} ";
            // The label doubles as the warehouse filter. Its "所有仓库" (all warehouses) text is the
            // value the query methods compare against to mean no filter.
            if (string.IsNullOrEmpty(Request["CK"]))
            {
                this.lbChck.Text = "所有仓库";
            }
            else
            {
                // CK is HTML-encoded for display here; the query methods decode it again before
                // putting it into SQL.
                this.lbChck.Text = Server.HtmlEncode(Request["CK"]);
            }
            //默认进入SortOrder值    
            ViewState["SortOrder"] = "ID";
            // The leading space is needed because this is appended right after the column name, as
            // in "Order By ID DESC".
            ViewState["OrderDire"] = " DESC";

            GetTree();
            GetInfo();
        }
    }
    //*********************************自定义函数***************************/

    //转义SQL字符串中的单引号
    private static string SqlText(string value)
    {
        // Doubles each quote so the value stays inside a SQL string literal, for example O'Neil
        // becomes O''Neil; null becomes an empty string.
        return value == null ? "" : value.Replace("'", "''");
    }

    //获取数据    
    protected void GetInfo()
    {
        string strSql = "";
        // With no tree node selected, the list is capped at 500 rows; the category queries below
        // have no cap.
        if (tvTree.SelectedValue.Trim() == "")
        {
           
            if (this.lbChck.Text == "所有仓库")
            {
                strSql = "Select Top 500 ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库" +
                    " From S_商品库存 Where 上架 Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
            }
            else
            {
                strSql = "Select Top 500 ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库" +
                    " From S_商品库存 Where 上架 And 仓库='" + SqlText(Server.HtmlDecode(this.lbChck.Text)) +
                    "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
            }
        }
        else
        {
            if (this.lbChck.Text == "所有仓库")
            {
                strSql = "Select ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库" +
                   " From S_商品库存 Where 上架" +
                   " And InStr(1,LCase(商品类别),LCase('|" + SqlText(tvTree.SelectedValue) + "'),0)<>0" +
                   " Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
            }
            else
            {
                strSql = "Select ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库" +
                " From S_商品库存 Where 上架" +
                " And InStr(1,LCase(商品类别),LCase('|" + SqlText(tvTree.SelectedValue) + "'),0)<>0" +
                 " And 仓库='" + SqlText(Server.HtmlDecode(this.lbChck.Text)) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
            }           
        }
        
        GvData.DataSource = RunDataTable(strSql);
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = strSql;
    }
    //数据分类树状菜单
    private void GetTree()
    {
        GetXmltvTree(tvTree);
    }
    //排序
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string sortExtension = e.SortExpression;
        // Clicking the same column flips the direction. Clicking a new column keeps the current
        // direction: from ID DESC, clicking 商品名称 gives 商品名称 DESC.
        if (ViewState["SortOrder"].ToString() == sortExtension)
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
        // These columns are hidden in every row, the header included, but cells 10 and 11 still
        // hold the values that RowDataBound reads.
        e.Row.Cells[5].Visible = false;
        e.Row.Cells[6].Visible = false;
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
            // The cell indexes must match the grid's column order; the texts of cells 10, 11 and 3
            // go to SetComm.
            e.Row.Attributes.Add("ondblclick", "javascript:SetComm('" + e.Row.Cells[10].Text + "','" + e.Row.Cells[11].Text + "','" + e.Row.Cells[3].Text + "')");
        }
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        string strSql = "";
        string key = "";
        if (tbKey.Text.Trim() != "")
        {
            // The keyword is matched as a substring of the code, name, spec or pinyin. The
            // trailing And joins it to the conditions that follow.
            key = " ((商品编号 like ('%" + SqlText(tbKey.Text) + "%')) or (商品名称 like ('%" + SqlText(tbKey.Text) + "%')) or (规格 like ('%" + SqlText(tbKey.Text) + "%')) or (拼音 like ('%" + SqlText(tbKey.Text) + "%'))) And ";
        }
        if (this.lbChck.Text == "所有仓库")
        {
            // The search ignores the tree selection and has no 500-row cap.
            strSql = "Select * From S_商品库存 Where " + key + "上架 Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else
        {
            strSql = "Select * From S_商品库存 Where " + key + "仓库='" + SqlText(Server.HtmlDecode(this.lbChck.Text)) + "' And 上架 Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
            
        GvData.DataSource = RunDataTable(strSql);
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = strSql;
    }
    protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
}
