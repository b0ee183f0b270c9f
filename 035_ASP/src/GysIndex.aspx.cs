/*
 * Lists supplier records in a grid, with a group tree filter, sorting, search, delete, lock
 * toggling and Excel export. Page_Load keeps the sort column and direction in ViewState, and
 * GetInfo builds the query and hands it to the MyPage pager instead of binding the grid itself.
 * GetTree builds the group tree as dTree script once per session and caches it in Session. Grid
 * events and buttons change data with RunSql and then call GetInfo again to reload the list.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;

public partial class Client_GysIndex : FunClass
{
    /// <summary>
    /// Script text for the group tree, filled on every request either by GetTree or from the
    /// session cache.
    /// </summary>
    public System.Text.StringBuilder  MyClientTree = new System.Text.StringBuilder("");  
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();

        UserAuthorized("供应商查看");

        if (!IsPostBack)
        {
            // The default order is highest ID first; GetInfo puts these ViewState values straight
            // into the ORDER BY clause.
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " Desc";
            GetInfo();
        }

        if (Session["MyGysTree"] == null)
            GetTree();
        else
            MyClientTree.Append(Session["MyGysTree"]);
    }

    protected void GetInfo()
    {
        string str = "";
        // A Code prefix selects suppliers whose 分组 starts with it, so Code=01 matches 01, 0101 and
        // 010201.
        if (Request.QueryString["Code"] == null)
            str = "Select * From 供应商 Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        else
            str = "Select * From 供应商 Where Left(分组," + Request.QueryString["Code"].Length.ToString() + ")='" + Request.QueryString["Code"].Replace("'", "''") + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];

        MyPage.Total = 1;
        MyPage.Query = str;
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            CheckBox myCheck = e.Row.Cells[9].FindControl("chkDelete") as CheckBox;
            // The checkbox CssClass carries the record ID, which is used here to open the edit
            // popup on double-click.
            e.Row.Attributes.Add("OnDblClick", "javascript:openwin('GysEdit.aspx?ID=" + myCheck.CssClass + "','680','468')");

            LinkButton lb = e.Row.Cells[3].FindControl("lbState") as LinkButton;
            // CommandName holds the current 状态 value: 0 shows 正常 in green, and any other value
            // shows 锁定 in red.
            if (lb.CommandName == "0")
            {
                lb.Text = "正常";
                lb.ForeColor = Color.DarkGreen;
            }
            else
            {
                lb.Text = "锁定";
                lb.ForeColor = Color.Red;
            }
        }
    }

    /// <summary>
    /// Group codes have two digits per level and go three levels deep. i numbers each node, while m
    /// and n hold the ids of the current level-one and level-two parents; each is set at the
    /// parent's first child and reset afterwards. Example: 01 has children 0101 and 0102, and 0102
    /// has child 010201; this gives ids 1 (parent 0), 2 and 3 (parent 1), and 4 (parent 3).
    /// </summary>
    private void GetTree()
    {
        Int32 i = 0, m = 0, n = 0;
        MyClientTree.Append("<script type='text/javascript'>");
        MyClientTree.Append("d = new dTree('d');");
        MyClientTree.Append("d.add(0,-1,'所有供应商','?','../www.bravero.co/01/29.gif');");
        DataTable MyTable = RunDataTable("Select * From A_供应商分组 Where Len(编号)=2 Order By 排序");
        foreach (DataRow MyRow in MyTable.Rows)
        {
            i += 1;
            MyClientTree.Append("d.add(" + i + "," + m + ",'" + MyRow["类别名称"].ToString() + "','?Code=" + MyRow["编号"].ToString() + "');");
            DataTable MyTable2 = RunDataTable("Select * From A_供应商分组 Where Len(编号)=4 And Left(编号,2)='" + MyRow["编号"].ToString() + "' Order By 排序");
            foreach (DataRow MyRow2 in MyTable2.Rows)
            {
                if (m == 0) { m = i; }
                i += 1;
                MyClientTree.Append("d.add(" + i + "," + m + ",'" + MyRow2["类别名称"].ToString() + "','?Code=" + MyRow2["编号"].ToString() + "');");
                DataTable MyTable3 = RunDataTable("Select * From A_供应商分组 Where Len(编号)=6 And Left(编号,4)='" + MyRow2["编号"].ToString() + "' Order By 排序");
                foreach (DataRow MyRow3 in MyTable3.Rows)
                {
                    if (n == 0) { n = i; }
                    i += 1;
                    MyClientTree.Append("d.add(" + i + "," + n + ",'" + MyRow3["类别名称"].ToString() + "','?Code=" + MyRow3["编号"].ToString() + "');");
                }
                n = 0;
            }
            m = 0;
        }
        MyClientTree.Append("document.write(d);");
        MyClientTree.Append("d.openAll();");
        MyClientTree.Append("</script>");
        // Because the builder is cached, the tree is built once per session, and group changes
        // appear only in a later session.
        Session["MyGysTree"] = MyClientTree;

    }

    protected void Button4_Click(object sender, EventArgs e)
    {
        if (!UserAuthorizedBool("客户删除"))
        {
            MsgBox("没有使用权限！");
            return;
        }
        Boolean IsDelete = false;
        for (Int32 i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox MyCheckBox = GvData.Rows[i].Cells[6].FindControl("chkDelete") as CheckBox;
            if (MyCheckBox.Checked)
            {
                RunSql("Delete From 供应商 Where ID=" + MyCheckBox.CssClass.ToString());
                IsDelete = true;
            }
        }
        if (IsDelete)
            GetInfo();
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        string SqlStr = "";
        if (tbSo.Text.Trim() == "")
            SqlStr = "Select * From 供应商 Order By ID Desc";
        else
        {
            string so = tbSo.Text.Replace("'", "''");
            SqlStr = "Select * From 供应商 Where (公司 like ('%" + so + "%')) or (姓名 like ('%" + so + "%')) or (手机 like ('%" + so + "%')) or (地址 like ('%" + so + "%')) or (拼音 like ('%" + so + "%')) Order By ID Desc";
        }

        // The search binds the grid directly and also passes the query to the pager. It ignores
        // the current sort and group filter.
        GvData.DataSource = RunDataTable(SqlStr);
        GvData.DataBind();

        MyPage.Total = 1;
        MyPage.Query = SqlStr;
    }

    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        String SortstrExpression = e.SortExpression;
        if (!IsSortColumn(SortstrExpression))
            return;
        // Clicking the current sort column flips the direction; clicking a new column keeps the
        // existing direction.
        if (ViewState["SortOrder"].ToString() == SortstrExpression)
        {
            if (ViewState["OrderDire"].ToString() == " DESC")
                ViewState["OrderDire"] = " ASC";
            else
                ViewState["OrderDire"] = " DESC";
        }
        else
            ViewState["SortOrder"] = e.SortExpression;

        GetInfo();
    }

    private bool IsSortColumn(string name)
    {
        if (String.IsNullOrEmpty(name))
            return false;
        // Only the column list is read from this ID=0 query, and the sort expression must match a
        // column name exactly.
        DataTable MyTable = RunDataTable("Select * From 供应商 Where ID=0");
        foreach (DataColumn MyColumn in MyTable.Columns)
        {
            if (MyColumn.ColumnName == name)
                return true;
        }
        return false;
    }

    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        if (!UserAuthorizedBool("客户导出"))
        {
            MsgBox("没有使用权限！");
            return;
        }

        string SqlStr = "";
        // Exports every supplier with a fixed set of columns, whatever the current filter, using
        // the Fun_CoTitle name prefix.
        SqlStr = "Select 公司,姓名,职务,手机,电话,传真,邮件,地址,网址,备注 From 供应商 Order By ID Desc";
        DataTable MyTable = RunDataTable(SqlStr);
        DataTableToExcel(MyTable, Fun_CoTitle + "供应商资料");
    }

    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void lbState_Click(object sender, EventArgs e)
    {
        // Flips 状态 between 0 and 1 for the ID in CommandArgument.
        if ((sender as LinkButton).CommandName == "0")
            RunSql("Update 供应商 Set 状态=1 Where ID=" + (sender as LinkButton).CommandArgument);
        else
            RunSql("Update 供应商 Set 状态=0 Where ID=" + (sender as LinkButton).CommandArgument);

        GetInfo();

    }
}
