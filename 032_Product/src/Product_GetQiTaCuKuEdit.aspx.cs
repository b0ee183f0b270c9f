/*
 * Lets a signed-in user pick stock items from one warehouse and add them as detail lines of an
 * outbound order. The warehouse comes from the CK query value and the order number from OrderNo.
 * Items can be added one at a time with a row image button, or ticked across postbacks and added
 * together. Ticked product IDs are kept in Session["SelectCp"] as "id|" pieces, and the ViewState
 * sort column and direction are reused by every query the page builds.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_GetQiTaCuKuEdit : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Disables browser and proxy caching so the picker always reloads current stock.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        ChkBraveroLogin();
        if (!IsPostBack)
        {
            // Session["SelectCp"] must already be set, or ToString throws. Each ID ends with "|",
            // so "12|35|" splits into three pieces and the count shown is 3 − 1 = 2.
            string[] temp1 = Session["SelectCp"].ToString().Split(Convert.ToChar("|"));
            Button4.Text = "添加已选(" + (temp1.Length - 1).ToString() + ")";

            // Pressing Enter in the search box clicks the search link instead of submitting the
            // form.
            tbKey.Attributes["onkeypress"] = "if(window.event.keyCode == 13){document.all('LinkButton2').click();return false;} ";
            // The warehouse is stored HTML-encoded for display and decoded again wherever it goes
            // into SQL.
            lbChck.Text = Server.HtmlEncode(Request["CK"].ToString());
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " Desc";
            GetTree();
            GetInfo();
        }
    }

    /// <summary>
    /// Doubles single quotes so the value can sit inside a quoted SQL literal; null is returned
    /// unchanged.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Accepts only letters, digits and '_' before a sort expression is pasted into ORDER BY;
    /// char.IsLetterOrDigit also passes Chinese column names such as 商品编号. Null or empty returns
    /// false.
    /// </summary>
    private static bool IsColumnName(string value)
    {
        if (string.IsNullOrEmpty(value))
        {
            return false;
        }
        foreach (char c in value)
        {
            if (!char.IsLetterOrDigit(c) && c != '_')
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 从数据库获取数据 
    /// </summary>
    protected void GetInfo()
    {
        string Query = "";
        string tjstr = "";
        // With no tree node chosen, the query is capped at 500 rows. With a node chosen, rows are
        // matched on the prefix of 商品类别 as long as the node value.
        if (tvTree.SelectedValue.Trim() == "")
        {
            Query = "Select Top 500 ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where " + tjstr + "仓库='" + SqlText(Server.HtmlDecode(lbChck.Text)) + "' And 组装=false Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else
        {
            Query = "Select ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where " + tjstr + "Left(商品类别," + tvTree.SelectedValue.Length.ToString() + ")='" + SqlText(tvTree.SelectedValue) + "' And 仓库='" + SqlText(Server.HtmlDecode(lbChck.Text)) + "' And 组装=false Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }

        // Hands the finished SQL to MyPage rather than binding the grid here.
        MyPage.Total = 1;
        MyPage.Query = Query;
    }


    // 显示树状结构
    private void GetTree()
    {
        string XmlPath = "../UploadFiles/ProdTree.xml";

        // If the tree file is missing, the data source is left unbound.
        if (FileExists(XmlPath))
        {
            Xmldatasource1.DataFile = Server.MapPath(XmlPath);
            Xmldatasource1.DataBind();
        }
    }
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string objsortExpression = e.SortExpression;

        if (!IsColumnName(objsortExpression))
        {
            return;
        }

        // Clicking the current sort column flips the direction. Clicking another column keeps the
        // direction and changes only the column.
        if (ViewState["SortOrder"].ToString() == objsortExpression)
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
        // Cell 5 is shown only when Session["ShowCpjg"] is true. Cells 8–12 are hidden but still
        // hold the values that ibSetProd_Click copies into the order line.
        e.Row.Cells[5].Visible = Convert.ToBoolean(Session["ShowCpjg"]);
        e.Row.Cells[8].Visible = false;
        e.Row.Cells[9].Visible = false;
        e.Row.Cells[10].Visible = false;
        e.Row.Cells[11].Visible = false;
        e.Row.Cells[12].Visible = false;
    }
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
        }
        else
        {
            // Registers a client script that colours the rows of GvData once rows exist.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "senfe('GvData', '#ECF9FC', '#FFFFFF', '#D6F1F8');", true);
            lbError.Visible = false;
        }
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //获取分页后当页的末行索引
            int lastRowIndex = (GvData.PageIndex + 1) * 10 - 1;

            if (e.Row.DataItemIndex <= lastRowIndex && e.Row.DataItemIndex >= lastRowIndex - 10) //注：当为DataRow时，RowIndex获取的不正确，要用DataItemIndex获取
            {
                if (!Convert.ToBoolean(Session["ShowCpjg"]))
                {
                    // Overwrites the price text when prices are not allowed, in addition to hiding
                    // the column.
                    e.Row.Cells[5].Text = "￥0.00";
                }

                ImageButton ibSetProd = e.Row.Cells[7].FindControl("ibSetProd") as ImageButton;
                // Stores the row index so the click handler can find the row again.
                ibSetProd.CommandName = e.Row.RowIndex.ToString();

                string[] temp1 = Session["SelectCp"].ToString().Split(Convert.ToChar("|"));
                CheckBox chk0 = e.Row.Cells[1].FindControl("chkSelect") as CheckBox;
                // The checkbox CssClass holds the product ID, and the box is ticked if that ID is
                // in the session list.
                foreach (string cam in temp1)
                {
                    if (cam.ToString() == chk0.CssClass.ToString())
                    {
                        chk0.Checked = true;
                        break;
                    }
                }
            }
        }
    }
    protected void ibSetProd_Click(object sender, ImageClickEventArgs e)
    {
        int nIndex = FunClass.StrToInt((sender as ImageButton).CommandName);

        // A product already on this order, matched by 商品编号 and 订单号, is refused with an alert.
        if (RunDataTrue("Select ID From C_其它出库_明细 Where 商品编号='" + SqlText(GvData.Rows[nIndex].Cells[11].Text) + "' And 订单号='" + SqlText(Request["OrderNo"]) + "'"))
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('该商品已经添加过！');", true);
            return;
        }

        // The ID=0 query supplies the column layout for NewRow, and the same SQL is passed to the
        // insert helper.
        string strSql = "Select * From C_其它出库_明细 Where ID=0";
        DataRow NewRow = RunDataTable(strSql).NewRow();
        NewRow["订单号"] = Request["OrderNo"];
        NewRow["商品编号"] = GvData.Rows[nIndex].Cells[11].Text;
        NewRow["商品名称"] = GvData.Rows[nIndex].Cells[12].Text;
        NewRow["规格"] = GvData.Rows[nIndex].Cells[10].Text;
        NewRow["单位"] = GvData.Rows[nIndex].Cells[4].Text;
        NewRow["仓库"] = GvData.Rows[nIndex].Cells[9].Text;
        // The quantity starts at 1, so 合计 equals the unit price taken from cell 8.
        NewRow["数量"] = 1;
        NewRow["价格"] = GvData.Rows[nIndex].Cells[8].Text;
        NewRow["合计"] = GvData.Rows[nIndex].Cells[8].Text;
        NewRow["经手人"] = Session["UserName"];
        RunDataAdapterInsert(strSql, NewRow);

        // Returns 1 to the dialog opener and closes the window.
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "window.returnValue = 1; window.close();", true);
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        string Query = "";
        string tjstr = "";
        if (tbKey.Text.Trim() != "")
        {
            string key = SqlText(tbKey.Text);
            // The key is matched as a substring in five columns, joined by OR, and the group is
            // ANDed with the warehouse condition.
            tjstr = " ((商品编号 like ('%" + key + "%')) or (商品名称 like ('%" + key + "%')) or (规格 like ('%" + key + "%')) or (拼音 like ('%" + key + "%')) or (库存位置 like ('%" + key + "%'))) And ";
        }
        // Unlike GetInfo, this query selects all columns, has no 500-row cap and no 组装 filter, and
        // it binds GvData directly.
        Query = "Select * From S_商品库存 Where " + tjstr + "仓库='" + SqlText(Server.HtmlDecode(lbChck.Text)) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];

        GvData.DataSource = RunDataTable(Query);
        GvData.DataBind();

        MyPage.Total = 1;
        MyPage.Query = Query;
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        // An empty session string means nothing is ticked.
        if (Session["SelectCp"].ToString() == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('未选择添加商品！');", true);
            return;
        }

        string[] temp1 = Session["SelectCp"].ToString().Split(Convert.ToChar("|"));
        foreach (string cam in temp1)
        {
            // The trailing empty piece left after the last "|" is skipped here.
            if (cam.ToString().Trim() != "")
            {
                DataRow drGoods = RunDataRow("Select * From S_商品库存 Where ID=" + cam.ToString());
                // Products already on the order are skipped silently, so re-submitting the same
                // ticks adds nothing twice.
                if (RunDataTrue("Select ID From C_其它出库_明细 Where 商品编号='" + SqlText(drGoods["商品编号"].ToString()) + "' And 订单号='" + SqlText(Request["OrderNo"]) + "'"))
                {
                    //如已添加过则选择下个继续
                }
                else
                {
                    string strSql = "Select * From C_其它出库_明细 Where ID=0";
                    DataRow NewRow = RunDataTable(strSql).NewRow();
                    NewRow["订单号"] = Request["OrderNo"];
                    NewRow["商品编号"] = drGoods["商品编号"].ToString();
                    NewRow["商品名称"] = drGoods["商品名称"].ToString();
                    NewRow["规格"] = drGoods["规格"].ToString();
                    NewRow["单位"] = drGoods["计量单位"].ToString();
                    NewRow["仓库"] = drGoods["仓库"].ToString();
                    NewRow["数量"] = 1;
                    // Bulk adds price each line at 成本价格 from the stock row.
                    NewRow["价格"] = drGoods["成本价格"].ToString();
                    NewRow["合计"] = drGoods["成本价格"].ToString();
                    NewRow["经手人"] = Session["UserName"];
                    RunDataAdapterInsert(strSql, NewRow);
                }
            }
        }

        ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "window.returnValue = 1; window.close();", true);
    }
    protected void chkSelect_CheckedChanged(object sender, EventArgs e)
    {
        if ((sender as CheckBox).Checked)
        {
            // Appends the ID plus "|" to keep the delimiter format that the count and Split rely
            // on.
            Session["SelectCp"] = Session["SelectCp"] + (sender as CheckBox).CssClass + "|";
        }
        else
        {
            // Unticking removes the "id|" text from the list.
            Session["SelectCp"] = Session["SelectCp"].ToString().Replace((sender as CheckBox).CssClass + "|", "");
        }

        string[] temp1 = Session["SelectCp"].ToString().Split(Convert.ToChar("|"));
        Button4.Text = "添加已选(" + (temp1.Length - 1).ToString() + ")";
    }
    protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
    {
        // Reruns the query for the newly chosen category.
        GetInfo();
    }
    protected void cbGys_CheckedChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
}
