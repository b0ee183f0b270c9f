/*
 * Lets a user pick a product from one warehouse's stock and add it as a detail line of a purchase
 * order. The warehouse comes from the CK request value and the order number from OrderNo. GetInfo,
 * the sort handler, the tree handler and the keyword search each build an SQL query over the stock
 * table and hand it to MyPage, with the sort column and direction kept in ViewState. Binding gives
 * each row a colour list and an image button whose CommandName holds its row index. Clicking that
 * button copies the row's cells into the selection labels, which LinkButton3 checks and inserts as
 * a detail row.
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
public partial class Product_GetBuyCommEdit : FunClass
{
    public StringBuilder MyTree = new StringBuilder("");
    protected void Page_Load(object sender, EventArgs e)
    {
        //清除缓存,设置缓存过期.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        //设置HTML的元特性，这时候就可以避免浏览器缓存了。
        Response.CacheControl = "no-cache";
        ChkBraveroLogin();//检查登陆
        if (!IsPostBack)
        {
            // Pressing Enter in the search box clicks LinkButton2 on the client, and returning
            // false stops the form's default submit.
            tbKey.Attributes["onkeypress"] = "if(window.event.keyCode == 13){document.all('LinkButton2').click();return false;} ";
            // The warehouse name is stored HTML-encoded for display. Every query decodes it and
            // doubles single quotes before putting it into SQL.
            lbChck.Text = Server.HtmlEncode(Request["CK"].ToString());
            lbPrice.Visible = Convert.ToBoolean(Session["ShowCpjg"]);
            //排序默认项
            ViewState["SortOrder"] = "商品编号";
            ViewState["OrderDire"] = " Desc";
            GetTree();
            GetInfo();
        }
    }
    //过程：得到查询
    protected void GetInfo()
    {
        string queryStr = "";
        if (tvTree.SelectedValue.Trim() == "")
        {
            // With no category selected, at most 500 rows of this warehouse are listed, leaving
            // out rows whose 组装 flag is true.
            queryStr = "Select Top 500 ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where 仓库='" + Server.HtmlDecode(lbChck.Text).Replace("'", "''") + "' And 组装=false Order By "
            + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else
        {
            // A category matches when '|' plus the selected value occurs anywhere in the row's
            // 商品类别 text, ignoring case. For example, the text '|Tools|Paint' matches the value
            // 'paint' because InStr returns 8, not 0. This branch has no Top 500 limit.
            queryStr = "Select ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|"
            + tvTree.SelectedValue.Replace("'", "''") +
            "'),0)<>0 And 仓库='" + Server.HtmlDecode(lbChck.Text).Replace("'", "''") + "' And 组装=false Order By "
            + ViewState["SortOrder"] + ViewState["OrderDire"];

        }
        this.MyPage.Total = 1;
        this.MyPage.Query = queryStr;
    }
    //从XML文件中读取类别
    private void GetTree()
    {
        GetXmltvTree(tvTree);
    }
    //事件：GridView排序
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        // Clicking the column that is already sorted flips the direction. Clicking another column
        // keeps the current direction. GetInfo then rebuilds the query from the tree selection, so
        // keyword search terms are dropped.
        string ex = e.SortExpression;
        if (ViewState["SortOrder"].ToString() == ex)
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
        // Cells 8 to 12 are hidden in every row, header included, but GvData_RowDataBound and
        // ibSetProd_Click still read their text, so the grid's columns must keep these positions.
        e.Row.Cells[5].Visible = Convert.ToBoolean(Session["ShowCpjg"]);//是否显示成本价格
        e.Row.Cells[8].Visible = false;//成本价
        e.Row.Cells[9].Visible = false;
        e.Row.Cells[10].Visible = false;
        e.Row.Cells[11].Visible = false;
        e.Row.Cells[12].Visible = false;
    }
    //事件：GridView绑定文件后
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
            return;
        }
        else
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "senfe('GvData', '#ECF9FC', '#FFFFFF', '#D6F1F8');", true);

            lbError.Visible = false;
        }
    }
    //GridView 编辑
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //绑定颜色分类
            int lastRowIndex = (GvData.PageIndex + 1) * 10 - 1;

            if ((e.Row.DataItemIndex <= lastRowIndex) && (e.Row.DataItemIndex >= (lastRowIndex - 10)))
            {
                // A cell with no value renders as "&nbsp;", so such a row gets no entries in its
                // colour list.
                if (e.Row.Cells[10].Text.Trim() != "&nbsp;")
                {
                    DropDownList lst = e.Row.Cells[3].FindControl("ddlModel") as DropDownList;//DropDownList定义
                    string str = e.Row.Cells[10].Text.ToString();//取出该行颜色的字符串
                    // Cell 10 holds one colour per line, so 'Red\nBlue' gives two items, each
                    // HTML-decoded before it is added to ddlModel.
                    string[] mycolor = str.Split(Convert.ToChar("\n"));
                    foreach (string color in mycolor)
                    {
                        lst.Items.Add(new ListItem((Server.HtmlDecode(color.ToString()))));
                    }
                }
                //绑定事件
                ImageButton ibSetProd = e.Row.Cells[7].FindControl("ibSetProd") as ImageButton;
                // ibSetProd_Click uses this row index to find the row again on postback.
                ibSetProd.CommandName = e.Row.RowIndex.ToString();
                //绑定结束
            }
        }
    }
    /// <summary>
    /// 点击添加按钮
    /// </summary>
    protected void LinkButton3_Click(object sender, EventArgs e)
    {
        if (lbBh.Text == "")
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('请先选择进货商品！');", true);
            return;
        }
        if (FunClass.StrToFloat(lbCount.Text, 0f) <= 0)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品进货数量不能为0');", true);
            return;
        }
        if (FunClass.StrToFloat(lbPrice.Text, 0f) < 0)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('商品进货价格不能小于0');", true);
            return;
        }
        // The line total is quantity times price, e.g. 3 × 12.5 = 37.5, stored as text.
        float MyMoney = FunClass.StrToFloat(lbCount.Text, 0f) * FunClass.StrToFloat(lbPrice.Text, 0f);
        // The query supplies the detail table's columns, NewRow builds an empty row with that
        // schema, and RunDataAdapterInsert writes it.
        string sqlstr = "Select * From S_进货单_明细 Where ID=0";
        //更新数据
        DataRow dr = RunDataTable(sqlstr).NewRow();
        dr["进货单号"] = Request["OrderNo"];
        dr["商品编号"] = lbBh.Text;
        dr["商品名称"] = lbName.Text;
        dr["规格"] = lbModel.Text;
        dr["单位"] = lbDw.Value;
        dr["仓库"] = lbCk.Value;
        dr["数量"] = lbCount.Text;
        dr["进货价"] = lbPrice.Text;
        dr["合计"] = MyMoney.ToString();
        RunDataAdapterInsert(sqlstr, dr);
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "window.returnValue = 1; window.close();", true);
    }
    //取得选中的产品
    protected void ibSetProd_Click(object sender, ImageClickEventArgs e)
    {
        int countValue = FunClass.StrToInt((sender as ImageButton).CommandName);
        DropDownList lst = GvData.Rows[countValue].FindControl("ddlModel") as DropDownList;
        // Number, name, warehouse and cost come from hidden cells 11, 12, 9 and 8, and the unit
        // from cell 4. The spec is the colour chosen in that row's list.
        lbBh.Text = GvData.Rows[countValue].Cells[11].Text;
        lbName.Text = GvData.Rows[countValue].Cells[12].Text;
        lbModel.Text = lst.SelectedValue;
        lbCk.Value = GvData.Rows[countValue].Cells[9].Text;
        lbCbjg.Value = GvData.Rows[countValue].Cells[8].Text;
        lbDw.Value = GvData.Rows[countValue].Cells[4].Text;
        // Removes the yen sign, both as a character and as the &#165; entity, and thousands
        // commas, so '￥1,250.00' becomes '1250.00' for StrToFloat in LinkButton3_Click.
        lbPrice.Text = GvData.Rows[countValue].Cells[5].Text.Replace("￥", "").Replace(",", "").Replace("&#165;", "");
    }
    //事件：选中查询
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        string queryStr = "";
        string[] words;
        string key = "";//查询关键字
        if (tbKey.Text.Trim() != "")
        {
            // Each space-separated word adds a clause matching it in number, name, spec or pinyin,
            // and empty words from repeated spaces are skipped. For 'bolt m6' two such clauses are
            // joined by And, and the trailing And joins the warehouse test. This search has no row
            // limit and no 组装 filter.
            words = tbKey.Text.Trim().Split(Convert.ToChar(" "));
            foreach (string word in words)
            {
                if (word != "")
                {
                    string safeWord = word.Replace("'", "''");
                    key += " ((商品编号 like ('%" + safeWord + "%')) or (商品名称 like ('%" + safeWord + "%')) or (规格 like ('%" + safeWord + "%')) or (拼音 like ('%" + safeWord + "%'))) And ";
                }
            }

        }
        queryStr = "Select * From S_商品库存 Where " + key + "仓库='" + Server.HtmlDecode(lbChck.Text).Replace("'", "''") + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        this.MyPage.Total = 1;
        this.MyPage.Query = queryStr;
    }
    //事件：选择类别
    protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
}
