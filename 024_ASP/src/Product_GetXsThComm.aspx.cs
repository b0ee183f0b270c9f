/*
 * Lists the stock rows of the warehouse named by the CK request value, with a category tree for
 * filtering and a keyword search, and lets a click add one chosen item to the return-detail table
 * for the order in OrderNo. The tree is emitted as dTree script into MyTree and cached in Session
 * together with the CK and OrderNo it was built for. Listing queries are handed to MyPage, except
 * the keyword search, which also binds GvData directly. Sorting state lives in ViewState and is
 * reused by every query.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class Product_GetXsThComm : FunClass, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Holds the tree script for this request, either rebuilt by GetTree or copied from the Session
    /// cache.
    /// </summary>
    public StringBuilder MyTree = new StringBuilder("");
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        // The no-cache settings make the browser fetch the list and the tree fresh each time.
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        ChkBraveroLogin();
        if (!this.IsPostBack)
        {
            // CK must be present, since ToString on a missing value throws; it is kept
            // HTML-encoded in the label and decoded again wherever it is used.
            this.lbChck.Text = HttpUtility.HtmlEncode(Request["CK"].ToString());
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " Desc";
            GetInfo();

        }
        // The cached tree is reused only when it was built for the same CK and the same OrderNo,
        // because its links carry both values.
        if (Session["MyTree"] == null || Session["MySetRegTree"] == null || Session["OrderNo"] == null)
        {
            GetTree();
        }
        else
        {
            if (Session["MySetFgsTree"].ToString() == Request["CK"].ToString())
            {
                if (Session["OrderNo"].ToString() == Request["OrderNo"].ToString())
                {
                    MyTree.Append(Session["MyTree"]);
                }
                else
                {
                    GetTree();
                }
            }
            else
            {
                GetTree();
            }
        }
    }

    /// <summary>
    /// Doubles single quotes so a value can sit inside a quoted SQL literal; null stays null.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// URL-encodes a value and turns single quotes into %27 so it can sit inside the single-quoted
    /// strings of the tree script; null gives an empty string.
    /// </summary>
    private static string UrlArg(string value)
    {
        return value == null ? "" : HttpUtility.UrlEncode(value).Replace("'", "%27");
    }

    protected void GetInfo()
    {
        string sql = "";
        if (Request.QueryString["Code"] == null)
        {
            // Without a category code, only the first 500 rows of the warehouse are listed.
            sql = "Select Top 500 ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where 仓库='" + SqlText(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else
        {
            // Matches rows whose category text contains '|' followed by the code, ignoring case.
            sql = "Select ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlText(Request.QueryString["Code"]) + "'),0)<>0 And 仓库='" + SqlText(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        this.MyPage.Total = 1;
        this.MyPage.Query = sql;
    }


    //------------------------------------------------------------------------建立普通的树菜单
    private void GetTree()
    {
        int a = 0;
        int b = 0;
        int c = 0;
        MyTree.Append("<script type='text/javascript'>");
        MyTree.Append("d = new dTree('d');");
        string orderArg = UrlArg(Request["OrderNo"]);
        string ckArg = UrlArg(HttpUtility.HtmlDecode(lbChck.Text));
        MyTree.Append("d.add(0,-1,'所有商品','?OrderNo=" + orderArg + "&CK=" + ckArg + "','../www.braleren/01/29.gif');");
        // Categories form three levels by code length: 2, 4 and 6 characters, each child starting
        // with its parent's code.
        DataTable TreeTableOne = RunDataTable("Select * From A_商品类别 Where Len(编号)=2 Order By 排序");
        foreach (DataRow row in TreeTableOne.Rows)
        {
            // Node ids come from one running counter. Example: the first top-level node gets id 1
            // with parent 0 (the root); its first child sets b to 1 and gets id 2; that child's
            // first grandchild sets c to 2 and gets id 3.
            a++;
            MyTree.Append("d.add(" + a + "," + b + ",'" + row["类别名称"].ToString() + "','?Code=" + row["编号"].ToString() + "&OrderNo=" + orderArg + "&CK=" + ckArg + "');");

            DataTable TreeTableTwo = RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)='" + row["编号"].ToString() + "' Order By 排序");
            foreach (DataRow rowt in TreeTableTwo.Rows)
            {
                if (b == 0)
                {
                    b = a;
                }
                a++;

                MyTree.Append("d.add(" + a + "," + b + ",'" + rowt["类别名称"].ToString() + "','?Code=" + rowt["编号"].ToString() + "&OrderNo=" + orderArg + "&CK=" + ckArg + "');");

                DataTable TreeTableThree = RunDataTable("Select * From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + rowt["编号"].ToString() + "' Order By 排序");
                foreach (DataRow rowTree in TreeTableThree.Rows)
                {
                    if (c == 0)
                    {
                        c = a;
                    }
                    a++;
                    MyTree.Append("d.add(" + a + "," + c + ",'" + rowTree["类别名称"].ToString() + "','?Code=" + rowTree["编号"].ToString() + "&OrderNo=" + orderArg + "&CK=" + ckArg + "');");
                }
                // Resetting c and b makes the next group take the id of its own parent instead of
                // the previous one's.
                c = 0;
            }
            b = 0;
        }
        MyTree.Append("document.write(d);");
        // Only a short tree, 1000 characters or fewer, is opened fully.
        if (MyTree.Length <= 1000)
        {
            MyTree.Append("d.openAll();");
        }
        MyTree.Append("</script>");
        Session["MyTree"] = MyTree;
        Session["MySetFgsTree"] = HttpUtility.HtmlDecode(lbChck.Text);
        Session["OrderNo"] = Request["OrderNo"];
    }
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string sortExpression = e.SortExpression;
        if (ViewState["SortOrder"].ToString() == sortExpression)
        {
            // The initial " Desc" differs in case from " DESC", so the first click on ID sets "
            // DESC" rather than toggling to " ASC".
            if (ViewState["OrderDire"].ToString() == " DESC")
            {
                ViewState["OrderDire"] = " ASC";
            }
            else
            {
                ViewState["OrderDire"] = " DESC";
            }
        }
        else
        {
            // A new column keeps the current direction.
            ViewState["SortOrder"] = e.SortExpression;
        }
        GetInfo();
    }
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // Applies to every row type, so these four columns are hidden in the header as well as in
        // the data rows.
        e.Row.Cells[8].Visible = false;
        e.Row.Cells[9].Visible = false;
        e.Row.Cells[10].Visible = false;
        e.Row.Cells[11].Visible = false;
    }
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        if (GvData.Rows.Count != 0)
        {
            lbError.Visible = false;
        }
        else
        {
            lbError.Visible = true;
        }
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            case DataControlRowType.DataRow:
                break;
            default:
                break;
        }
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        string sql = "";
        string sqlk = "";
        if (tbKey.Text.Trim() != "")
        {
            string key = SqlText(tbKey.Text);
            // The key is matched as a substring of the number, name, spec or pinyin fields.
            sqlk = " ((商品编号 like ('%" + key + "%')) or (商品名称 like ('%" + key + "%')) or (规格 like ('%" + key + "%')) or (拼音 like ('%" + key + "%'))) And ";
        }
        sql = "Select * From S_商品库存 Where " + sqlk + "仓库='" + SqlText(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        GvData.DataSource = RunDataTable(sql);
        GvData.DataBind();

        this.MyPage.Total = 1;
        this.MyPage.Query = sql;
    }
    protected void buttState_Click(object sender, EventArgs e)
    {
        // The button's CommandName carries the ID of the stock row.
        DataRow rows = RunDataRow("Select * From S_商品库存 Where ID=" + ((ImageButton)sender).CommandName + "");
        string sql = "Select * From S_销售退货_明细 Where ID=0";
        // The query is used for its columns, so the new row gets the schema of the detail table.
        DataRow row = RunDataTable(sql).NewRow();
        row["订单号"] = Request["OrderNo"];
        row["商品编号"] = rows["商品编号"].ToString();
        row["商品名称"] = rows["商品名称"].ToString();
        row["规格"] = rows["规格"].ToString();
        row["单位"] = rows["计量单位"].ToString();
        // Quantity is 1, so the total equals the sales price.
        row["数量"] = "1";
        row["价格"] = rows["销售价格"].ToString();
        row["合计"] = rows["销售价格"].ToString();
        row["仓库"] = HttpUtility.HtmlDecode(lbChck.Text);
        row["成本价"] = rows["成本价格"].ToString();
        RunDataAdapterInsert(sql, row);
        // Returns 1 to the opening window and closes this one.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
}
