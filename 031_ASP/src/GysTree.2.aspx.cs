/*
 * Manages a two-level supplier category tree stored in A_供应商分类, where level-1 rows are groups and
 * level-2 rows sit under them. Page load runs the same login, permission and encrypted-URL checks
 * as the other pages, then binds tvTree through dsTree with Level and UserCode select parameters.
 * Each button handler writes to the table, adds those two parameters again and rebinds the tree.
 * Selecting a node feeds the later clicks: lbTreeNode holds the parent for adding a child, and
 * tbEditCode holds the ID for editing or deleting.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class System_GysTree : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkBraveroLogin();//验证已登录
        UserAuthorized("客户分组");//验证权限
        if (!Page.IsPostBack)
        {
            try
            {
                string purl = "";
                if (Request.Url.Query == "")
                {
                    purl = Encrypt((Request.Url).ToString().Replace("http://", "").ToLower(), "CHANGEME");
                }
                else
                {
                    purl = Encrypt((Request.Url).ToString().Replace("http://", "").Replace(System.Web.HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "CHANGEME");
                }
                if (Session["TextKey"] == null)
                {
                    this.GetTextKey();//加载单据权限关键字
                }
                if (Session["TextKey"].ToString().IndexOf(purl) == -1)
                {
                    Response.Write("授权错误，请与管理人员联系。");
                    // Response.End raises ThreadAbortException. The empty catch cannot keep it,
                    // because the runtime rethrows it at the end of the catch, so LoadPageInfo is
                    // skipped.
                    Response.End();
                }
                LoadPageInfo();
            }
            catch { }
        }
    }
    #region Web 窗体设计器生成的代码
    /// <summary>
    /// InitializeComponent runs before base.OnInit on every request, postbacks included, so its
    /// script goes into the response ahead of the page markup.
    /// </summary>
    override protected void OnInit(EventArgs e)
    {
        InitializeComponent();
        base.OnInit(e);
    }
    #endregion
    /// <summary>
    /// The script names the window 'Menu', moves it to 0,0 and resizes it to 125 pixels wide by the
    /// available screen height minus 30. If the top window has a Main frame set, it sets that
    /// frameset's columns to '125,*'.
    /// </summary>
    private void InitializeComponent()
    {
        Response.Write("<script>window.name='Menu';self.moveTo(0,0);self.resizeTo(125,screen.availHeight-30);if(top.Main!=null){top.Main.cols='125,*'}</script>");
    }
    private void LoadPageInfo()
    {
        int Level = Convert.ToInt32(Session["UserClass"].ToString());
        string UserCode = Session["UserCode"].ToString();
        //用户绑定客户
        dsTree.SelectParameters.Add("Level", Level.ToString());
        // Level 1 passes an empty UserCode. Other levels turn the comma list from GetVisitGys into
        // a quoted SQL list, so "a,b" becomes "'a','b'".
        dsTree.SelectParameters.Add("UserCode", Level != 1 ? "'" + GetVisitGys(UserCode).Replace(",", "','") + "'" : "");
        tvTree.DataBind();
    }
    protected void Button1_Click(object sender, EventArgs e)//添加根目录
    {
        string message,sqlstr;
        // The duplicate-name check only looks at level-1 rows, so a level-1 group may share a name
        // with a level-2 row.
        sqlstr = String.Format("Select * From A_供应商分类 Where 供应商名 = '{0}' And 级别 = '1'",tbTree1Name.Text.Replace("'", "''"));
        if (RunDataTable(sqlstr).Rows.Count > 0)
        {
            message = "供应商分类重名！";
            Page.ClientScript.RegisterStartupScript(this.GetType(), "message", "<script>alert('"+message+"')</script>");
            return;
        }
        // An empty order box is stored as "0". The order is written as a quoted string value.
        sqlstr = string.Format("Insert Into A_供应商分类(供应商名,级别,排序) values ('{0}','1','{1}')", tbTree1Name.Text.Replace("'", "''"), tbTree1Order.Text == "" ? "0" : tbTree1Order.Text.Replace("'", "''"));
        RunSql(sqlstr);
        tbTree1Name.Text = "";
        tbTree1Order.Text = "";

        // The parameters are added again here because LoadPageInfo only runs on the first request,
        // not on postbacks.
        dsTree.SelectParameters.Add("Level", Session["UserClass"].ToString());
        dsTree.SelectParameters.Add("UserCode", Session["UserClass"].ToString().Equals("1")?"":
            "'" +GetVisitGys(Session["UserCode"].ToString()).Replace(",", "','") + "'");
        tvTree.DataBind();
    }
    protected void Button2_Click(object sender, EventArgs e)//添加子目录
    {
        string message,sqlstr;
        // lbTreeNode is filled only when a level-1 node is selected, so an empty label means no
        // parent has been chosen.
        if (lbTreeNode.Text == "")
        {
            message = "请选择添加的父分类";
            Page.ClientScript.RegisterStartupScript(this.GetType(), "message", "<script>alert('" + message + "')</script>");
            return;
        }
        // Names are checked against every level-2 row, not just the children of the chosen parent.
        sqlstr = String.Format("Select * From A_供应商分类 Where 供应商名 = '{0}' And 级别 = '2'", tbTree2Name.Text.Replace("'", "''"));
        if (RunDataTable(sqlstr).Rows.Count > 0)
        {
            message = "供应商分类重名！";
            Page.ClientScript.RegisterStartupScript(this.GetType(), "message", "<script>alert('" + message + "')</script>");
            return;
        }
        sqlstr = string.Format("Insert Into A_供应商分类(供应商名,GysCode,级别,排序) values ('{0}','{1}','2','{2}')",
            tbTree2Name.Text.Replace("'", "''"), tbTree2Code.Value.Replace("'", "''"), tbTree2Order.Text=="" ? "0" : tbTree2Order.Text.Replace("'", "''"));
        RunSql(sqlstr);
        tbTree2Name.Text = "";
        tbTree2Code.Value = "";
        tbTree2Order.Text = "";
        lbTreeNode.Text = "";

        dsTree.SelectParameters.Add("Level", Session["UserClass"].ToString());
        dsTree.SelectParameters.Add("UserCode", Session["UserClass"].ToString().Equals("1") ? "" :
            "'" + GetVisitGys(Session["UserCode"].ToString()).Replace(",", "','") + "'");
        tvTree.DataBind();
    }
    protected void Button3_Click(object sender, EventArgs e)//修改
    {
        string message, sqlstr;
        if (tbEditName.Text == "")
        {
            message = "结点名称不能为空！";
            Page.ClientScript.RegisterStartupScript(this.GetType(), "message", "<script>alert('" + message + "')</script>");
            return;
        }
        // The rename check covers both levels and excludes the row being edited by its own ID.
        sqlstr = String.Format("Select * From A_供应商分类 Where 供应商名 = '{0}' And ID != '{1}'", tbEditName.Text.Replace("'", "''"), tbEditCode.Value.Replace("'", "''"));
        if (RunDataTable(sqlstr).Rows.Count > 0)
        {
            message = "供应商分类重名！";
            Page.ClientScript.RegisterStartupScript(this.GetType(), "message", "<script>alert('" + message + "')</script>");
            return;
        }
        sqlstr = String.Format("Update A_供应商分类 set 供应商名 = '{0}',排序='{1}' Where ID = '{2}'",
            tbEditName.Text.Replace("'", "''"), tbEditOrder.Text=="" ? "0" : tbEditOrder.Text.Replace("'", "''"), tbEditCode.Value.Replace("'", "''"));
        RunSql(sqlstr);

        dsTree.SelectParameters.Add("Level", Session["UserClass"].ToString());
        dsTree.SelectParameters.Add("UserCode", Session["UserClass"].ToString().Equals("1") ? "" :
            "'" + GetVisitGys(Session["UserCode"].ToString()).Replace(",", "','") + "'");
        tvTree.DataBind();
    }
    protected void Button4_Click(object sender, EventArgs e)//删除
    {
        string message, sqlstr;
        if (tvTree.SelectedNode == null)
        {
            message = "请选择要删除的目录";
            Page.ClientScript.RegisterStartupScript(this.GetType(), "message", "<script>alert('" + message + "')</script>");
            return;
        }
        // tbEditCode is set only when a level-2 node is selected, so choosing a level-1 node
        // leaves it empty and the delete is refused.
        if (tbEditCode.Value == "")
        {
            message = "请选择要删除的目录";
            Page.ClientScript.RegisterStartupScript(this.GetType(), "message", "<script>alert('" + message + "')</script>");
            return;
        }
        // Convert.ToInt32 throws if the hidden field holds text that is not a number.
        int selectvalue = Convert.ToInt32(tbEditCode.Value);
        int[] childitem = GetChildItem(selectvalue);//获取但前结点下所有子节点的ID值
        string ss = null;
        for (int s = 0; s < childitem.Length; s++)
        {
            ss += childitem[s].ToString() + ",";
        }
        // For the IDs [5, 8, 9] the list becomes "5,8,9". If the array is empty, ss stays null and
        // Substring throws NullReferenceException.
        ss = ss.Substring(0, ss.Length - 1);//去掉最后一个","号

        sqlstr = String.Format("Select Count(*) From A_供应商资料 Where 分类ID In ({0})", ss);
        // The delete is blocked if any row in A_供应商资料 still points at one of the collected IDs.
        if (Convert.ToInt32(RunScalar(sqlstr)) > 0)
        {
            message = "请先将本分类下的客户清空，再进行删除操作!";
            Page.ClientScript.RegisterStartupScript(this.GetType(), "message", "<script>alert('" + message + "')</script>");
            return;
        }

        for (int i = 0; i < childitem.Length; i++)//删除但前结点下所有子节点
        {
            // Each collected ID is deleted with its own statement.
            sqlstr = "delete a_供应商分类 where ID='" + childitem[i].ToString() + "'";
            RunSql(sqlstr);
        }

        tbEditName.Text = "";
        tbEditOrder.Text = "";
        tbEditCode.Value = "";
        dsTree.SelectParameters.Add("Level", Session["UserClass"].ToString());
        dsTree.SelectParameters.Add("UserCode", Session["UserClass"].ToString().Equals("1") ? "" :
            "'" + GetVisitGys(Session["UserCode"].ToString()).Replace(",", "','") + "'");
        tvTree.DataBind();
    }
    /// <summary>
    /// Only rebinds the tree with the current user's parameters and changes no data.
    /// </summary>
    protected void Button5_Click(object sender, EventArgs e)
    {
        dsTree.SelectParameters.Add("Level", Session["UserClass"].ToString());
        dsTree.SelectParameters.Add("UserCode", Session["UserClass"].ToString().Equals("1") ? "" :
            "'" + GetVisitGys(Session["UserCode"].ToString()).Replace(",", "','") + "'");
        tvTree.DataBind();
    }
    protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
    {
        if (tvTree.SelectedNode != null)
        {
            // The node ToolTip carries the category level. Level 1 sets up an add-child action and
            // clears the edit fields.
            if (tvTree.SelectedNode.ToolTip == "1")//供应商分类级别为1
            {
                lbTreeNode.Text = tvTree.SelectedNode.Text;
                tbEditName.Text = "";
                tbEditOrder.Text = "";
                tbEditCode.Value = "";
            }
            else if (tvTree.SelectedNode.ToolTip == "2")//供应商分类级为2
            {
                lbTreeNode.Text = "";
                tbEditName.Text = tvTree.SelectedNode.Text;
                // ImageToolTip holds "ID*order", so "12*3" puts 3 in the order box and 12 in
                // tbEditCode.
                tbEditOrder.Text = tvTree.SelectedNode.ImageToolTip.Split('*')[1];
                tbEditCode.Value = tvTree.SelectedNode.ImageToolTip.Split('*')[0];
            }
        }
        else
        {
            // With no node selected, every selection-driven field is cleared, so the add-child,
            // edit and delete actions all refuse to run.
            lbTreeNode.Text = "";
            tbEditName.Text = "";
            tbEditOrder.Text = "";
            tbEditCode.Value = "";
        }
    }
}
