/*
 * Maintains a three-level group tree stored in A_供应商分组. Each top-level 编号 is two characters, and a
 * child's code is its parent's code plus two more digits. GetTree rebuilds the TreeView from the
 * table, keeping the code in each node's Value and the 排序 value in its ToolTip. Selecting a node
 * copies it into the edit fields and into tbTree2Code, which the add, edit and delete handlers
 * then read. The handlers write to the table first. They then either patch the selected node in
 * place or rebuild the whole tree when nothing is selected.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

    public class System_GysTree : FunClass
    {
        /// <summary>
        /// These protected fields are the page's controls, bound to the markup by matching ID.
        /// </summary>
        protected ScriptManager ScriptManager1;
        protected TreeView tvTree;
        protected TextBox tbEditName;
        protected TextBox tbEditOrder;
        protected HiddenField tbEditCode;
        protected Button Button3;
        protected Button Button4;
        protected Button Button5;
        protected TextBox tbTree1Name;
        protected TextBox tbTree1Order;
        protected Button Button1;
        protected Label lbTreeNode;
        protected TextBox tbTree2Name;
        protected TextBox tbTree2Order;
        protected HiddenField tbTree2Code;
        protected Button Button2;
        protected UpdatePanel UpdatePanel1;
        protected HtmlForm form1;

        /// <summary>
        /// The tree is loaded from the table only on the first request; on later postbacks it is
        /// reloaded only where a handler calls GetTree.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                Button1.Enabled = SysTrue;
                Button2.Enabled = SysTrue;
                Button3.Enabled = SysTrue;
                Button4.Enabled = SysTrue;

                ChkBraveroLogin();
                GetTree();
                Session["MyGysTree"] = null;
                // The confirm dialog's result is returned from onclick, so choosing Cancel stops
                // the delete postback.
                Button4.Attributes.Add("onclick", "javascript:return confirm('你确认要删除分组吗？')");
            }  
        }
        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Invariant-culture decimal parse; anything that does not parse, including an empty
        /// string, becomes 0.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "0";
        }
        /// <summary>
        /// Clears and reloads every node. One query reads the two-character codes. Each of those
        /// gets a query for four-character codes sharing its first two characters, and each of
        /// those a query for six-character codes sharing its first four, all sorted by 排序. With 3
        /// top groups of 4 children each this runs 1 + 3 + 12 = 16 queries.
        /// </summary>
        private void GetTree()
        {
            tvTree.Nodes.Clear();
            DataTable tb = RunDataTable("Select * From A_供应商分组 Where Len(编号)=2 Order By 排序");
            foreach (DataRow r in tb.Rows)
            {
                TreeNode p = new TreeNode();
                // Names are HTML-encoded for display; tvTree_SelectedNodeChanged decodes them
                // again when copying into the edit box.
                p.Text = HttpUtility.HtmlEncode(r["类别名称"].ToString());
                p.Value = r["编号"].ToString();
                // ToolTip keeps the sort value so the edit form can read it back without another
                // query.
                p.ToolTip = r["排序"].ToString();
                p.Expanded = false;
                tvTree.Nodes.Add(p);

                DataTable minTb = RunDataTable("Select * From A_供应商分组 Where Len(编号)=4 And Left(编号,2)='" + SqlText(r["编号"].ToString()) + "' Order By 排序");
                foreach (DataRow minRow in minTb.Rows)
                {
                    TreeNode c = new TreeNode();
                    c.Text = HttpUtility.HtmlEncode(minRow["类别名称"].ToString());
                    c.Value = minRow["编号"].ToString();
                    c.ToolTip = minRow["排序"].ToString();
                    c.Expanded = false;
                    p.ChildNodes.Add(c);

                    DataTable cmin = RunDataTable("Select * From A_供应商分组 Where Len(编号)=6 And Left(编号,4)='" + SqlText(minRow["编号"].ToString()) + "' Order By 排序");
                    foreach (DataRow cRow in cmin.Rows)
                    {
                        TreeNode cc = new TreeNode();
                        cc.Text = HttpUtility.HtmlEncode(cRow["类别名称"].ToString());
                        cc.Value = cRow["编号"].ToString();
                        cc.ToolTip = cRow["排序"].ToString();
                        c.ChildNodes.Add(cc);
                    }
                }
            }
        }
        /// <summary>
        /// Adds a top-level group whose code is the highest two-character code plus one, padded to
        /// two digits. If the top code is 07 and StrToInt gives 7, a is 8 and the code is 08. With
        /// no top-level rows, Max returns NULL, whose ToString is empty, so the code starts at 01.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            if (tbTree1Name.Text.Length == 0)
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('根目录名称不能为空');", true);
                return;

            }
            string nobinhao = "";
            DataRow rNew = RunDataTable("Select Max(编号) As Numbers From A_供应商分组 Where Len(编号)=2").Rows[0];
            if (rNew["Numbers"].ToString().Trim() == "")
            {

                nobinhao = "01";
            }
            else
            {
                int a = (FunClass.StrToInt(rNew["Numbers"].ToString()) + 1);

                if (a.ToString().Length == 1)
                {
                    nobinhao = "0" + a.ToString();
                }
                else
                {
                    nobinhao = a.ToString();
                }
            }
            if (tbTree1Order.Text == "")
            {
                tbTree1Order.Text = "0";
            }
            // The name is stored as typed, without trimming, and an empty order is stored as 0.
            this.RunSql("Insert Into A_供应商分组 (类别名称,编号,排序) Values ('" + SqlText(tbTree1Name.Text) + "','" + nobinhao + "'," + SqlNumber(tbTree1Order.Text) + ")");
            TreeNode p = new TreeNode();
            p.Text = HttpUtility.HtmlEncode(tbTree2Name.Text.Trim());
            p.Value = nobinhao;
            p.ToolTip = tbTree2Order.Text;
            tvTree.Nodes.Add(p);
            tbTree1Name.Text = "";
            tbTree1Order.Text = "";
            tbTree1Name.Focus();
            // The rebuild reloads all nodes from the table, so the new root appears in its 排序
            // position.
            GetTree();

        }
        /// <summary>
        /// Saves the edit form for the node whose code tvTree_SelectedNodeChanged put in
        /// tbEditCode. The empty-name check also catches a form cleared by a delete.
        /// </summary>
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
            // The row is matched by code and keeps that same code; only the name and sort value
            // change.
            string sqlText = "Update A_供应商分组 Set 类别名称='" + SqlText(tbEditName.Text.Trim()) +
                "',编号='" + SqlText(tbEditCode.Value) + "',排序=" + SqlNumber(tbEditOrder.Text) +
                " Where 编号='" + SqlText(tbEditCode.Value) + "'";
            RunSql(sqlText);

            // The selected node is patched in place, so its position among its siblings does not
            // follow a changed 排序 until the tree is rebuilt.
            if (tvTree.SelectedNode != null)
            {
                tvTree.SelectedNode.Text = HttpUtility.HtmlEncode(tbEditName.Text.Trim());
                tvTree.SelectedNode.ToolTip = tbEditOrder.Text;
            }
            else
            {
                GetTree();
            }

            lbTreeNode.Text = HttpUtility.HtmlEncode(tbEditName.Text.Trim());

        }
        /// <summary>
        /// Adds a child under the node whose code tvTree_SelectedNodeChanged placed in tbTree2Code.
        /// A six-character code is already at the third level, so nothing may be added under it.
        /// </summary>
        protected void Button2_Click(object sender, EventArgs e)
        {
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
            // lbTreeNode is filled only by selecting a node, so an empty label means no parent has
            // been chosen.
            if (lbTreeNode.Text.Length == 0)
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('请在左侧选择上级目录');", true);
                return;

            }
            string nobinhao = "";
            if (tbTree2Order.Text == "")
            {
                tbTree2Order.Text = "0";
            }
            // For a two-character parent, the next code is the largest four-character code under
            // it plus one. Converting to int drops the parent's leading zero, so a three-digit
            // result is padded back. Parent 03 with max 0305 gives 305+1 = 306 and code 0306.
            // Parent 12 with max 1205 gives 1206 unchanged, and parent 03 with no children gives
            // 0301.
            if (tbTree2Code.Value.Length == 2)
            {

                DataRow rNew = RunDataTable("Select max(编号) As Numbers From A_供应商分组 Where Len(编号)=4 And Left(编号,2)='" + SqlText(tbTree2Code.Value) + "'").Rows[0];
                if (rNew["Numbers"].ToString().Trim() == "")
                {
                    nobinhao = tbTree2Code.Value + "01";


                }
                else
                {
                    int a = (FunClass.StrToInt(rNew["Numbers"].ToString()) + 1);
                    if (a.ToString().Length == 3)
                    {
                        nobinhao = "0" + a.ToString();
                    }
                    else
                    {
                        nobinhao = a.ToString();
                    }
                }
                this.RunSql("Insert Into A_供应商分组 (类别名称,编号,排序) Values ('" + SqlText(tbTree2Name.Text) +
                    "','" + SqlText(nobinhao) + "'," + SqlNumber(tbTree2Order.Text) + ")");
                TreeNode c = new TreeNode();
                c.Text = HttpUtility.HtmlEncode(tbTree2Name.Text.Trim());
                c.Value = nobinhao;
                c.ToolTip = tbTree2Order.Text;
                // Added to the selected node in place, without a rebuild when a node is selected,
                // so the displayed order is the order of insertion until Button5 or a reload.
                if (tvTree.SelectedNode != null)
                {
                    tvTree.SelectedNode.ChildNodes.Add(c);
                }
                else
                {
                    GetTree();
                }
                tbTree2Name.Text = "";
                tbTree2Order.Text = "";
                tbTree2Name.Focus();
            }
            // This is a separate if rather than else-if, but the branch above leaves tbTree2Code
            // unchanged, so at most one branch runs; a code of any other length inserts nothing.
            if (tbTree2Code.Value.Length == 4)
            {

                // A four-character parent follows the same rule with six-character codes, padding
                // a five-digit result. Parent 0102 with max 010209 gives 10209+1 = 10210 and code
                // 010210.
                DataRow rNew = RunDataTable("Select max(编号) As Numbers From A_供应商分组 Where Len(编号)=6 And Left(编号,4)='" + SqlText(tbTree2Code.Value) + "'").Rows[0];
                if (rNew["Numbers"].ToString().Trim() == "")
                {
                    nobinhao = tbTree2Code.Value + "01";
                }
                else
                {
                    int a = (FunClass.StrToInt(rNew["Numbers"].ToString()) + 1);
                    if (a.ToString().Length == 5)
                    {
                        nobinhao = "0" + a.ToString();
                    }
                    else
                    {
                        nobinhao = a.ToString();
                    }
                }
                // Unlike the two-character branch, the name is trimmed before it is stored.
                this.RunSql("Insert Into A_供应商分组 (类别名称,编号,排序) Values ('" + SqlText(tbTree2Name.Text.Trim()) +
                    "','" + SqlText(nobinhao) + "'," + SqlNumber(tbTree2Order.Text) + ")");

                TreeNode c = new TreeNode();
                c.Text = HttpUtility.HtmlEncode(tbTree2Name.Text.Trim());
                c.Value = nobinhao;
                c.ToolTip = tbTree2Order.Text;
                if (tvTree.SelectedNode != null)
                {
                    tvTree.SelectedNode.ChildNodes.Add(c);
                }
                else
                {
                    GetTree();
                }
                tbTree2Name.Text = "";
                tbTree2Order.Text = "";
                tbTree2Name.Focus();

            }
        }
        /// <summary>
        /// Deletes the selected group only when no other code starts with its code.
        /// </summary>
        protected void Button4_Click(object sender, EventArgs e)
        {
            if (tbEditCode.Value == "")
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('请先选择分类目录，再删除。');", true);
                return;

            }
            // Counts rows whose code starts with the selected code. The group itself is one of
            // them, so a count above one means it has children. For 01 with rows 01 and 0101 the
            // count is 2 and the delete is refused.
            if (RunDataTable("Select ID From A_供应商分组 Where Left(编号," + tbEditCode.Value.Length + ")='" + SqlText(tbEditCode.Value) + "'").Rows.Count > 1)
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "alert('请先删除下级子目录。');", true);
                return;

            }
            this.RunSql("Delete From A_供应商分组 Where 编号='" + SqlText(tbEditCode.Value) + "'");
            // With no selection the tree is rebuilt from the table. Otherwise the node is removed
            // from its parent's children, or from the root collection for a top-level node.
            TreeNode node = tvTree.SelectedNode;
            if (node == null)
            {
                GetTree();
            }
            else if (node.Parent != null)
            {
                node.Parent.ChildNodes.Remove(node);
            }
            else
            {
                tvTree.Nodes.Remove(node);
            }
            // The edit fields and label are cleared, so the next edit or delete needs a fresh
            // selection.
            tbEditName.Text = "";
            tbEditOrder.Text = "";
            tbEditCode.Value = "";
            lbTreeNode.Text = "";

        }
        /// <summary>
        /// Copies the selected node into the edit form and into tbTree2Code, so one selection
        /// drives editing, deleting and adding a child. lbTreeNode gets the still-encoded Text,
        /// while the name box gets the decoded name.
        /// </summary>
        protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
        {
            tbEditName.Text = HttpUtility.HtmlDecode(tvTree.SelectedNode.Text);
            tbEditOrder.Text = tvTree.SelectedNode.ToolTip;
            tbEditCode.Value = tvTree.SelectedNode.Value;
            lbTreeNode.Text = tvTree.SelectedNode.Text;
            tbTree2Code.Value = tvTree.SelectedNode.Value;
        }
        /// <summary>
        /// Reloads the whole tree from the table, which also restores 排序 order after in-place edits
        /// and additions.
        /// </summary>
        protected void Button5_Click(object sender, EventArgs e)
        {
            GetTree();
        }
    }
