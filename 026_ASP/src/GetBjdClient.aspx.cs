/*
 * Lists client records in a grid and shows a three-level client-group tree, built as dTree script,
 * for picking a client. Page_Load checks the login, binds the grid once on first load through
 * GetInfo, and either builds the tree with GetTree or reuses the one cached in session. GetInfo
 * and LinkButton2_Click both build a Client query from session flags and from the group code or
 * search text, bind it to GvData and hand the same text to MyPage. Values put into SQL go through
 * SqlText and values put into script go through JsText.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Data.SqlClient;

public class Function_GetBjdClient : FunClass, IRequiresSessionState
{
    protected TextBox tbSo;
    protected LinkButton LinkButton2;
    protected GridView GvData;
    protected Label lbError;
    protected usercontrol_PageNavigator2 MyPage;
    protected HtmlForm form1;

    /// <summary>
    /// GetTree stores this very builder in session, so later requests copy the cached text into a
    /// fresh, empty builder.
    /// </summary>
    public StringBuilder MyClientTree = new StringBuilder("");

    /// <summary>
    /// Doubles single quotes so the value can sit inside a quoted SQL literal; a null value becomes
    /// an empty string.
    /// </summary>
    private static string SqlText(object value)
    {
        return Convert.ToString(value).Replace("'", "''");
    }

    /// <summary>
    /// Encodes the value for use inside the single-quoted JavaScript arguments built below.
    /// </summary>
    private static string JsText(object value)
    {
        return HttpUtility.JavaScriptStringEncode(Convert.ToString(value));
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!Page.IsPostBack)
        {
            GetInfo();
        }
        // The tree is built once per session; afterwards only the cached text is appended.
        if (Session["MyClientTree"] == null)
        {
            GetTree();
        }
        else
        {
            MyClientTree.Append((StringBuilder)Session["MyClientTree"]);
        }
    }
    protected void GetInfo()
    {
        string mySqlstr = "";
        string mySqlstrStyle = ""; //过滤类别

        // The category filter starts with " And ", so it can only be appended after an existing
        // Where clause.
        if (!Convert.ToBoolean(Session["GysShow"]))
        {
            mySqlstrStyle = " And 类别='销售客户' ";
        }

        if (Request.QueryString["Code"] == null)
        {
            if (Convert.ToBoolean(Session["AllClient"]))
            {
                // With no other condition there is no Where to append the filter to, so the
                // filtered query is written out in full.
                if (mySqlstrStyle == "")
                {
                    mySqlstr = "Select * From Client Order By ID Desc";
                }
                else
                {
                    mySqlstr = "Select * From Client Where 类别='销售客户' Order By ID Desc";
                }
            }
            else
            {
                mySqlstr = "Select * From Client Where 经手人='" + SqlText(Session["UserName"]) + "'" + mySqlstrStyle + " Order By ID Desc";
            }            
        }
        else
        {
            if (Convert.ToBoolean(Session["AllClient"]))
            {
                // Matches by prefix: Code "01" (length 2) selects groups "01", "0102" and "010203"
                // alike.
                mySqlstr = "Select * From Client Where Left(分组," + Request.QueryString["Code"].Length.ToString() + ")='" + SqlText(Request.QueryString["Code"]) + "'" + mySqlstrStyle + " Order By ID Desc";
            }
            else
            {
                mySqlstr = "Select * From Client Where 经手人='" + SqlText(Session["UserName"]) + "'" + mySqlstrStyle + " And Left(分组," + Request.QueryString["Code"].Length.ToString() + ")='" + SqlText(Request.QueryString["Code"]) + "' Order By ID Desc";
            }
        }
        GvData.DataSource = RunDataTable(mySqlstr);
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = mySqlstr;
    }
    private void GetTree()
    {
        // n is the running node id, m the parent id for second-level nodes and l the parent id for
        // third-level nodes; the root uses id 0 with parent -1.
        int n = 0;
        int m = 0;
        int l = 0;
        MyClientTree.Append("<script type='text/javascript'>");
        MyClientTree.Append("d = new dTree('d');");
        MyClientTree.Append("d.add(0,-1,'所有客户资料','?','../www.shop.example/01/29.gif');");
        DataTable dt = RunDataTable("Select * From A_客户分组 Where Len(编号)=2 Order By 排序");
        foreach (DataRow dr in dt.Rows)
        {
            n = n + 1;
            // m is 0 here because it is reset after each top-level group, so every top-level node
            // hangs under the root.
            MyClientTree.Append("d.add(" + n + "," + m + ",'" + JsText(dr["类别名称"]) + "','?Code=" + JsText(dr["编号"]) + "');");
            DataTable dt1 = RunDataTable("Select * From A_客户分组 Where Len(编号)=4 And Left(编号,2)='" + SqlText(dr["编号"]) + "' Order By 排序");
            foreach (DataRow dr1 in dt1.Rows)
            {
                // On the first child n still holds the current top-level id: the first group gets
                // n=1, its children get m=1 and ids 2, 3 and so on.
                if (m == 0)
                {
                    m = n;
                }
                n = n + 1;
                MyClientTree.Append("d.add(" + n + "," + m + ",'" + JsText(dr1["类别名称"]) + "','?Code=" + JsText(dr1["编号"]) + "');");
                DataTable dt2 = RunDataTable("Select * From A_客户分组 Where Len(编号)=6 And Left(编号,4)='" + SqlText(dr1["编号"]) + "' Order By 排序");
                foreach (DataRow dr2 in dt2.Rows)
                {
                    // l is reset after each second-level node, so on its first grandchild n equals
                    // that node's id and becomes the parent.
                    if (l == 0)
                    {
                        l = n;
                    }
                    n = n + 1;
                    MyClientTree.Append("d.add(" + n + "," + l + ",'" + JsText(dr2["类别名称"]) + "','?Code=" + JsText(dr2["编号"]) + "');");
                }
                l = 0;
            }
            m = 0;
        }
        // Writes the tree into the page and expands every branch.
        MyClientTree.Append("document.write(d);");
        MyClientTree.Append("d.openAll();");
        MyClientTree.Append("</script>");
        Session["MyClientTree"] = MyClientTree;
    }

    protected void GvData_DataBound(object sender, EventArgs e)
    {
        // The error label is shown only when the bound grid has no rows.
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
        }
        else
        {
            lbError.Visible = false;
        }
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Double-clicking a data row passes the text of its first four cells to the
            // client-side SetClient function.
            e.Row.Attributes.Add("OnDblClick", "javascript:SetClient('" + JsText(e.Row.Cells[0].Text) + "','" + JsText(e.Row.Cells[1].Text) + "','" + JsText(e.Row.Cells[2].Text) + "','" + JsText(e.Row.Cells[3].Text) + "')");
        }
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        string mySqlstr = "";
        // Empty search text lists every client, limited to 销售客户 when GysShow is false.
        if (tbSo.Text.Trim() == "")
        {
            if (!Convert.ToBoolean(Session["GysShow"]))
            {
                mySqlstr = "Select * From Client Where 类别='销售客户' Order By ID Desc";
            }
            else
            {
                mySqlstr = "Select * From Client Order By ID Desc";
            }
        }
        else
        {
            string so = SqlText(tbSo.Text);
            if (!Convert.ToBoolean(Session["GysShow"]))
            {
                mySqlstr = "Select * From Client Where 类别='销售客户' And ((公司 like ('%" + so + "%')) or (姓名 like ('%" + so + "%')) or (电话 like ('%" + so + "%')) or (地址 like ('%" + so + "%'))) Order By ID Desc";
            }
            else
            {
                mySqlstr = "Select * From Client Where ((公司 like ('%" + so + "%')) or (姓名 like ('%" + so + "%')) or (电话 like ('%" + so + "%')) or (地址 like ('%" + so + "%'))) Order By ID Desc";
            }            
        }

        // Without AllRecord the 经手人 condition is inserted right after Where; when the query has no
        // Where, one is added after the table name Client.
        if (!Convert.ToBoolean(Session["AllRecord"]))
        {
            if (mySqlstr.IndexOf("Where") > 0)
            {
                mySqlstr = mySqlstr.Replace("Where", "Where 经手人='" + SqlText(Session["UserName"]) + "' And ");
            }
            else
            {
                mySqlstr = mySqlstr.Replace("Client", "Client Where 经手人='" + SqlText(Session["UserName"]) + "' ");
            }            
        }
        GvData.DataSource = RunDataTable(mySqlstr);
        GvData.DataBind();
        MyPage.Total = 1;
        MyPage.Query = mySqlstr;
    }
}
