/*
 * Maintains a category tree of up to three levels in table A_商品类别, where each row's 编号 code is its
 * parent's code plus two digits, such as 01, 0103, 010302. GetTree reads the table level by level
 * into tvTree. Selecting a node copies its name, order and code into the edit fields and into
 * tbTree2Code, which the add-child, rename and delete handlers then use as their target. Adding a
 * child, renaming and deleting change the tree nodes in place, while adding a root and Button5
 * rebuild the whole tree from the table. SQL is built by concatenation, with entered text and
 * codes passed through SqlText and order values through SqlNumber.
 */
using System;
using System.Data;
using System.Globalization;

using System.Web;
using System.Web.Security;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Caching;
using System.Collections.Generic;

public partial class System_ProductTree : FunClass, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Only on the first request does this reset the buttons, run ChkBraveroLogin, delete
    /// ../UploadFiles/ProdTree.xml, clear Session["MyTree"] and build the tree.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            Button1.Enabled = SysTrue;
            Button2.Enabled = SysTrue;
            Button3.Enabled = SysTrue;
            Button4.Enabled = SysTrue;
            ChkBraveroLogin();
            FunClass.DeleteFile("../UploadFiles/ProdTree.xml");
            Session["MyTree"] = null;
            GetTree();

            // When the browser confirm is cancelled, the handler returns false, which stops the
            // postback, so Button4_Click never runs.
            Button4.Attributes.Add("onclick", "javascript:return confirm('你确认要删除分组吗？')");
        }
    	
    }

    /// <summary>
    /// Doubles each single quote so the value stays inside a quoted SQL literal, and turns null
    /// into an empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    /// <summary>
    /// Parses with invariant culture and NumberStyles.Number, so "1,000" becomes "1000". Empty or
    /// unparseable input such as "abc" becomes "0", so the SQL always gets a number.
    /// </summary>
    private static string SqlNumber(string value)
    {
        decimal number;
        if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            return number.ToString(CultureInfo.InvariantCulture);
        return "0";
    }

    /// <summary>
    /// Issues one query for the roots, then one per root and one per second-level node. Children
    /// are matched by the leading characters of their code and sorted by 排序, then ID.
    /// </summary>
    private void GetTree()
    {
        tvTree.Nodes.Clear();
        DataTable dt;
        TreeNode node;

        dt = RunDataTable("Select * From A_商品类别 Where Len(编号)=2 Order By 排序,ID");
        foreach (DataRow dr in dt.Rows)
        {
            node = new TreeNode();
            node.Text = dr["类别名称"].ToString();
            node.Value = dr["编号"].ToString();
            // ToolTip carries the 排序 value so the selection handler can fill the order box from
            // the node alone.
            node.ToolTip = dr["排序"].ToString();
            node.Expanded = false;
            tvTree.Nodes.Add(node);
            DataTable dt1 = RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)='" + SqlText(dr["编号"].ToString()) + "' Order By 排序,ID");
            foreach (DataRow dr1 in dt1.Rows)
            {
                TreeNode node1 = new TreeNode();
                node1.Text = dr1["类别名称"].ToString();
                node1.Value = dr1["编号"].ToString();
                node1.ToolTip = dr1["排序"].ToString();
                node1.Expanded = false;
                node.ChildNodes.Add(node1);
                DataTable dt2 = RunDataTable("Select * From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + SqlText(dr1["编号"].ToString()) + "' Order By 排序,ID");
                foreach (DataRow dr2 in dt2.Rows)
                {
                    TreeNode node2 = new TreeNode();
                    node2.Text = dr2["类别名称"].ToString();
                    node2.Value = dr2["编号"].ToString();
                    node2.ToolTip = dr2["排序"].ToString();

                    node1.ChildNodes.Add(node2);
                }
            }
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        DataRow dr;
        if (tbTree1Name.Text.Length == 0)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('根目录名称不能为空');", true);
            return;
        }
        string Num = "";
        // On an empty table, Max returns NULL, and its ToString is "", so the first root gets
        // "01".
        dr = RunDataTable("Select Max(编号) As Numbers From A_商品类别 Where Len(编号)=2").Rows[0];
        if (dr["Numbers"].ToString().Trim() == "")
        {
            Num = "01";
        }
        else
        {
            // StrToInt drops the leading zero, so one digit is padded back: max "03" gives 4 and
            // then "04", while max "09" gives 10 and stays "10".
            int i = FunClass.StrToInt(dr["Numbers"].ToString()) + 1;
            if (i.ToString().Length == 1)
            {
                Num = "0" + i.ToString();
            }
            else
            {
                Num = i.ToString();
            }
        }
        if (tbTree1Order.Text == "") tbTree1Order.Text = "0";

        RunSql("Insert Into A_商品类别 (类别名称,编号,排序) Values ('" + SqlText(tbTree1Name.Text) + "','" +  Num + "'," + SqlNumber(tbTree1Order.Text) + ")");
        TreeNode node;
        node = new TreeNode();
        node.Text = tbTree2Name.Text.Trim();
        node.Value = Num;
        node.ToolTip = tbTree2Order.Text;
        tvTree.Nodes.Add(node);
        tbTree1Name.Text = "";
        tbTree1Order.Text = "";
        tbTree1Name.Focus();
        // The tree is reloaded from the table so the new root appears in its sorted position.
        GetTree();
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        if (tbEditName.Text.Length == 0 || tvTree.SelectedNode == null)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('类别名称不能为空，请先选择分类目录');", true);
            return;
        }
        if (tbEditOrder.Text == "") tbEditOrder.Text = "0";


        string SQLStr;
        // 编号 is set to its own value, so only the name and the order actually change.
        SQLStr = "Update A_商品类别 Set 类别名称='" + SqlText(tbEditName.Text.Trim()) + "',编号='" + SqlText(tbEditCode.Value) +
            "',排序=" + SqlNumber(tbEditOrder.Text) + " Where 编号='" + SqlText(tbEditCode.Value) + "'";
        RunSql(SQLStr);
        // The node is edited in place without a reload, so a changed order shows in the tree only
        // after GetTree runs again.
        tvTree.SelectedNode.Text = tbEditName.Text.Trim();
        tvTree.SelectedNode.ToolTip = tbEditOrder.Text;
        lbTreeNode.Text = tbEditName.Text.Trim();

    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        DataRow dr;
        // tbTree2Code holds the selected node's code. A six-character code is third level, and
        // that level cannot take children.
        if (tbTree2Code.Value.Length == 6)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('最多只能添加三级分类目录');", true);
            return;
        }
        if (tbTree2Name.Text.Length == 0)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('类别名称不能为空');", true);
            return;
        }
        // lbTreeNode is only filled by selecting a node; together with the SelectedNode test this
        // ensures tvTree.SelectedNode exists before children are added to it.
        if (lbTreeNode.Text.Length == 0 || tvTree.SelectedNode == null)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('请在左侧选择上级目录');", true);
            return;
        }
        string Num = "";
        if (tbTree2Order.Text == "") tbTree2Order.Text = "0";

        if (tbTree2Code.Value.Length == 2)//2级
        {
            dr = RunDataTable("Select max(编号) As Numbers From A_商品类别 Where Len(编号)=4 And Left(编号,2)='" + SqlText(tbTree2Code.Value) + "'").Rows[0];
            if (dr["Numbers"].ToString().Trim() == "")
            {
                Num = tbTree2Code.Value + "01";
            }
            else
            {
                // The numeric form loses the leading zero. With parent "01" and max "0103", 103 +
                // 1 = 104 has three digits and becomes "0104". With parent "12" and max "1203",
                // the result 1204 is kept as is.
                int i = FunClass.StrToInt(dr["Numbers"].ToString()) + 1;
                if (i.ToString().Length == 3)
                {
                    Num =  "0" + i.ToString();
                }
                else
                {
                    Num = i.ToString();
                }
            }

            RunSql("Insert Into A_商品类别 (类别名称,编号,排序) Values ('" + SqlText(tbTree2Name.Text.Trim()) + "','" + SqlText(Num) + "'," + SqlNumber(tbTree2Order.Text) + ")");
            TreeNode node;
            node = new TreeNode();
            node.Text = tbTree2Name.Text.Trim();
            node.Value = Num;
            node.ToolTip = tbTree2Order.Text;
            // The new node is attached under the selected node without a reload, and the form is
            // cleared for the next entry.
            tvTree.SelectedNode.ChildNodes.Add(node);
            tbTree2Name.Text = "";
            tbTree2Order.Text = "";
            tbTree2Name.Focus();
        }
        if (tbTree2Code.Value.Length == 4)//3级
        {
            dr = RunDataTable("Select max(编号) As Numbers From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + SqlText(tbTree2Code.Value) + "'").Rows[0];
            if (dr["Numbers"].ToString().Trim() == "")
            {
                Num = tbTree2Code.Value + "01";
            }
            else
            {
                // With parent "0102" and max "010205", 10205 + 1 = 10206 has five digits and is
                // padded to "010206".
                int i = FunClass.StrToInt(dr["Numbers"].ToString()) + 1;
                if (i.ToString().Length == 5)
                {
                    Num = "0" + i.ToString();
                }
                else
                {
                    Num = i.ToString();
                }
            }
            RunSql("Insert Into A_商品类别 (类别名称,编号,排序) Values ('" + SqlText(tbTree2Name.Text.Trim()) + "','" + SqlText(Num) + "'," + SqlNumber(tbTree2Order.Text) + ")");
            TreeNode node;
            node = new TreeNode();
            node.Text = tbTree2Name.Text.Trim();
            node.Value = Num;
            node.ToolTip = tbTree2Order.Text;
            tvTree.SelectedNode.ChildNodes.Add(node);
            tbTree2Name.Text = "";
            tbTree2Order.Text = "";
            tbTree2Name.Focus();
        }

        if (tbTree2Code.Value.Length == 6)
        {
            dr = RunDataTable("Select max(编号) As Numbers From A_商品类别 Where Len(编号)=8 And Left(编号,6)='" + SqlText(tbTree2Code.Value) + "'").Rows[0];
            if (dr["Numbers"].ToString().Trim() == "")
            {
                Num = tbTree2Code.Value + "01";
            }
            else
            {
                int i = FunClass.StrToInt(dr["Numbers"].ToString()) + 1;
                if (i.ToString().Length == 7)
                {
                    Num = "0" + i.ToString();
                }
                else
                {
                    Num = i.ToString();
                }
            }
            RunSql("Insert Into A_商品类别 (类别名称,编号,排序) Values ('" + SqlText(tbTree2Name.Text.Trim()) + "','" + SqlText(Num) + "'," + SqlNumber(tbTree2Order.Text) + ")");
            TreeNode node;
            node = new TreeNode();
            node.Text = tbTree2Name.Text.Trim();
            node.Value = Num;
            node.ToolTip = tbTree2Order.Text;
            tvTree.SelectedNode.ChildNodes.Add(node);
            tbTree2Name.Text = "";
            tbTree2Order.Text = "";
            tbTree2Name.Focus();
        }

    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        TreeNode node;

        if (tbEditCode.Value == "" || tvTree.SelectedNode == null)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('请先选择分类目录，再删除。');", true);
            return;
        }
        // The Left prefix match counts the row itself plus all its descendants, so more than one
        // row means children exist. For example, selecting "01" while "0101" exists returns 2
        // rows, and the delete is refused.
        if (RunDataTable("Select ID From A_商品类别 Where Left(编号," + tbEditCode.Value.Length.ToString() + ")='" + SqlText(tbEditCode.Value) + "'").Rows.Count > 1)
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('请先删除下级子目录。');", true);
            return;
        }
        RunSql("Delete From A_商品类别 Where 编号='" + SqlText(tbEditCode.Value) + "'");


        node = tvTree.SelectedNode;
        // Root nodes have no Parent and live directly in tvTree.Nodes.
        if (node.Parent != null)
            node.Parent.ChildNodes.Remove(node);
        else
            tvTree.Nodes.Remove(node);

        // Clearing these fields makes Button2, Button3 and Button4 each demand a fresh selection
        // before acting again.
        tbEditName.Text = "";
        tbEditOrder.Text = "";
        tbEditCode.Value = "";
        lbTreeNode.Text = "";
    }
    /// <summary>
    /// tbEditCode becomes the key for renaming and deleting, and tbTree2Code becomes the parent
    /// code for adding a child.
    /// </summary>
    protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
    {
        tbEditName.Text = tvTree.SelectedNode.Text;
        tbEditOrder.Text = tvTree.SelectedNode.ToolTip;
        tbEditCode.Value = tvTree.SelectedNode.Value;

        lbTreeNode.Text = tvTree.SelectedNode.Text;
        tbTree2Code.Value = tvTree.SelectedNode.Value;
    }
    /// <summary>
    /// Discards the current nodes and reloads every level from the table.
    /// </summary>
    protected void Button5_Click(object sender, EventArgs e)
    {
        GetTree();
    }
}
