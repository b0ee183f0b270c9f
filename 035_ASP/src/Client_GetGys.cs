/*
 * Shows supplier records in a grid, filtered either by a supplier-group tree or by a keyword
 * search, and lets a double-click on a row pass that row's values to a client-side SetClient
 * function. Page_Load checks login and a named permission first, then on the first request only
 * builds the tree and fills the grid. Later, a tree selection or a search rebuilds the query,
 * rebinds the grid and hands the same query text to the pager control. The drop-down switches to
 * another page by redirecting.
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
public class Client_GetGys : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected ScriptManager ScriptManager1;
    protected TreeView tvTree;
    protected DropDownList DropDownList1;
    protected TextBox tbSo;
    protected LinkButton LinkButton2;
    protected GridView GvData;
    protected Label lbError;
    protected usercontrol_PageNavigator2 MyPage;
    protected UpdatePanel UpdatePanel1;
    protected HtmlForm form1;
    public StringBuilder MyClientTree = new StringBuilder("");    
    protected void Page_Load(object sender, EventArgs e)
    {
        // Login is checked before the permission test and before any data is bound.
        ChkBraveroLogin();
        if (!UserAuthorizedBool("供应商查看"))
        {
            Response.Write("<title>雨田订货系统\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000</title>" +
                "<link href='../www.bravero.co_CSS/style2.css' rel='stylesheet' type='text/css' />" +
                "<br><div align='center'><img src='../Images/Error.gif' align='absmiddle' />" +
                "<font color='#FF0000' size='2'><strong> 没有使用权限！</strong></font></div>");
            // Ending the response here means an unauthorized user gets only the message, with no
            // tree or grid.
            Response.End();
        }        
        // Tree and grid are built only on the first request, so on postbacks view state keeps the
        // tree and its selected node.
        if (!IsPostBack)
        {
            GetTree();
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        string MyQuery = "";
        // The root node's value is empty, so selecting it, or having nothing selected, lists every
        // supplier.
        if (tvTree.SelectedValue == "")
        {
            MyQuery = "Select * From 供应商 Order By ID Desc";
        }
        else
        {
            string MyValue = tvTree.SelectedValue.Replace("'", "''");
            // Group codes are prefix-based, so a node matches every supplier whose group starts
            // with its code. For example, selecting "0102" compares the first 4 characters and
            // matches group "010203". Doubling quotes keeps the value inside the SQL literal.
            MyQuery = "Select * From 供应商 Where Left(分组," + tvTree.SelectedValue.Length.ToString() + ")='" + MyValue + "' Order By ID Desc";
        }
        GvData.DataSource = RunDataTable(MyQuery);
        GvData.DataBind();        
        // The pager receives the exact query text so it can run it again when the page changes.
        MyPage.Total = 1;
        MyPage.Query = MyQuery;
   
    }
    /// <summary>
    /// Builds a root node plus three levels from group codes of length 2, 4 and 6. Each child is
    /// found by matching its prefix to the parent's code, for example "01", then "0105", then
    /// "010502". This runs one query per parent node.
    /// </summary>
    private void GetTree()
    {
        tvTree.Nodes.Clear();
        TreeNode ParentNode = new TreeNode();
        ParentNode.Text = " 所有供应商";
        ParentNode.Value = "";
        tvTree.Nodes.Add(ParentNode);
        DataTable RsType = RunDataTable("Select * From A_供应商分组 Where Len(编号)=2 Order By 排序");
        foreach (DataRow dr in RsType.Rows)
        {
            TreeNode ParentNode2 = new TreeNode();
            ParentNode2.Text = dr["类别名称"].ToString();
            ParentNode2.Value = dr["编号"].ToString();
            tvTree.Nodes.Add(ParentNode2);
            DataTable RsType2 = RunDataTable("Select * From A_供应商分组 Where Len(编号)=4 And Left(编号,2)='" + dr["编号"].ToString() + "' Order By 排序");
            foreach (DataRow dr2 in RsType2.Rows)
            {
                TreeNode ParentNode3 = new TreeNode();
                ParentNode3.Text = dr2["类别名称"].ToString();
                ParentNode3.Value = dr2["编号"].ToString();
                ParentNode2.ChildNodes.Add(ParentNode3);
                DataTable RsType3 = RunDataTable("Select * From A_供应商分组 Where Len(编号)=6 And Left(编号,4)='" + dr2["编号"].ToString() + "' Order By 排序");
                foreach (DataRow dr3 in RsType3.Rows)
                {
                    TreeNode ParentNode4 = new TreeNode();
                    ParentNode4.Text = dr3["类别名称"].ToString();
                    ParentNode4.Value = dr3["编号"].ToString();
                    ParentNode3.ChildNodes.Add(ParentNode4);
                }
            }
        }
    }
    /// <summary>
    /// An empty result shows the error label. Otherwise a startup script is registered that colours
    /// the grid rows with the given colours.
    /// </summary>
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
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // The column layout must keep the lbAddr label in cell 3. If it is missing, MyLabel is
            // null and reading ToolTip throws.
            Label MyLabel = e.Row.Cells[3].FindControl("lbAddr") as Label;
            // Each value is JavaScript-string-encoded so that quotes in cell text cannot break the
            // handler's string literals.
            e.Row.Attributes.Add("OnDblClick","javascript:SetClient('" + HttpUtility.JavaScriptStringEncode(e.Row.Cells[1].Text) + "','" + HttpUtility.JavaScriptStringEncode(e.Row.Cells[2].Text) + "','" + HttpUtility.JavaScriptStringEncode(e.Row.Cells[3].Text) + "','" + HttpUtility.JavaScriptStringEncode(MyLabel.ToolTip) + "')" );
        }
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        string MyQuery = "";
        // A blank or whitespace-only search lists all suppliers, the same result as the tree root.
        if (tbSo.Text.Trim() == "")
        {
            MyQuery = "Select * From 供应商 Order By ID Desc";
        }
        else
        {
            string MyKey = tbSo.Text.Replace("'", "''");
            // The keyword is matched as a substring against four columns, and a match in any one
            // of them keeps the row.
            MyQuery = "Select * From 供应商 Where (公司 like ('%" + MyKey + "%')) or (姓名 like ('%" + MyKey + "%')) or (拼音 like ('%" + MyKey + "%')) or (地址 like ('%" + MyKey + "%')) Order By ID Desc";
        }
        GvData.DataSource = RunDataTable(MyQuery);
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = MyQuery;
    }
    protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (DropDownList1.SelectedValue == "客户")
        {
            Response.Redirect("GetClient.aspx");
        }
        else
        {
            Response.Redirect("GetGys.aspx");
        }
    }
    protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
    {
        // A new tree selection reruns the prefix-filtered query and resets the pager.
        GetInfo();
    }
}
