/*
 * Shows a searchable list of rows from the 供应商 table next to a three-level group tree built from
 * A_供应商分组. Page_Load first checks the login and the 供应商查看 permission, then on the first load
 * builds the tree and fills the grid. Choosing a tree node filters the grid by group-code prefix,
 * and the search box filters with LIKE across four columns. Both paths hand their query to MyPage,
 * and double-clicking a row passes its second cell to the client-side SetClient.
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

public partial class Client_GetCoGys : FunClass
{
    public StringBuilder MyClientTree = new StringBuilder("");




    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        // Response.End stops the page here, so users without this permission never reach the tree
        // or the grid.
        if (UserAuthorizedBool("供应商查看") == false)
        {
            Response.Write("<title>示例订货系统　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title><link href='../www.bravero.co_CSS/style2.css' rel='stylesheet' type='text/css' /><br><div align='center'><img src='../Images/Error.gif' align='absmiddle' /><font color='#FF0000' size='2'><strong> 没有使用权限！</strong></font></div>");
            Response.End();
        }



        if (!Page.IsPostBack)
        {
            // Enter in the search box clicks LinkButton2 and returns false, so the browser does
            // not also submit the form its own way.
            tbSo.Attributes["onkeypress"] = "if(window.event.keyCode == 13){document.all('LinkButton2').click();return false;} ";
            GetTree();
            // On the first load no node is selected, so SelectedValue is "" and GetInfo lists
            // every row.
            GetInfo();
        }
    }


    protected void GetInfo()
    {
        string str;
        if (tvTree.SelectedValue == "")
        {
            str = "Select * From 供应商 Order By ID Desc";
        }
        else
        {
            // Prefix match: for example, a selected value of "0102" gives Left(分组,4)='0102', which
            // matches that group and any level-3 code such as "010203". Single quotes in the value
            // are doubled.
            str = "Select * From 供应商 Where Left(分组," + tvTree.SelectedValue.Length.ToString() + ")='" + tvTree.SelectedValue.Replace("'", "''") + "'" + " Order By ID Desc";
        }
        GvData.DataSource = RunDataTable(str);
        GvData.DataBind();
        MyPage.Total = 1;
        // MyPage is given the query that filled the grid, so it stays in step with the current
        // filter.
        MyPage.Query = str;
    }

    private void GetTree()
    {
        tvTree.Nodes.Clear();
        TreeNode TreeRoot = new TreeNode();
        TreeRoot.Text = " 所有供应商";
        // An empty value is what GetInfo treats as "no filter".
        TreeRoot.Value = "";
        this.tvTree.Nodes.Add(TreeRoot);

        // Levels come from code length (2, 4 and 6 characters), and each child is found by its
        // parent's code as a prefix. This runs one query per level-1 and per level-2 node.
        DataTable FunData = RunDataTable("Select * From A_供应商分组 Where Len(编号)=2 Order By 排序");

        foreach (DataRow dr in FunData.Rows)
        {
            TreeNode TreeChild = new TreeNode();
            TreeChild.Text = dr["类别名称"].ToString();
            TreeChild.Value = dr["编号"].ToString();
            tvTree.Nodes.Add(TreeChild);

            DataTable FunData2 = RunDataTable("Select * From A_供应商分组 Where Len(编号)=4 And Left(编号,2)='" + dr["编号"].ToString() + "' Order By 排序");
            foreach (DataRow dr2 in FunData2.Rows)
            {
                TreeNode TreeChild2 = new TreeNode();
                TreeChild2.Text = dr2["类别名称"].ToString();
                TreeChild2.Value = dr2["编号"].ToString();
                TreeChild.ChildNodes.Add(TreeChild2);

                DataTable FunData3 = RunDataTable("Select * From A_供应商分组 Where Len(编号)=6 And Left(编号,4)='" + dr2["编号"].ToString() + "' Order By 排序");
                foreach (DataRow dr3 in FunData3.Rows)
                {
                    TreeNode TreeChild3 = new TreeNode();
                    TreeChild3.Text = dr3["类别名称"].ToString();
                    TreeChild3.Value = dr3["编号"].ToString();
                    TreeChild2.ChildNodes.Add(TreeChild3);                                
                }
            }
        }
    }

    protected void GvData_DataBound(object sender, EventArgs e)
    {
        // With no rows, lbError is shown and the row-colouring script is not registered.
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
            return;
        }
        ScriptManager.RegisterStartupScript(Page, GetType(), "ok", "senfe('GvData', '#ECF9FC', '#FFFFFF', '#D6F1F8');", true);
        lbError.Visible = false;
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //选择
            e.Row.Attributes.Add("OnDblClick", "javascript:SetClient('" + HttpUtility.JavaScriptStringEncode(e.Row.Cells[1].Text) + "')");
        }
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        string ss;
        if (tbSo.Text.Trim() == "")
        {
            ss = "Select * From 供应商 Order By ID Desc";
        }
        else
        {
            // Doubling quotes keeps the search text inside the literal. The same text is matched
            // against 公司, 姓名, 拼音 and 地址.
            string so = tbSo.Text.Replace("'", "''");
            ss = "Select * From 供应商 Where (公司 like ('%" + so + "%')) or (姓名 like ('%" + so + "%')) or (拼音 like ('%" + so + "%')) or (地址 like ('%" + so + "%')) Order By ID Desc";
        }
        GvData.DataSource = RunDataTable(ss);
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = ss;
    }
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only "客户" leads to GetCo.aspx. Any other value reloads this page.
        if (DropDownList1.SelectedValue == "客户")
        {
            Response.Redirect("GetCo.aspx");
        }
        else
        {
            Response.Redirect("GetCoGys.aspx");
        }
    }
    protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
    {
        // This replaces any search-box result with the tree filter.
        GetInfo();
    }
}
