/*
 * Shows products in a grid so the user can move a chosen set into one product category. On first
 * load the page checks a permission, fills a warehouse list, builds the category tree script into
 * MyTree and binds products according to the "tp" query value. ListType reads every T_ProductType
 * row into objDataSet, and BindData walks it depth-first, using the AR list as a path stack.
 * Button1_Click writes the new typeid for each checked grid row inside one transaction. It only
 * does this when exactly one tree node is checked and that category has no child categories.
 * Search and sort postbacks share the search text through ViewState["Key"] and the sort direction
 * through ViewState["sortDirection"].
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
public partial class Product_CommUpTree : System.Web.UI.Page
{
    /// <summary>
    /// Path of category IDs from the tree root to the node BindData is emitting; index Count holds
    /// the current node, so AR.Count is the current depth plus one.
    /// </summary>
    ArrayList AR;
    /// <summary>
    /// Set only while GvData_Sorting runs, so GvData_DataBound records a sorted header only during
    /// a sort postback.
    /// </summary>
    private string expression;
    string Key;// 搜索内容
    SqlDataAdapter Adapter;
    DataSet objDataSet;
    /// <summary>
    /// Script text built by ListType and BindData, one d.add call per category followed by
    /// d.closeAll().
    /// </summary>
    public string MyTree = "";
    /// <summary>
    /// Never assigned in this page, so it holds 0; search, tree output and GetDataTable all branch
    /// on it.
    /// </summary>
    int Type;
    protected void Page_Load(object sender, EventArgs e)
    {
        // The same check runs again in Button1_Click, because a postback reaches the click handler
        // even when this load returned early.
        if (!UserPower.SelUserOption("批量修改商品分类"))
        {
            this.Response.Write("<script >alert('您没有批量修改商品分类权限！')</script>");
            return;
        }
        if (!IsPostBack)
        {
          
            ListCk();

            ListType();
            // Bind1 reads ddlCk.SelectedValue for tp=-1, so the warehouse list must be filled
            // first.
            Bind1();


        }
    }
    protected void ddlCk_SelectedIndexChanged(object sender, EventArgs e)
    {
        // ListType rebuilds the whole tree script from the database on each warehouse change.
        ListType();
    }
    /// <summary>
    /// 仓库
    /// </summary>
    public void ListCk()
    {
        UserPower.SelListCK(ddlCk);
    }

  
    //===========================================
    /// <summary>
    /// 商品类别
    /// </summary>
    public void ListType()
    {
        Adapter = Helper.FillAdapter("select ID,Type,PID from T_ProductType order by Type");
        objDataSet = new DataSet();
        Adapter.Fill(objDataSet, "productlist");
        // The tree starts from the first row when ordered by type name, and only that row and its
        // descendants are emitted. The table needs at least one row, or this index fails.
        Int32 NextId = (Int32)objDataSet.Tables["productlist"].DefaultView[0]["ID"];
        AR = new ArrayList();
        AR.Add(NextId);
        // Count 0 points at AR[0], the starting ID pushed just above.
        BindData(0, 0, NextId); //生成树
        MyTree += "d.closeAll();\n";
        MyTree += "</script>";

    }

    //===================================================================
    public void BindData(int Count, int PID, Int32 NextId)
    {
        if (AR[Count] != null)
        {
            int l = 1;
            // Indents the emitted line by two spaces per level; for example, a grandchild of the
            // start node gets six spaces.
            for (l = 1; l <= AR.Count; l++)
            {
                MyTree += "  ";
            }
            DataView myview = new DataView();
            myview.Table = objDataSet.Tables["productlist"];

            // Finds the current node's row by the ID stored at AR[Count].
            myview.RowFilter = "ID=" + AR[Count].ToString() + "";

            int k = Count;
            k++;
            //栏目类别与ID值
            int ID = (Int32)myview[0]["ID"];
          
            //栏目名称
            string Row = Convert.ToString(myview[0]["Type"]);

            //自己的ID
            MyTree += "d.add('" + ID + "1" + "',";

            //父栏目ID
            if (Convert.ToInt32(myview[0]["ID"]) == 0)
            {
                // Only a row whose ID is 0 becomes a top-level node with parent -1. For example,
                // ID 5 with PID 2 emits d.add('51',21,'name',0,'5','0').
                MyTree += "-1";
            }
            else
            {

                // The parent key is the PID with "1" appended, matching how each node's own key
                // is written.
                MyTree += "" + Convert.ToInt32(myview[0]["PID"]) + "1";
            }
            //属性值
            MyTree += ",'";
            MyTree += Row;
            MyTree += "',";
            // Fixed 0 written between the name and the raw ID in every d.add call.
            MyTree += 0;
            MyTree += ",'" + ID + "'";
            MyTree += ",'" + Type + "'";
            MyTree += ");\n";
            // 子栏目
            DataView myview1 = new DataView();
            myview1.Table = objDataSet.Tables["productlist"];
            // Direct children of this node only; deeper levels are reached by the recursive call
            // below.
            myview1.RowFilter = "PID=" + ID + "";
            myview1.Sort = "ID ASC";
            if (myview1.Count >= 0)
            {
                foreach (DataRowView R in myview1)
                {
                    PID = Convert.ToInt32(R["ID"]);
                    AR.Add(PID);
                    NextId = PID;
                    // The child sits at index k = Count + 1, which exists because it was just
                    // appended.
                    BindData(k, 0, NextId);
                }
                // Each child removes its own entry on return, so this node removes its own ID here
                // and AR is back at the caller's depth.
                AR.RemoveAt(Count);
            }
        }
        else
        {
            return;
        }

    }

#region 商品信息
    protected void Bind1()
    {
        // A missing, empty or "0" tp lists every product by 点击量, highest first.
        if(Request.QueryString["tp"] == null || Request.QueryString["tp"] =="" || Request.QueryString["tp"] =="0")
        {
         string sql = "select ID,简码,条码,商品编号,商品名称,规格,计量单位,销售价格,点击量,成本价格,品牌,缩略图 from T_ProductInfo order by 点击量 desc,ID  ";
         this.GvData.DataSource = UserPower.GetPageViewByCK(sql);
         this.GvData.DataBind();
        }
        else if (Request.QueryString["tp"]=="-1")
        {
         string strWhere = " pid=0 ";
         // Single quotes are doubled so the selected warehouse value stays inside the SQL string
         // literal.
         strWhere += " AND (id IN (SELECT pid FROM T_ProductType WHERE id IN (SELECT typeid FROM T_ProductInfo WHERE Ck='"+this.ddlCk.SelectedValue.Replace("'", "''")+"')))";
         this.GvData.DataSource = UserPower.GetPageViewByCK("select ID,简码,条码,商品编号,商品名称,规格,计量单位,销售价格,点击量,成本价格,品牌,缩略图 from T_ProductInfo where "+ strWhere +" order by 点击量 desc,ID  ");
         this.GvData.DataBind();
         // The error label is shown only when the warehouse filter returns no rows.
         this.lbError.Visible = this.GvData.Rows.Count < 1;
 
         if (this.GvData.Rows.Count == 0)
         {
           lbError.Text = "没有数据！请选择要使用的仓库！";
           lbError.Visible = true;
         }
        }
        else
        {
            int tp;
            // A tp value that is not a number parses to 0, so the query then matches typeID 0 and
            // its direct children.
            int.TryParse(Request.QueryString["tp"], out tp);
            // Matches products in category tp or in its immediate child categories, one level
            // deep.
            string sql = "select ID,简码,条码,商品编号,商品名称,规格,计量单位,销售价格,点击量,成本价格,品牌,缩略图,仓库 from T_ProductInfo where typeID=" + tp + " or typeID in(select id from t_productType where pID=" + tp + ") order by 点击量 desc,ID ";
            this.GvData.DataSource = UserPower.GetPageViewByCK(sql);
            this.GvData.DataBind();
        }
    }

#endregion

    protected void Button1_Click(object sender, EventArgs e)
    {
        if (!UserPower.SelUserOption("批量修改商品分类"))
        {
            this.Response.Write("<script >alert('您没有批量修改商品分类权限！')</script>");
            return;
        }
        // Exactly one checked tree node is required, because its value becomes the new typeid for
        // every selected product.
        if (tvTree.CheckedNodes.Count == 0)
        {
            Response.Write("<script>alert('请选择要转入的类别')</script>");
        }
        else if (tvTree.CheckedNodes.Count > 1)
        {
            Response.Write("<script>alert('请选择一个类别')</script>");
        }
        else
        {
            // Only the row count is used: a target category with any child category is refused.
            DataTable dt = GetPTreeListByPID(int.Parse(tvTree.CheckedNodes[0].Value));
            int count = dt.Rows.Count;

            //创建事物
            SqlTransaction transaction = null;
            //连接数据库
            SqlConnection conn = new SqlConnection(Helper.ConnectionStringLocalTransaction);

            try
            {
                // The connection is new here, so this branch runs and the transaction is created
                // before any update.
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                    transaction = conn.BeginTransaction();
                }
                for (int i = 0; i < GvData.Rows.Count; i++)
                {
                    CheckBox CBD = (CheckBox)GvData.Rows[i].FindControl("chkDelete");
                    if (CBD != null)
                    {
                        if (CBD.Checked)
                        {
                            // count is the same for every row, so the first checked row decides
                            // whether the updates go ahead.
                            if (count == 0)
                            {
                                string sql = "update T_ProductInfo set typeid=@typeid where ID=@id";
                                SqlCommand cmd = new SqlCommand(sql, conn);
                                cmd.Parameters.AddWithValue("@typeid", tvTree.CheckedNodes[0].Value);
                                // The product ID is read from the checkbox's CssClass, which the
                                // grid row carries for each product.
                                cmd.Parameters.AddWithValue("@id", CBD.CssClass);
                                cmd.Transaction = transaction;
                                cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                Response.Write("<script>alert('该类别存在下级类别，请重新选择转入类别')</script>");
                                // Returning here skips Commit, and the finally block still closes
                                // the connection.
                                return;
                            }
                        }

                    }
                }
                // When no row is checked the transaction commits with no updates and the success
                // message still appears.
                transaction.Commit();
                Response.Write("<script>alert('商品分类批量更改成功');location.href ='CommUpTree.aspx';</script>");
 
            }
            catch(Exception ex)
            {
                transaction.Rollback();
                // The exception text is written to the response after the alert.
                Response.Write("<script>alert(' 分类批量更改失败！')</script>" + ex.ToString());
                return;
            }
            finally
            {
                conn.Close();
            }
        }
    }


    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        Key = this.tbKey.Text.Trim();
        if (!UserPower.SelUserOption("商品资料查询"))
        {
            this.Response.Write("<script >alert('您没有商品资料查询权限！');location.href ='EOrdersSale.aspx';</script>");
            return;
        }
        if (Type != 2)
        {
            if (Key == "" || Key == null)
            {
                this.Response.Write("<script >alert('请输入查询条件！')</script>");
                return;
            }
            // Quotes are doubled for the LIKE literals, while the raw text is kept in ViewState so
            // SortGridView can repeat the search.
            string likeKey = Key.Replace("'", "''");
            ViewState["Key"] = Key;

            if (Type == 0)
            {

             // Matches the text anywhere in name, brand, 简码 or 条码.
             string sql = " select  ID,简码,条码,商品编号,商品名称,规格,计量单位,销售价格,点击量,成本价格,品牌,缩略图,仓库 from T_ProductInfo where 商品名称 like '%" + likeKey + "%'  or 品牌  like '%" + likeKey + "%' or 简码  like '%" + likeKey + "%' or 条码  like '%" + likeKey + "%'  ";
             this.GvData.DataSource = UserPower.GetPageView(sql);
             this.GvData.DataBind();

             if (this.GvData.Rows.Count == 0)
             {
              lbError.Text = "没有数据！";
              lbError.Visible = true;
             }
            }
            else
            {
                // Same match without brand, paged through the warehouse-aware GetPageViewByCK.
                string sql = " select ID,简码,条码,商品编号,商品名称,规格,计量单位,销售价格,点击量,成本价格,品牌,缩略图,仓库 from T_ProductInfo where 商品名称 like '%" + likeKey + "%'  or  简码 like '%" + likeKey + "%' or 条码 like '%" + likeKey + "%' ";
             
                this.GvData.DataSource = UserPower.GetPageViewByCK(sql);
                this.GvData.DataBind();

                if (this.GvData.Rows.Count == 0)
                {
                    lbError.Text = "没有数据！";
                    lbError.Visible = true;
                }
            }
        }
        else
        {
            Bind1();
        }
    }
    /// <summary>
    /// 根据类别id查询子类信息
    /// </summary>
    /// <param name="pid"></param>
    /// <returns></returns>
    private DataTable GetPTreeListByPID(int pid)
    {
        // Child categories of pid, ordered by ordNo; Button1_Click uses it to tell leaf categories
        // from parents.
        string sql = "Select * From T_ProductType where pid=@pid  Order By ordNo";
        SqlParameter[] param ={ new SqlParameter("pid ", pid ) };
        DataTable dt = Helper.FillDataTable(sql, param);
        return dt;
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {

            e.Row.Attributes.Add("style", "Cursor:hand");
            // The row's previous background is kept in the page-global currentcolor so onMouseOut
            // can restore it.
            e.Row.Attributes.Add("onMouseOver", "currentcolor=this.style.backgroundColor;this.style.backgroundColor='#D46F00'");
            e.Row.Attributes.Add("onMouseOut", "this.style.backgroundColor=currentcolor");
        }
    }
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        expression = e.SortExpression;
        // The stored direction starts as Ascending, so the first click on a column sorts DESC and
        // the next click sorts ASC.
        if (GridViewSortDirection == SortDirection.Ascending)
        {
            GridViewSortDirection = SortDirection.Descending;
            SortGridView(e.SortExpression, "DESC");
        }
        else
        {
            GridViewSortDirection = SortDirection.Ascending;
            SortGridView(e.SortExpression, "ASC");
        }
    }

    private void SortGridView(string sortExpression, string direction)
    {
        // Key is saved in ViewState by a search click and restored here on a sort postback;
        // without a prior search it stays null and sorting does nothing.
        if (this.Key == null)
        {
            this.Key = ViewState["Key"] as string;
        }
        if (this.Key != null)
        {
            // Repeats the search through the QueyPage procedure and sorts the result in memory,
            // not in SQL.
            DataTable dataTable = GetDataTable(this.Key) as DataTable;
            if (dataTable != null)
            {
                DataView dataView = new DataView(dataTable);
                dataView.Sort = sortExpression + " " + direction;

                // Sorting always rebinds through GetPageView, even when the search used
                // GetPageViewByCK.
                GvData.DataSource = UserPower.GetPageView(dataView.ToTable());
                GvData.DataBind();
            }
        }
    }

    SortDirection GridViewSortDirection
    {
        get
        {
            if (ViewState["sortDirection"] == null)
            {
                // Writes the default back so later reads and the toggle in GvData_Sorting see a
                // stored value.
                ViewState["sortDirection"] = SortDirection.Ascending;
            }
            return (SortDirection)ViewState["sortDirection"];
        }
        set { ViewState["sortDirection"] = value; }
    }
    private DataTable GetDataTable(string key)
    {
        // hashConnection is a static member shared through PubConstant, so it is cleared and
        // refilled here before each call.
        PubConstant.hashConnection.Clear();
        PubConstant.hashConnection.Add("日期1", "");
        PubConstant.hashConnection.Add("日期2", "");
        PubConstant.hashConnection.Add("仓库1", "");
        PubConstant.hashConnection.Add("商品名称", "");
        PubConstant.hashConnection.Add("品牌", "");
        PubConstant.hashConnection.Add("简码", "");
        PubConstant.hashConnection.Add("类型", "10");
        PubConstant.hashConnection.Add("条码", "");
        PubConstant.hashConnection.Add("供应商", "");
        // The "sql" entry carries the connection string named TongJiProductSale to
        // Helper.FillDataTable.
        PubConstant.hashConnection.Add("sql", PubConstant.GetConnectionString("TongJiProductSale"));
        if (Type != 2)
        {
            PubConstant.hashConnection["商品名称"] = key;
            PubConstant.hashConnection["品牌"] = key;
            PubConstant.hashConnection["简码"] = key;
            // Puts the search text into name, brand, 简码 and 条码 and switches 类型 from "10" to "12".
            PubConstant.hashConnection["类型"] = "12";
            PubConstant.hashConnection["条码"] = key;
        }
        DataTable dataTable = Helper.FillDataTable("QueyPage", PubConstant.hashConnection); ;

        return dataTable;
    }
    private string Sa = string.Empty;
    private int CountA = 0;
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (GridViewSortDirection == SortDirection.Ascending)
        {
            Sa = "<img src='../Images/sort_up.gif' border='0' />";
        }
        else
        {
            Sa = "<img src='../Images/sort_down.gif' border='0' />";
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            // Sortfoot is written in GvData_DataBound after the rows exist, so a header built
            // during a bind shows the column saved by an earlier bind.
            string a = ViewState["Sortfoot"] as string;
            if (a != null)
            {
                for (int i = 0; i < e.Row.Cells.Count; i++)
                {

                    // Header cells are matched by their text against the saved header text.
                    if (e.Row.Cells[i].Text == a)
                        AppendImageToHeaderCellText(e.Row.Cells[i], Sa);

                }
            }
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {

            e.Row.Attributes.Add("style", "Cursor:hand");
            e.Row.Attributes.Add("onMouseOver", "currentcolor=this.style.backgroundColor;this.style.backgroundColor='#D46F00'");
            e.Row.Attributes.Add("onMouseOut", "this.style.backgroundColor=currentcolor");
        }
    }

    protected void GvData_DataBound(object sender, EventArgs e)
    {
        if (expression != null)
        {
            for (int j = 0; j < ((GridView)sender).Columns.Count; j++)
            {

                if (((GridView)sender).Columns[j].SortExpression == expression)
                {
                    // Keeps the header text of the sorted column so later header rows can show the
                    // arrow image.
                    ViewState["Sortfoot"] = ((GridView)sender).Columns[j].HeaderText;
                }
            }
        }
    }
    /// <summary>
    /// 显示表头图片
    /// </summary>
    /// <param name="cell"></param>
    /// <param name="imagehtml"></param>
    private void AppendImageToHeaderCellText(TableCell cell, string imagehtml)
    {
        // A sortable header holds a LinkButton, and putting the image inside it keeps the arrow in
        // the clickable part.
        if ((cell.Controls.Count > 0) &&
            (cell.Controls[0] is LinkButton))
        {
            AppendimageToControl((LinkButton)cell.Controls[0],
                imagehtml);
        }
        else
        {
            AppendimageToControl(cell, imagehtml);
        }
    }

    private void AppendimageToControl(Control cell,
        string imagehtml)
    {
        // The image markup is added as a literal control after the cell's existing content.
        LiteralControl literalControl = new LiteralControl(imagehtml);
        cell.Controls.Add(literalControl);
    }
}
