/*
 * Product picker for stock-count detail rows (S_盘点单_明细). It lists S_商品库存 rows of the warehouse
 * given by the CK request value, filtered by a category tree or a keyword. Selections persist
 * across postbacks in Session["SelectCp"] as IDs, each followed by '|'. chkSelect_CheckedChanged
 * edits that string, GvData_RowDataBound reads it to restore ticks, and Button4_Click inserts a
 * row for each ID in it. Sort column and direction are kept in ViewState and appended to every
 * ORDER BY. Both insert paths close the dialog with returnValue 1.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.OleDb;

public partial class Product_GetKcPdComm : FunClass
{
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // These settings keep the browser from reusing a cached copy of the dialog.
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            // Session["SelectCp"] must be non-null here, or ToString throws.
            string cp=Session["SelectCp"].ToString();
            string[] cpJh; 
            cpJh = cp.Split(Convert.ToChar("|"));
            // The count is parts minus one because of the trailing '|': "12|35|" splits to 12, 35
            // and "", giving 2; "" gives 0.
            Button4.Text="添加已选(" + (cpJh.Length - 1).ToString() + ")";
            // The warehouse is stored HTML-encoded for display and decoded again before each
            // query.
            lbChck.Text=Server.HtmlEncode(Request["CK"].ToString());
            // Default sort is ID descending.
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " Desc";
            GetTree();
            GetInfo();
        }
    }
    //---------------------------商品信息数据绑定----------------------------
    protected void GetInfo()
    {
        string strSql = "";
        // Without a category the first 500 rows of the warehouse are listed. Otherwise 商品类别 must
        // contain "|" plus the selected value, compared in lower case, so "|A|B" matches B.
        if (tvTree.SelectedValue.Trim() == "")
            strSql = "Select Top 500 ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where 仓库='" + SqlText(Server.HtmlDecode(lbChck.Text)) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        else
            strSql = "Select ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlText(tvTree.SelectedValue) + "'),0)<>0 And 仓库='" + SqlText(Server.HtmlDecode(lbChck.Text)) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        // The built SQL is handed to MyPage instead of being bound to GvData here.
        MyPage.Total=1;
        MyPage.Query=strSql;
    }
    #region 商品分类绑定(XML数据)
    //---------------------商品分类绑定(XML数据)------------------------
    private void GetTree()
    {
        GetXmltvTree(tvTree);
    }
    #endregion
    //---------------------------排序-----------------------------
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string  ss = e.SortExpression;
        // Only expressions defined on a GvData column are accepted, because the value is pasted
        // into ORDER BY.
        if (!IsGridSortExpression(ss))
        {
            return;
        }
        // Clicking the current column flips the direction; a different column keeps the current
        // direction.
        if (ViewState["SortOrder"].ToString() == ss)
        {
            if (ViewState["OrderDire"].ToString() == " DESC")
                ViewState["OrderDire"] = " ASC";
            else
                ViewState["OrderDire"] = " DESC";
        }
        else
        {
            ViewState["SortOrder"] = e.SortExpression;
        }
        GetInfo();
    }
    //排序字段须为表格列定义的排序表达式
    private bool IsGridSortExpression(string expr)
    {
        if (String.IsNullOrEmpty(expr))
            return false;
        foreach (DataControlField f in GvData.Columns)
        {
            if (f.SortExpression == expr)
                return true;
        }
        return false;
    }
    //隐藏列
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // Cells 8–11 are hidden on every row type, header included, so the grid needs at least 12
        // columns.
        e.Row.Cells[8].Visible = false;
        e.Row.Cells[9].Visible = false;
        e.Row.Cells[10].Visible = false;
        e.Row.Cells[11].Visible = false;
    }
    //-------------------GvData_DataBound--------------------
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
        }
        else { 
            // The senfe call is registered only when rows exist; otherwise lbError is shown.
            System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "senfe('GvData', '#ECF9FC', '#FFFFFF', '#D6F1F8');", true);
            lbError.Visible = false;
        }
    }
    //-------------------GvData_RowDataBound--------------------
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Each checkbox's CssClass holds its product ID. A row is ticked when that ID equals a
            // whole token of the session string.
            string cp = Session["SelectCp"].ToString(); 
            string[] cpJh;
            CheckBox ch;
            cpJh = cp.Split(Convert.ToChar("|"));
            ch = e.Row.Cells[0].FindControl("chkSelect") as CheckBox;
            foreach (string xzH in cpJh)
            {
                if (xzH.ToString() == ch.CssClass.ToString())
                {
                    ch.Checked = true;
                    break;
                }
            }
        }
     }
    #region 查询数据
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        string strSql = "";
        string cond = "";
        if (tbKey.Text.Trim() != "")
        {
            // The keyword is matched with %…% against four columns. The clause ends in "And " so
            // it prefixes the warehouse filter.
            cond = " ((商品编号 like ('%" + SqlText(tbKey.Text) + "%')) or (商品名称 like ('%" + SqlText(tbKey.Text) + "%')) or (规格 like ('%" + SqlText(tbKey.Text) + "%')) or (拼音 like ('%" + SqlText(tbKey.Text) + "%'))) And ";
        }
        // Unlike GetInfo, this ignores the tree selection and has no Top 500, and it binds GvData
        // directly as well as passing the query to MyPage.
        strSql = "Select * From S_商品库存 Where " + cond + "仓库='" + SqlText(Server.HtmlDecode(lbChck.Text)) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        GvData.DataSource =RunDataTable(strSql);
        GvData.DataBind();
        MyPage.Total=1;
        MyPage.Query=strSql;
    }
    #endregion
    //---------------------按钮选择【选择】操作---------------------------
    protected void buttState_Click(object sender, EventArgs e)
    {
        // CommandName carries the S_商品库存 ID. This path inserts without the duplicate check used in
        // Button4_Click.
        DataRow ssp = RunDataRow("Select * From S_商品库存 Where ID=" + (sender as ImageButton).CommandName);
                                 
        string strSql = "Select * From S_盘点单_明细 Where ID=0";
        DataRow sp = RunDataTable(strSql).NewRow();
        // An empty 盘点单号 together with 经手人 is what Button4_Click's duplicate check uses to find
        // this user's unattached rows.
        sp["盘点单号"] ="";
        sp["商品编号"] = ssp["商品编号"].ToString();
        sp["商品名称"] = ssp["商品名称"].ToString();
        sp["规格"] = ssp["规格"].ToString();
        sp["单位"] = ssp["计量单位"].ToString();
        sp["仓库"] = ssp["仓库"].ToString();
        sp["帐存数量"] = ssp["库存数"].ToString();
        sp["经手人"] = Session["UserName"];
        RunDataAdapterInsert(strSql, sp);
        System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "window.returnValue = 1; window.close();", true);
    }
    //---------勾选商品------
    protected void chkSelect_CheckedChanged(object sender, EventArgs e)
    {
        if ((sender as CheckBox).Checked)
        {
            // Appends "ID|"; ticking 35 turns "12|" into "12|35|".
            Session["SelectCp"] = Session["SelectCp"] + (sender as CheckBox).CssClass + "|"; 
        }
        else
        {
            // Removes the "ID|" token, matched whole so that it can't be the tail of a longer ID.
            Session["SelectCp"] = ("|" + Session["SelectCp"].ToString()).Replace("|" + (sender as CheckBox).CssClass + "|", "|").Substring(1);
        }
        // The button label is recounted the same way as on first load.
        string cp = Session["SelectCp"].ToString();
        string[] cpJh;
        cpJh = cp.Split(Convert.ToChar("|"));
        Button4.Text = "添加已选(" + (cpJh.Length-1).ToString() + ")";

    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        if (Session["SelectCp"].ToString() == "")
        {
            MsgBox("未选择添加商品！");
            return;
        }
        string cp = Session["SelectCp"].ToString();
        string[] cpJh;
        string strSql;
        DataRow sp,ssp;
        cpJh = cp.Split(Convert.ToChar("|"));

        foreach (string spID in cpJh)
        {
            if (spID.ToString().Trim() != "")
            {
                    sp = RunDataRow("Select * From S_商品库存 Where ID=" + spID.ToString());
                    // A product is skipped if a detail row with its 商品编号 already exists, either as
                    // this user's row with an empty 盘点单号 or in the sheet named by OrderNo.
                    if (!RunDataTrue("Select ID From S_盘点单_明细 Where 商品编号='" + SqlText(sp["商品编号"].ToString()) + "' And ((经手人='" + SqlText(Convert.ToString(Session["UserName"])) + "' And 盘点单号='') or 盘点单号='" + SqlText(Convert.ToString(Request["OrderNo"])) + "') "))
                    {
                        // Re-reads the same stock row as sp and copies its fields into the new
                        // detail row.
                        ssp = RunDataRow("Select * From S_商品库存 Where ID=" + spID.ToString());

                        strSql = "Select * From S_盘点单_明细 Where ID=0";
                        DataRow ht = RunDataTable(strSql).NewRow();
                        ht["盘点单号"] = ""; 
                        ht["商品编号"] = ssp["商品编号"].ToString();
                        ht["商品名称"] = ssp["商品名称"].ToString();
                        ht["规格"] = ssp["规格"].ToString();
                        ht["单位"] = ssp["计量单位"].ToString();
                        ht["仓库"] = ssp["仓库"].ToString();
                        ht["帐存数量"] = ssp["库存数"].ToString();
                        ht["经手人"] = Session["UserName"];
                        RunDataAdapterInsert(strSql, ht);

                    }
            }
        }
        // Returns 1 to the dialog caller and closes, once every selected ID has been handled.
        System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "window.returnValue = 1; window.close();", true);
    }
    protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
    //SQL 文本转义
    private static string SqlText(string s)
    {
        // Doubles single quotes for quoted SQL literals; null becomes "".
        return s == null ? "" : s.Replace("'", "''");
    }
}
