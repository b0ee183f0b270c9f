/*
 * Lets a user browse one warehouse's stock, pick a product and model, and add it as a line to a
 * quote. Page_Load copies the warehouse from the CK parameter into lbChck and lists stock through
 * GetInfo. It also builds a category tree script in MyTree, or reuses one cached in Session for
 * the same warehouse and OrderNo. Tree links reload the page with a Code that GetInfo uses as a
 * filter, and sorting and the search button query the same view again. Choosing a row copies its
 * values into the form fields, and LinkButton3_Click checks them and inserts the quote line.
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


public partial class Function_GetBjdCommEdit : FunClass, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Holds the tree script for this request; it starts empty and is filled either by GetTree or
    /// by appending the copy cached in Session.
    /// </summary>
    public StringBuilder MyTree = new StringBuilder("");

    protected void Page_Load(object sender, EventArgs e)
    {
        //说明：缓存设置
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        ChkBraveroLogin(); //验证登录
        //说明：如果是首次加载，进行初始化处理
        if (!IsPostBack)
        {
            //说明：绑定序号
            lbChck.Text = HttpUtility.HtmlEncode(Request["CK"].ToString());
            //说明：初始化排序
            this.ViewState["SortOrder"] = "ID";
            // The leading space lets SortOrder and OrderDire be joined straight after Order By.
            this.ViewState["OrderDire"] = " Desc";
            //说明：判断是否分类
            GetInfo();
        }
        //说明：如果是第一运行
        if (Session["MyTree"] == null || Session["MySetRegTree"] == null || Session["OrderNo"] == null)
        {
            // If any of the three cached keys is missing, as in a new session, the tree is
            // rebuilt; the return skips the comparisons below, which would call ToString on null.
            GetTree();
            return;
        }
        //说明：如果上一次窗体打开的仓库和这次窗体打开的仓库，是一样的直接读取Seesion
        if (Session["MySetRegTree"].ToString() == Request["CK"].ToString())
        {
            // The cached script is reused only when both warehouse and OrderNo are unchanged,
            // because every node link embeds both values.
            if (Session["OrderNo"].ToString() == Request["OrderNo"].ToString())
            {
                MyTree.Append(Session["MyTree"]);
            }
            else
            {
                GetTree();
            }
        }
        else
        {
            GetTree();
        }
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
    /// becomes O''Neil; null stays null.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Converts the value to a string, with null giving an empty string, and escapes it so it can
    /// sit inside the single-quoted arguments of the generated dTree calls.
    /// </summary>
    private static string JsText(object value)
    {
        return HttpUtility.JavaScriptStringEncode(Convert.ToString(value));
    }

    #region//=============================================================================//
    #region //说明 【重新绑定已选择仓库】
    protected void GetInfo()
    {
        string strSQL = "";
        //商品编号	商品名称	服务项目编号	所属分类		型号	所属品牌	仓库	当前库存	即时库存	可销售库存	货位	销售价	
        string strWhere = "";
        //关键字查询条件
        if (tbKey.Text.Trim() != "")
        {
            // The key is matched as a substring of product number, name or spec, and the trailing
            // And joins it to the warehouse condition.
            strWhere = " ((商品编号 like ('%" + SqlText(tbKey.Text) + "%')) or (商品名称 like ('%" + SqlText(tbKey.Text) + "%')) or (规格 like ('%" + SqlText(tbKey.Text) + "%'))) And ";
        }

        //说明【搜索是否有选择二级分类】
        if (Request.QueryString["Code"] == null)
        {
            // Without a category, only the first 500 rows for the warehouse are listed, in the
            // order kept in ViewState.
            strSQL = "Select Top 500 * From S_商品库存 Where " + strWhere + "仓库='" + SqlText(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + this.ViewState["SortOrder"] + this.ViewState["OrderDire"];
        }
        else if (Request.QueryString["Code"] == "")
        {
            strSQL = "Select Top 500 * From S_商品库存 Where " + strWhere + "仓库='" + SqlText(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + this.ViewState["SortOrder"] + this.ViewState["OrderDire"];
        }
        else
        {
            // Keeps rows whose 商品类别 contains '|' plus the code, ignoring case. Because this is a
            // substring match, Code 01 also matches |0102 and |010203, so a category lists its
            // subcategories' items too, with no 500-row limit.
            strSQL = "Select * From S_商品库存 Where " + strWhere + "InStr(1,LCase(商品类别),LCase('|" + SqlText(Request.QueryString["Code"]) + "'),0)<>0 And 仓库='" + SqlText(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + this.ViewState["SortOrder"] + this.ViewState["OrderDire"];
        }
        //说明【数据源】
        GvData.DataSource = RunDataTable(strSQL);
        GvData.DataBind();
        //说明：为导航控件赋值
        MyPage.Total = 1;
        MyPage.Query = strSQL;
    }
    #endregion
    #region //说明：商品类别
    private void GetTree()
    {
        // mark is the id given to each node in turn; mark1 and mark2 hold the ids of the current
        // first- and second-level parents, and 0 means the root.
        int mark = 0;
        int mark1 = 0;
        int mark2 = 0; ;
        MyTree.Append("<script type='text/javascript'>");
        MyTree.Append("d = new dTree('d');");

        //说明：结点ID，父ID(根节点的父结点iD为-1)，结点显示 
        MyTree.Append("d.add(0,-1,'所有商品','?OrderNo=" + JsText(Request["OrderNo"]) + "&CK=" + JsText(HttpUtility.HtmlDecode(lbChck.Text)) + "','../www.vendor.example/01/29.gif');");
        //大类展开  
        DataTable table = RunDataTable("Select * From A_商品类别 Where Len(编号)=2 Order By 排序");
        // Codes add two characters per level: 01 has children like 0101, which has children like
        // 010101. The queries below find them with Len and Left.
        foreach (DataRow dr in table.Rows)
        {
            mark = mark + 1;
            //构建dTree                                                                                                                       
            MyTree.Append("d.add(" + mark + "," + mark1 + ",'" + JsText(dr["类别名称"]) + "','?Code=" + JsText(dr["编号"]) + "&OrderNo=" + JsText(Request["OrderNo"]) + "&CK=" + JsText(HttpUtility.HtmlDecode(lbChck.Text)) + "');");
            //第二层节点
            DataTable table1 = RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)='" + dr["编号"].ToString() + "' Order By 排序");
            foreach (DataRow dr1 in table1.Rows)
            {
                // At the first child, mark still equals the current top-level node's id, so it
                // becomes the parent. Trace: the top node gets id 1 under 0, and its first child
                // sets mark1 to 1 and takes id 2.
                if (mark1 == 0)
                {
                    mark1 = mark;
                }
                mark = mark + 1;
                //构建dTree                                                                                                                       
                MyTree.Append("d.add(" + mark + "," + mark1 + ",'" + JsText(dr1["类别名称"]) + "','?Code=" + JsText(dr1["编号"]) + "&OrderNo=" + JsText(Request["OrderNo"]) + "&CK=" + JsText(HttpUtility.HtmlDecode(lbChck.Text)) + "');");
                //第三层节点
                DataTable table2 = RunDataTable("Select * From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + dr1["编号"].ToString() + "' Order By 排序");
                foreach (DataRow dr2 in table2.Rows)
                {
                    // Here mark is the current second-level node's id. Continuing the trace, node
                    // 2's first child sets mark2 to 2 and takes id 3.
                    if (mark2 == 0)
                    {
                        mark2 = mark;
                    }
                    mark = mark + 1;
                    //构建dTree                                                                                                                       
                    MyTree.Append("d.add(" + mark + "," + mark2 + ",'" + JsText(dr2["类别名称"]) + "','?Code=" + JsText(dr2["编号"]) + "&OrderNo=" + JsText(Request["OrderNo"]) + "&CK=" + JsText(HttpUtility.HtmlDecode(lbChck.Text)) + "');");
                }
                // Reset so the next second-level node's children take that node's id as their
                // parent.
                mark2 = 0;
            }

            // Resetting here also adds the next top-level node under root 0, since its d.add uses
            // mark1.
            mark1 = 0;
        }
        //说明：构建树
        MyTree.Append("document.write(d);");
        // All branches start expanded only when the script is at most 1000 characters long.
        if (MyTree.Length <= 1000)
        {
            MyTree.Append("d.openAll();");
        }
        // The StringBuilder is stored in Session with the warehouse and OrderNo it was built from,
        // which Page_Load compares on later requests.
        MyTree.Append("</script>");
        //说明：放入缓存
        Session["MyTree"] = MyTree;
        //说明：记忆仓库名
        Session["MySetRegTree"] = HttpUtility.HtmlDecode(lbChck.Text);
        //说明：记住销售表序号
        Session["OrderNo"] = Request["OrderNo"];
    }
    #endregion
    #endregion
    #region//=============================================================================//
    #region //Grid

    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string mysortExp = e.SortExpression;

        // Clicking the current column flips the direction. The initial value is " Desc", which
        // does not equal " DESC" in this case-sensitive test, so the first click on ID sets "
        // DESC" and the order stays descending.
        if (this.ViewState["SortOrder"].ToString() == mysortExp)
        {
            if (this.ViewState["OrderDire"].ToString() == " DESC")
            {
                this.ViewState["OrderDire"] = " ASC";
            }
            else
            {
                this.ViewState["OrderDire"] = " DESC";
            }
        }
        else
        {
            // A new column keeps the current direction.
            this.ViewState["SortOrder"] = e.SortExpression;
        }
        GetInfo();
    }

    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // Cells 8 to 12 are hidden on every row, header included, but their text still supplies
        // cost price, warehouse, model list, product number and name to the handlers below.
        e.Row.Cells[8].Visible = false;
        e.Row.Cells[9].Visible = false;
        e.Row.Cells[10].Visible = false;
        e.Row.Cells[11].Visible = false;
        e.Row.Cells[12].Visible = false;
    }

    //DataBoud
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        //说明：显示数据条数
        if (GvData.Rows.Count == 0)
        {
            // lbError shows when the bound data yields no rows.
            lbError.Visible = true;
            return;
        }
        lbError.Visible = false;
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // An empty bound cell renders as &nbsp;, so products without a model list are skipped;
            // otherwise each newline-separated entry becomes an option in ddlModel.
            if (e.Row.Cells[10].Text.Trim() != "&nbsp;")
            {
                DropDownList DDLitem = e.Row.Cells[3].FindControl("ddlModel") as DropDownList;
                string[] a = e.Row.Cells[10].Text.ToString().Split(Convert.ToChar("\n"));
                foreach (string i in a)
                {
                    DDLitem.Items.Add(new ListItem(i.ToString()));
                }
            }
            ImageButton myImageButton;
            //说明【更新该订单】
            myImageButton = e.Row.Cells[7].FindControl("ibSetProd") as ImageButton;
            // Storing the row index in CommandName lets ibSetProd_Click find its row.
            myImageButton.CommandName = e.Row.RowIndex.ToString();
        }
    }
    #endregion
    //************************************************************************
    //说明：添加进单据
    protected void LinkButton3_Click(object sender, EventArgs e)
    {
        if (lbBh.Text == "")
        {
            MsgBox("请先选择销售商品");
            return;
        }
        // The discount must be a fraction in (0, 1]: 0.85 passes, while 8.5 or 0 fail.
        if (StrToFloat(lbZq.Text, 0) <= 0 || StrToFloat(lbZq.Text, 0) > 1)
        {
            MsgBox("折扣错误，比如8.5折，填写0.85");
            return;
        }
        if (StrToFloat(lbCount.Text, 0) <= 0)
        {
            MsgBox("商品销售数量不能为0");
            return;
        }
        if (StrToFloat(lbPrice.Text, 0) <= 0)
        {
            MsgBox("商品销售价格不能小于0");
            return;
        }
        //限制不能添加已有的商品
        if (RunDataTrue("Select ID From S_报价单_明细 Where 报价单号='" + SqlText(Request["OrderNo"]) + "' And 商品编号='" + SqlText(lbBh.Text) + "' And 仓库='" + SqlText(lbCk.Value) + "' And 规格='" + SqlText(lbModel.Text) + "'"))
        {
            // A duplicate must match quote number, product, warehouse and spec, so the same
            // product can still be added in another spec.
            MsgBox("该型号商品已添加过");
            return;
        }

        // Line total = quantity × price × discount, e.g. 2 × 100 × 0.85 = 170. 单价 keeps the
        // undiscounted price, and the discount itself is not stored.
        float jc = StrToFloat(lbCount.Text, 0) * StrToFloat(lbPrice.Text, 0) * StrToFloat(lbZq.Text, 0);
        //**--**//
        string SqlRk = "Select * From S_报价单_明细 Where ID=0";
        // ID=0 fetches the detail table's columns so NewRow gets their schema; the row is filled
        // below and passed with the same query to RunDataAdapterInsert.
        DataRow drXsD = RunDataTable(SqlRk).NewRow();
        //--新单
        drXsD["报价单号"] = Request["OrderNo"];//单据编号
        //--商品
        drXsD["商品编号"] = lbBh.Text;
        drXsD["商品名称"] = lbName.Text;
        drXsD["规格"] = lbModel.Text;
        drXsD["单位"] = lbDw.Value;
        //--数量
        drXsD["仓库"] = lbCk.Value;
        drXsD["数量"] = lbCount.Text;
        //--金额
        drXsD["单价"] = lbPrice.Text;
        drXsD["合计"] = jc.ToString();
        //--成本价
        drXsD["成本价"] = lbCbjg.Value;
        //--更新数据
        RunDataAdapterInsert(SqlRk, drXsD);
        // returnValue 1 tells the window that opened this page as a dialog that a line was added,
        // and the dialog then closes.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }

    protected void ibSetProd_Click(object sender, ImageClickEventArgs e)
    {
        // CommandName holds the row index set in GvData_RowDataBound.
        int myRowIndex = StrToInt((sender as ImageButton).CommandName);
        DropDownList DDLitem = GvData.Rows[myRowIndex].FindControl("ddlModel") as DropDownList;
        lbBh.Text = GvData.Rows[myRowIndex].Cells[11].Text;
        lbName.Text = GvData.Rows[myRowIndex].Cells[12].Text;
        // The chosen model comes from the row's ddlModel, not from a cell.
        lbModel.Text = DDLitem.SelectedValue;
        lbCk.Value = GvData.Rows[myRowIndex].Cells[9].Text;//仓库数量
        lbCbjg.Value = GvData.Rows[myRowIndex].Cells[8].Text;//成本价格
        lbDw.Value = GvData.Rows[myRowIndex].Cells[4].Text;//单位
        // Strips the currency sign and thousands separators, e.g. ￥1,299.00 becomes 1299.00, so
        // StrToFloat can read it later.
        lbPrice.Text = GvData.Rows[myRowIndex].Cells[5].Text.Replace("￥", "").Replace(",", "");
    }

    //搜索
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        string strSQL = "";
        string strWhere = "";
        //关键字查询条件
        if (tbKey.Text.Trim() != "")
        {
            strWhere = " ((商品编号 like ('%" + SqlText(tbKey.Text) + "%')) or (商品名称 like ('%" + SqlText(tbKey.Text) + "%')) or (规格 like ('%" + SqlText(tbKey.Text) + "%'))) And ";
        }
        // Unlike GetInfo, this ignores any Code category and has no 500-row limit.
        strSQL = "Select * From S_商品库存 Where " + strWhere + "仓库='" + SqlText(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + this.ViewState["SortOrder"] + this.ViewState["OrderDire"];
        //说明【数据源】
        GvData.DataSource = RunDataTable(strSQL);
        GvData.DataBind();
        //说明：为导航控件赋值
        MyPage.Total = 1;
        MyPage.Query = strSQL;
    }
    #endregion
}
