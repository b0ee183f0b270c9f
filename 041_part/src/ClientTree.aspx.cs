/*
 * Maintains a three-level tree of customer groups stored in table A_客户分组, where each level adds
 * two digits to the 编号 code (level one "03", level two "0301", level three "030102"). GetTree
 * reads the rows level by level into the TreeView. Each node keeps its code in Value and its 排序
 * order in ToolTip. Selecting a node copies its name, order and code into the edit fields and into
 * tbTree2Code, which the add, edit and delete handlers then read. The handlers write to the table
 * with SQL text built from those fields, passing text through SqlStr, and then change the tree
 * nodes to match.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

public partial class System_ClientTree : FunClass,  IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Setup runs only on the first request. On postbacks the TreeView keeps its nodes from
        // view state, and the handlers below edit those nodes in place.
        if (Page.IsPostBack == false)
        {
            Button1.Enabled = this.SysTrue;
            Button2.Enabled = this.SysTrue;
            Button3.Enabled = this.SysTrue;
            Button4.Enabled = this.SysTrue;
            ChkBraveroLogin();     //判断是否登录
            DeleteFile("../UploadFiles/ClientTree.xml");
            Session["MyClientTree"] = null;
            GetTree();
            // The confirm dialog runs in the browser before the delete postback; returning false
            // cancels the postback.
            Button4.Attributes.Add("onclick", "javascript:return confirm('你确认要删除分组吗？')");
        }
    }

    private void GetTree()
    {
        // Clearing first means repeated calls (from Button1 and Button5) rebuild the tree rather
        // than append to it.
        tvTree.Nodes.Clear();

        DataRow dr2, dr4;
        DataTable dt2, dt4;
        TreeNode tnuser, tnuser2, tnuser4;
        // Level-one rows are those with two-character codes; ordering by 排序 then ID fixes the
        // sibling order.
        foreach (DataRow dr1 in RunDataTable("select * from A_客户分组 where len(编号)=2 order by 排序,ID").Rows)
        {
            tnuser = new TreeNode();
            tnuser.Text = dr1["类别名称"].ToString();
            tnuser.Value = dr1["编号"].ToString();
            tnuser.ToolTip = dr1["排序"].ToString();
            tnuser.Expanded = false;
            tvTree.Nodes.Add(tnuser);

            // Children are found by code length plus prefix, so parent "03" yields "0301", "0302"
            // and so on. This runs one query per first-level node and one per second-level node.
            dt2 = RunDataTable("select * from A_客户分组 where len(编号)=4 and left(编号,2)='" + dr1["编号"].ToString() + "' order by 排序,ID");
            foreach (DataRow dr2a in dt2.Rows)
            {
                dr2 = dr2a;
                tnuser2 = new TreeNode();
                tnuser2.Text = dr2["类别名称"].ToString();
                tnuser2.Value = dr2["编号"].ToString();
                tnuser2.ToolTip = dr2["排序"].ToString();
                tnuser2.Expanded = false;
                tnuser.ChildNodes.Add(tnuser2);

                dt4 = RunDataTable("select * from A_客户分组 where len(编号)=6 and left(编号,4)='" + dr2["编号"].ToString() + "' order by 排序,ID");
                foreach (DataRow dr4a in dt4.Rows)
                {
                    dr4 = dr4a;
                    tnuser4 = new TreeNode();
                    tnuser4.Text = dr4["类别名称"].ToString();
                    tnuser4.Value = dr4["编号"].ToString();
                    tnuser4.ToolTip = dr4["排序"].ToString();
                    // Third-level nodes are leaves; Button2 refuses to add beneath a six-character
                    // code.
                    tnuser2.ChildNodes.Add(tnuser4);
                }
            }
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (tbTree1Name.Text.Length == 0)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('根目录名称不能为空');", true);
            return;
        }
        string n1 = "";
        int in0 = 0;
        DataRow dr;

        // The next level-one code is the current maximum plus one, padded to two digits. A maximum
        // of "07" gives 7+1=8, written "08"; an empty set gives "01".
        dr = RunDataTable("select Max(编号) as Numbers from A_客户分组 where len(编号)=2").Rows[0];
        if (dr["Numbers"].ToString().Trim() == "")
        {
            n1 = "01";
        }
        else
        {
            in0 = StrToInt(dr["Numbers"].ToString()) + 1;
            if (in0.ToString().Length == 1)
            {
                n1 = "0" + in0.ToString();
            }
            else
            {
                n1 = in0.ToString();
            }
        }
        // An empty order defaults to 0 before it is turned into the integer written to 排序.
        if (tbTree1Order.Text == "")
        {
            tbTree1Order.Text = "0";
        }
        RunSql("insert into A_客户分组 (类别名称,编号,排序) values ('" + SqlStr(tbTree1Name.Text) +
            "','" + n1 + "'," + StrToInt(tbTree1Order.Text).ToString() + ")");

        TreeNode tvt1 = new TreeNode();
        tvt1.Text = tbTree2Name.Text.Trim();
        tvt1.Value = n1;
        tvt1.ToolTip = tbTree2Order.Text;
        tvTree.Nodes.Add(tvt1);

        tbTree1Name.Text = "";
        tbTree1Order.Text = "";
        tbTree1Name.Focus();
        // GetTree clears and reloads every node from the table, so the tree ends up matching the
        // stored rows, including the new one.
        GetTree();
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        if (tbEditName.Text.Length == 0)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('类别名称不能为空，请先选择分类目录');", true);
            return;
        }
        if (tbEditOrder.Text == "")
        {
            tbEditOrder.Text = "0";
        }
        string n1;
        // The WHERE clause and the 编号 assignment both use the selected code, so the code stays the
        // same and only the name and order change.
        n1 = "Update A_客户分组 set 类别名称='" + SqlStr(tbEditName.Text.Trim()) + "',编号='" + SqlStr(tbEditCode.Value) + "',排序=" + StrToInt(tbEditOrder.Text).ToString() +
            " where 编号='" + SqlStr(tbEditCode.Value) + "'";
        RunSql(n1);
        // The selected node is updated in place rather than reloading the tree.
        tvTree.SelectedNode.Text = tbEditName.Text.Trim();
        tvTree.SelectedNode.ToolTip = tbEditOrder.Text;
        lbTreeNode.Text = tbEditName.Text.Trim();
    }

    //添加分组
    protected void Button2_Click(object sender, EventArgs e)
    {
        // tbTree2Code holds the selected node's code, set in tvTree_SelectedNodeChanged. Its
        // length gives the level, and six characters is already the third level.
        if (tbTree2Code.Value.Length == 6)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('最多只能添加三级分类目录');", true);
                return;
        }
        if (tbTree2Name.Text.Length == 0)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('类别名称不能为空');", true);
            return;
        }
        if (lbTreeNode.Text.Length == 0 || tvTree.SelectedNode == null)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('请在左侧选择上级目录');", true);
            return;
        }
        string n1 = "";
        if (tbTree2Order.Text == "")
        {
            tbTree2Order.Text = "0";
        }

        DataRow dr;
        int in0;
        TreeNode tnuser;
        DataRow dr2;
        int in2;
        TreeNode tnuser2;
        // A two-character parent gets a four-character child. With parent "03" and maximum "0305",
        // 305+1=306 has three digits and gets a leading zero, giving "0306"; with no children yet,
        // the code is "0301".
        if (tbTree2Code.Value.Length == 2)
        {
            dr = RunDataTable("Select  max(编号) as Numbers From A_客户分组 where len(编号)=4 and left(编号,2)='" + SqlStr(tbTree2Code.Value) + "'").Rows[0];
            if (dr["Numbers"].ToString().Trim() == "")
            {
                n1 = tbTree2Code.Value + "01";
            }
            else
            {
                in0 = StrToInt(dr["Numbers"].ToString()) + 1;
                if (in0.ToString().Length == 3)
                {
                    n1 = "0" + in0.ToString();
                }
                else
                {
                    n1 = in0.ToString();
                }
            }

            RunSql("insert into A_客户分组 (类别名称,编号,排序) values ('" + SqlStr(tbTree2Name.Text) +
              "','" + SqlStr(n1) + "'," + StrToInt(tbTree2Order.Text).ToString() + ")");


            tnuser = new TreeNode();
            tnuser.Text = tbTree2Name.Text.Trim();
            tnuser.Value = n1;
            tnuser.ToolTip = tbTree2Order.Text;
            tvTree.SelectedNode.ChildNodes.Add(tnuser);
            tbTree2Name.Text = "";
            tbTree2Order.Text = "";
            tbTree2Name.Focus();
        }
        if (tbTree2Code.Value.Length == 4)
        {
            // The same scheme applies one level down: a maximum of "030412" gives 30412+1=30413,
            // which is padded to "030413".
            dr2 = RunDataTable("Select  max(编号) as Numbers From A_客户分组 where len(编号)=6 and left(编号,4)='" + SqlStr(tbTree2Code.Value) + "'").Rows[0];
            if (dr2["Numbers"].ToString().Trim() == "")
            {
                n1 = tbTree2Code.Value + "01";
            }
            else
            {
                in2 = StrToInt(dr2["Numbers"].ToString()) + 1;
                if (in2.ToString().Length == 5)
                {
                    n1 = "0" + in2.ToString();
                }
                else
                {
                    n1 = in2.ToString();
                }
            }

            RunSql("insert into A_客户分组 (类别名称,编号,排序) values ('" + SqlStr(tbTree2Name.Text.Trim()) +
              "','" + SqlStr(n1) + "'," + StrToInt(tbTree2Order.Text).ToString() + ")");

            tnuser2 = new TreeNode();
            tnuser2.Text = tbTree2Name.Text.Trim();
            tnuser2.Value = n1;
            tnuser2.ToolTip = tbTree2Order.Text;
            // The new node goes under the selected node on the page; the tree is not reloaded
            // here.
            tvTree.SelectedNode.ChildNodes.Add(tnuser2);
            tbTree2Name.Text = "";
            tbTree2Order.Text = "";
            tbTree2Name.Focus();
        }
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        if (tbEditCode.Value == "" || tvTree.SelectedNode == null)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('请先选择分类目录，再删除。');", true);
            return;
        }
        // The prefix match also counts the row itself, so more than one hit means it has
        // descendants. Selecting "03" with rows "03" and "0301" gives 2, and the delete is
        // refused.
        if (RunDataTable("select ID from A_客户分组 where left(编号," + tbEditCode.Value.Length.ToString() + ")='" + SqlStr(tbEditCode.Value) + "'").Rows.Count > 1)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('请先删除下级子目录。');", true);
            return;
        }
        RunSql("delete from  A_客户分组 where 编号='" + SqlStr(tbEditCode.Value) + "'");
        TreeNode tvt1;

        tvt1 = tvTree.SelectedNode;
        // Top-level nodes have no Parent and sit directly in tvTree.Nodes, so they are removed
        // from there.
        if (tvt1.Parent != null)
        {
            tvt1.Parent.ChildNodes.Remove(tvt1);
        }
        else
        {
            tvTree.Nodes.Remove(tvt1);
        }

        // With the fields cleared, a second delete press fails the empty-code check until another
        // node is selected.
        tbEditName.Text = "";
        tbEditOrder.Text = "";
        tbEditCode.Value = "";
        lbTreeNode.Text = "";
    }
    /// <summary>
    /// Fills both the edit fields used by Button3 and Button4 and tbTree2Code used by Button2 from
    /// the selected node. The ToolTip carries the 排序 value set in GetTree.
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
    /// Reloads the whole tree from the table, discarding any in-page changes to the nodes.
    /// </summary>
    protected void Button5_Click(object sender, EventArgs e)
    {
        GetTree();
    }

    /// <summary>
    /// Doubles single quotes so text can sit inside a quoted SQL literal; null becomes an empty
    /// string.
    /// </summary>
    private static string SqlStr(string s)
    {
        return s == null ? "" : s.Replace("'", "''");
    }
}
