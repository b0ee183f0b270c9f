/// <summary>
/// Serves a client picker: it shows client groups in a tree, lists matching clients in a paged
/// grid, and lets a row be double-clicked to pass that client's values to the page script. On first
/// load the permission check runs, then GetTree fills tvTree from a cached XML file, which it
/// builds from A_客户分组 if the file is absent. After that, GetInfo builds a SQL string from the
/// search box, the selected tree value and several session flags, and hands it to the MyPage pager.
/// GetTree must run before GetInfo, because GetInfo reads tvTree.SelectedValue. The search button
/// and tree selection postbacks call GetInfo again, and DropDownList1 redirects to one of two
/// pages.
/// </summary>
public class Client_GetClient : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.TreeView tvTree;
    protected System.Web.UI.WebControls.DropDownList DropDownList1;
    protected System.Web.UI.WebControls.TextBox tbSo;
    protected System.Web.UI.WebControls.LinkButton LinkButton2;
    protected System.Web.UI.WebControls.GridView GvData;
    protected System.Web.UI.WebControls.Label lbError;
    protected ASP.ascx_pagenavigator2_ascx MyPage;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    protected void Page_Load(object sender, System.EventArgs e)
    {
        this.ChkBraveroLogin();
        if ((!this.IsPostBack))
        {
            // The check sits inside the !IsPostBack branch, so it runs on the initial request
            // only; later postbacks skip it.
            if ((this.UserAuthorizedBool("客户查看") == false))
            {
                this.Response.Write("<title>雨田订货系统\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000" +
                        "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000</title><link href=\'../www.bravero.co_CSS/style2.css\' rel=\'stylesheet\' type=\'text/css" +
                        "\' /><br><div align=\'center\'><img src=\'../Images/Error.gif\' align=\'absmiddle\' /><font color=\'#FF00" +
                        "00\' size=\'2\'><strong> 没有使用权限！</strong></font></div>");
                // Ending the response here stops GetTree and GetInfo from running for a user
                // without 客户查看.
                this.Response.End();
            }
            // Key code 13 is Enter: pressing it in the search box clicks LinkButton2 and returns
            // false, which suppresses the browser's default form submit.
            this.tbSo.Attributes["onkeypress"] = "if(window.event.keyCode == 13){document.all(\'LinkButton2\').click();return false;} ";
            this.GetTree();
            this.GetInfo();
        }
    }
    
    /// <summary>
    /// Builds one of six query shapes: a group filter or none, crossed with three visibility scopes
    /// (AllClient, department, own clients). Any keyword clause is placed in front of that filter.
    /// </summary>
    protected void GetInfo()
    {
        System.String query = "";
        System.String so = "";
        if ((this.tbSo.Text.Trim() != ""))
        {
            // Doubling single quotes keeps the keyword inside its SQL literal, e.g. O'Neil becomes
            // O''Neil in all four LIKE patterns.
            System.String keyword = this.tbSo.Text.Replace("\'", "\'\'");
            object[] soParts = new object[9];
            soParts[0] = "((公司 like (\'%";
            soParts[1] = keyword;
            soParts[2] = "%\')) or (姓名 like (\'%";
            soParts[3] = keyword;
            soParts[4] = "%\')) or (拼音 like (\'%";
            soParts[5] = keyword;
            soParts[6] = "%\')) or (地址 like (\'%";
            soParts[7] = keyword;
            // The clause ends in " And ", so every query shape must put another condition after
            // so. That is why the unfiltered AllClient query appends ID>0.
            soParts[8] = "%\'))) And ";
            so = System.String.Concat(soParts);
        }
        System.String group = this.tvTree.SelectedValue.Replace("\'", "\'\'");
        // The root node "所有客户" has Value "", and SelectedValue is empty when no node is selected,
        // so both cases take this no-group branch.
        if ((this.tvTree.SelectedValue.Trim() == ""))
        {
            if ((System.Convert.ToBoolean(this.Session["AllClient"]) == true))
            {
                // Only this branch caps the result with Top 500; the other five return every
                // matching row.
                query = ("Select Top 500 * From Client Where " 
                            + (so + " ID>0 Order By ID Desc"));
            }
            else
            {
                // The session must hold 订货单审核, since ToString on a missing value throws. A value
                // of "1" or a true BmAdmin limits the list to the user's department (UserBm);
                // otherwise only clients whose 经手人 is the current UserName are listed.
                if (((this.Session["订货单审核"].ToString()=="1") || (System.Convert.ToBoolean(this.Session["BmAdmin"]) == true)))
                {
                    object[] queryParts = new object[5];
                    queryParts[0] = "Select * From Client Where ";
                    queryParts[1] = so;
                    queryParts[2] = "部门=\'";
                    queryParts[3] = this.Session["UserBm"];
                    queryParts[4] = "\' Order By ID Desc";
                    query = System.String.Concat(queryParts);
                }
                else
                {
                    object[] queryParts = new object[5];
                    queryParts[0] = "Select * From Client Where ";
                    queryParts[1] = so;
                    queryParts[2] = "经手人=\'";
                    queryParts[3] = this.Session["UserName"];
                    queryParts[4] = "\' Order By ID Desc";
                    query = System.String.Concat(queryParts);
                }
            }
        }
        else
        {
            if ((System.Convert.ToBoolean(this.Session["AllClient"]) == true))
            {
                object[] queryParts = new object[7];
                queryParts[0] = "Select * From Client Where ";
                queryParts[1] = so;
                queryParts[2] = "Left(分组,";
                // Group codes grow by two characters per level. For example, selecting value
                // "0102" (length 4) yields Left(分组,4)='0102', which matches that group and every
                // child code such as "010203".
                queryParts[3] = this.tvTree.SelectedValue.Length.ToString();
                queryParts[4] = ")=\'";
                queryParts[5] = group;
                queryParts[6] = "\' Order By ID Desc";
                query = System.String.Concat(queryParts);
            }
            else
            {
                if (((this.Session["订货单审核"].ToString()=="1") || (System.Convert.ToBoolean(this.Session["BmAdmin"]) == true)))
                {
                    object[] queryParts = new object[9];
                    queryParts[0] = "Select * From Client Where ";
                    queryParts[1] = so;
                    queryParts[2] = "部门=\'";
                    queryParts[3] = this.Session["UserBm"];
                    queryParts[4] = "\'  And Left(分组,";
                    queryParts[5] = this.tvTree.SelectedValue.Length.ToString();
                    queryParts[6] = ")=\'";
                    queryParts[7] = group;
                    queryParts[8] = "\' Order By ID Desc";
                    query = System.String.Concat(queryParts);
                }
                else
                {
                    object[] queryParts = new object[9];
                    queryParts[0] = "Select * From Client Where ";
                    queryParts[1] = so;
                    queryParts[2] = "经手人=\'";
                    queryParts[3] = this.Session["UserName"];
                    queryParts[4] = "\' And Left(分组,";
                    queryParts[5] = this.tvTree.SelectedValue.Length.ToString();
                    queryParts[6] = ")=\'";
                    queryParts[7] = group;
                    queryParts[8] = "\' Order By ID Desc";
                    query = System.String.Concat(queryParts);
                }
            }
        }
        // The pager receives only the SQL text and a Total of 1; whatever it does with them
        // happens inside MyPage.
        this.MyPage.Total = 1;
        this.MyPage.Query = query;
    }
    
    /// <summary>
    /// The XML file acts as a cache. An existing ClientTree.xml is reused without consulting the
    /// database, so group changes appear only after the file is removed and rebuilt here.
    /// </summary>
    private void GetTree()
    {
        System.String file = (this.Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ClientTree.xml");
        if ((System.IO.File.Exists(file) == false))
        {
            System.IO.FileInfo new_file = new System.IO.FileInfo(file);
            System.IO.FileStream new_filestream = new_file.OpenWrite();
            System.IO.StreamWriter new_streamwriter = new System.IO.StreamWriter(new_filestream);
            try
            {
            // For a newly created file the end is position 0, so this seek leaves the writer at
            // the start.
            new_streamwriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);
            new_streamwriter.Write("<?xml version=\'1.0\' encoding=\'utf-8\'?>\r\n");
            new_streamwriter.Write("<Hardware>\r\n");
            // Level-one groups have 2-character codes. Each level below is found by a 4- or
            // 6-character code whose prefix is the parent's code, so the tree is at most three
            // levels deep.
            System.Data.DataTable dt1 = this.RunDataTable("Select * From A_客户分组 Where Len(编号)=2 Order By 排序,ID");
            foreach (System.Data.DataRow dr in dt1.Rows)
            {
                string[] line1 = new string[5];
                line1[0] = "<Item Text=\'";
                // SecurityElement.Escape also escapes apostrophes, which matters because every
                // attribute value here is written inside single quotes.
                line1[1] = System.Security.SecurityElement.Escape(dr["类别名称"].ToString());
                line1[2] = "\' Value=\'";
                line1[3] = System.Security.SecurityElement.Escape(dr["编号"].ToString());
                line1[4] = "\'>\r\n";
                new_streamwriter.Write(System.String.Concat(line1));
                System.Data.DataTable dt2 = this.RunDataTable(("Select * From A_客户分组 Where Len(编号)=4 And Left(编号,2)=\'" 
                                + (dr["编号"].ToString() + "\' Order By 排序,ID")));
                foreach (System.Data.DataRow dr2 in dt2.Rows)
                {
                    string[] line2 = new string[5];
                    line2[0] = "<Item2 Text=\'";
                    line2[1] = System.Security.SecurityElement.Escape(dr2["类别名称"].ToString());
                    line2[2] = "\' Value=\'";
                    line2[3] = System.Security.SecurityElement.Escape(dr2["编号"].ToString());
                    line2[4] = "\'>\r\n";
                    new_streamwriter.Write(System.String.Concat(line2));
                    System.Data.DataTable dt3 = this.RunDataTable(("Select * From A_客户分组 Where Len(编号)=6 And Left(编号,4)=\'" 
                                    + (dr2["编号"].ToString() + "\' Order By 排序,ID")));
                    foreach (System.Data.DataRow dr3 in dt3.Rows)
                    {
                        string[] line3 = new string[5];
                        line3[0] = "<Item3 Text=\'";
                        line3[1] = System.Security.SecurityElement.Escape(dr3["类别名称"].ToString());
                        line3[2] = "\' Value=\'";
                        line3[3] = System.Security.SecurityElement.Escape(dr3["编号"].ToString());
                        // Third-level entries are self-closing, while Item and Item2 get explicit
                        // end tags after their children are written.
                        line3[4] = "\'/>\r\n";
                        new_streamwriter.Write(System.String.Concat(line3));
                    }
                    new_streamwriter.Write("</Item2>\r\n");
                }
                new_streamwriter.Write("</Item>\r\n");
            }
            new_streamwriter.Write("</Hardware>\r\n");
            new_streamwriter.Flush();
            new_streamwriter.Close();
            }
            catch
            {
                // On any failure the partial file is deleted before rethrowing, so the next
                // request regenerates it instead of loading truncated XML.
                new_streamwriter.Close();
                System.IO.File.Delete(file);
                throw;
            }
        }
        // Clearing first avoids duplicate nodes if GetTree is called on a tree that already holds
        // nodes. The root is added with an empty value so GetInfo treats it as "no group".
        this.tvTree.Nodes.Clear();
        System.Web.UI.WebControls.TreeNode myTreeNode1 = new System.Web.UI.WebControls.TreeNode();
        myTreeNode1.Text = " 所有客户";
        myTreeNode1.Value = "";
        this.tvTree.Nodes.Add(myTreeNode1);
        System.String strFilePath = (this.Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ClientTree.xml");
        System.Xml.XmlDocument objDom = new System.Xml.XmlDocument();
        // A null resolver stops XmlDocument from fetching external DTDs or entities while loading
        // the file.
        objDom.XmlResolver = null;
        objDom.Load(strFilePath);
        System.Xml.XmlNode objRootNode = objDom.SelectSingleNode("Hardware");
        System.Xml.XmlNodeList objNodeList = objRootNode.ChildNodes;
        foreach (System.Xml.XmlNode node1 in objNodeList)
        {
            // The casts rely on the file holding only elements. Whitespace between tags is dropped
            // because XmlDocument does not preserve it by default, whereas a comment or text node
            // would make the cast throw.
            System.Xml.XmlElement ele1 = ((System.Xml.XmlElement)(node1));
            System.Web.UI.WebControls.TreeNode treenode1 = new System.Web.UI.WebControls.TreeNode();
            treenode1.Text = ele1.GetAttribute("Text");
            treenode1.Value = ele1.GetAttribute("Value");
            this.tvTree.Nodes.Add(treenode1);
            System.Xml.XmlNodeList nodeList1 = ele1.ChildNodes;
            foreach (System.Xml.XmlNode node2 in nodeList1)
            {
                System.Xml.XmlElement ele2 = ((System.Xml.XmlElement)(node2));
                System.Web.UI.WebControls.TreeNode treenode2 = new System.Web.UI.WebControls.TreeNode();
                treenode2.Text = ele2.GetAttribute("Text");
                treenode2.Value = ele2.GetAttribute("Value");
                treenode1.ChildNodes.Add(treenode2);
                System.Xml.XmlNodeList nodeList2 = ele2.ChildNodes;
                foreach (System.Xml.XmlNode node3 in nodeList2)
                {
                    System.Xml.XmlElement ele3 = ((System.Xml.XmlElement)(node3));
                    System.Web.UI.WebControls.TreeNode treenode3 = new System.Web.UI.WebControls.TreeNode();
                    treenode3.Text = ele3.GetAttribute("Text");
                    treenode3.Value = ele3.GetAttribute("Value");
                    treenode2.ChildNodes.Add(treenode3);
                }
            }
        }
    }
    
    /// <summary>
    /// Runs after each grid bind. An empty result shows lbError and skips the script; otherwise
    /// lbError is hidden and the senfe call is registered to run on page load.
    /// </summary>
    protected void GvData_DataBound(object sender, System.EventArgs e)
    {
        if ((this.GvData.Rows.Count == 0))
        {
            this.lbError.Visible = true;
            return;
        }
        // The fixed key "ok" means repeated registrations within the same request add the script
        // only once.
        System.Web.UI.ScriptManager.RegisterStartupScript(this, this.GetType(), "ok", "senfe(\'GvData\', \'#ECF9FC\', \'#FFFFFF\', \'#D6F1F8\');", true);
        this.lbError.Visible = false;
    }
    
    protected void GvData_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        if ((e.Row.RowType == System.Web.UI.WebControls.DataControlRowType.DataRow))
        {
            // Cell 3 must contain a Label with ID lbAddr; without it label1 is null and reading
            // its ToolTip throws.
            System.Web.UI.WebControls.Label label1 = e.Row.Cells[3].FindControl("lbAddr") as System.Web.UI.WebControls.Label;
            System.Web.UI.AttributeCollection attributes = e.Row.Attributes;
            string[] key = new string[9];
            key[0] = "javascript:SetClient(\'";
            // JavaScriptStringEncode escapes quotes and backslashes, so cell text such as It's
            // stays inside the single-quoted SetClient arguments.
            key[1] = System.Web.HttpUtility.JavaScriptStringEncode(e.Row.Cells[0].Text);
            key[2] = "\',\'";
            key[3] = System.Web.HttpUtility.JavaScriptStringEncode(e.Row.Cells[1].Text);
            key[4] = "\',\'";
            key[5] = System.Web.HttpUtility.JavaScriptStringEncode(e.Row.Cells[2].Text);
            key[6] = "\',\'";
            key[7] = System.Web.HttpUtility.JavaScriptStringEncode(label1.ToolTip);
            key[8] = "\')";
            // Only data rows get the handler; header and footer rows are left unchanged.
            attributes.Add("OnDblClick", System.String.Concat(key));
        }
    }
    
    /// <summary>
    /// Re-running GetInfo with the current search text and tree selection rebuilds the query for
    /// the pager.
    /// </summary>
    protected void LinkButton2_Click(object sender, System.EventArgs e)
    {
        this.GetInfo();
    }
    
    protected void DropDownList1_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // Only the exact value "客户" goes to GetClient.aspx; every other value redirects to
        // GetCoGys.aspx.
        if ((this.DropDownList1.SelectedValue == "客户"))
        {
            this.Response.Redirect("GetClient.aspx");
        }
        else
        {
            this.Response.Redirect("GetCoGys.aspx");
        }
    }
    
    /// <summary>
    /// Selecting a tree node, including the root, re-filters the list with that node's code prefix.
    /// </summary>
    protected void tvTree_SelectedNodeChanged(object sender, System.EventArgs e)
    {
        this.GetInfo();
    }
}
