/*
 * Lists stock items in a grid, filtered by keyword, warehouse, brand, status and an optional
 * category code from the query string, and shows count, stock and cost totals. Page_Load checks
 * login and, on first load, sets the default sort to ID descending in ViewState. It then fills the
 * filter lists through GetGroup and runs GetInfo. Search, refresh, warehouse change, sorting and
 * row actions all rerun GetInfo, which hands the listing query to the MyPage navigator and reuses
 * the same text to fill the total labels. A category tree script is built from an XML file, cached
 * in Session and written into the page, and other handlers delete items, toggle 上架, export to
 * Excel or redirect to sibling pages.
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
using System.Collections.Generic;
public class Product_Index : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected LinkButton LinkButton3;
    protected LinkButton LinkButton9;
    protected LinkButton LinkButton8;
    protected LinkButton LinkButton1;
    protected LinkButton LinkButton11;
    protected LinkButton LinkButton14;
    protected LinkButton LinkButton15;
    protected LinkButton LinkButton6;
    protected LinkButton LinkButton10;
    protected LinkButton LinkButton7;
    protected LinkButton LinkButton13;
    protected LinkButton LinkButton16;
    protected LinkButton LinkButton18;
    protected DropDownList ddlCk;
    protected DropDownList ddlType;
    protected DropDownList ddlPp;
    protected TextBox tbCo;
    protected ImageButton ImageButton2;
    protected LinkButton LinkButton2;
    protected LinkButton ibUpdata;
    protected GridView GvData;
    protected Label lbCount;
    protected Label lbSum;
    protected Label lbCb;
    protected Label lbError;
    protected usercontrol_PageNavigator MyPage;
    protected Button Button4;
    protected HtmlForm form1;
    /// <summary>
    /// Holds the category tree script for the page. It is filled either by GetTree or from the copy
    /// cached in Session["MyTree"].
    /// </summary>
    public StringBuilder MyTree = new StringBuilder("");
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, postbacks included, before anything else.
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            UserAuthorized("库存查看");
            // Request["Key"] looks in the query string, form, cookies and server variables. A
            // non-empty value prefills the search box before the first GetInfo.
            if ((Request["Key"] != null) && (Request["Key"] != ""))
            {
                tbCo.Text = Request["Key"];
               
            }
            Button4.Enabled = SysTrue;
           // OrderDire keeps its leading space because GetInfo concatenates it straight after the
           // column, giving "Order By ID Desc".
           ViewState["SortOrder"] = "ID";
           ViewState["OrderDire"] = " Desc";
            // GetGroup runs first because GetInfo reads the ddlCk and ddlPp selections, and
            // GetGroup may preselect the warehouse from Session.
            GetGroup();
            GetInfo();
        }
        // MyTree is a fresh field on every request, so the cached text is appended on postbacks
        // too. The tree is rebuilt only when the Session copy is missing.
        if (Session["MyTree"] == null)
        {
            GetTree();
        }
        else
        {
            MyTree.Append(Session["MyTree"]);
        }
    }
    /// <summary>
    /// Each filter adds a condition ending in "And", and the fixed last condition closes the chain.
    /// For example, keyword ab and brand X give "((商品编号 like ('%ab%')) or ...) And 品牌='X' And
    /// ID&lt;&gt;0".
    /// </summary>
    protected void GetInfo()
    {
        string MyQuery = "";
        string MyWhere = "";
        // Single quotes are doubled before the text goes into the SQL literals.
        string MyKey = tbCo.Text.Trim().Replace("'", "''");
        if (tbCo.Text.Trim() != "")
        {
            MyWhere = MyWhere + " ((商品编号 like ('%" + MyKey + "%')) or (商品名称 like ('%" + MyKey + "%')) or (规格 like ('%" + MyKey + "%')) or (供应商 like ('%" + MyKey + "%')) or 条码='" + MyKey + "') And";
        }
        // Index 0 of each list is the all-items entry, so only a later selection adds a condition.
        if (ddlCk.SelectedIndex > 0)
        {
            MyWhere = MyWhere + " 仓库='" + ddlCk.SelectedValue.Replace("'", "''") + "' And";
        }
        if (ddlPp.SelectedIndex > 0)
        {
            MyWhere = MyWhere + " 品牌='" + ddlPp.SelectedValue.Replace("'", "''") + "' And";
        }
        if (ddlType.SelectedIndex > 0)
        {
            // A value matching none of these cases adds no condition.
            switch (ddlType.SelectedValue)
            {
                case "上架商品":
                    MyWhere = MyWhere + " 上架=True And";
                    break;
                 case "下架商品":
                    MyWhere = MyWhere + " 上架=False And";
                    break;
                case "推荐商品":
                    MyWhere = MyWhere + " 推荐=True And";
                    break;
                case "促销商品":
                    MyWhere = MyWhere + " 促销=True And";
                    break;
                case "新品上架":
                    MyWhere = MyWhere + " 新品=True And";
                    break;
                case "积分礼品":
                    MyWhere = MyWhere + " 积分>0 And";
                    break;
                case "缺货商品":
                    MyWhere = MyWhere + " 库存数<=0 And";
                    break;
            }
        }
        if (Request.QueryString["Code"] == null)
        {
            MyQuery = "Select ID,缩略图,图片,商品编号,商品名称,规格,销售价格,成本价格,库存数,计量单位,仓库,点击量,上架,备注,供应商 From S_商品库存 Where " + MyWhere + " ID<>0 Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else
        {
            // With a Code, a row matches when "|" plus the code appears anywhere in 商品类别, compared
            // in lower case. For example, Code=A01 matches a 商品类别 containing "|a01".
            MyQuery = "Select ID,缩略图,图片,商品编号,商品名称,规格,销售价格,成本价格,库存数,计量单位,仓库,点击量,上架,备注,供应商 From S_商品库存 Where " + MyWhere + " InStr(1,LCase(商品类别),LCase('|" + Request.QueryString["Code"].Replace("'", "''") + "'),0)<>0 Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        // Without AllCK, the comma list in UserCK becomes an IN list: "1,3" gives 仓库 in ('1','3').
        // With no UserCK the list is ('0').
        if (!Convert.ToBoolean(Session["AllCK"]))
        {
            if (Session["UserCK"] == null)
            {
                MyQuery = MyQuery.Replace("Where", "Where 仓库 in ('0') And ");
            }
            else
            {
                MyQuery = MyQuery.Replace("Where", "Where 仓库 in ('" + Session["UserCK"].ToString().Replace(",", "','") + "') And ");
            }
        }
        if (Request["Page"] != null)
        {
            MyPage.SetCurPage(StrToInt(Request["Page"]));
        }

        // GetInfo never binds GvData itself; the full listing query is only passed to MyPage.
        MyPage.Total = 1;
        MyPage.Query = MyQuery;
        if (Request.QueryString["Code"] == null)
        {
            // The column list is replaced by Count, Sum(库存数) and Sum(库存数*成本价格), and the Order By
            // is then removed, so the same filters yield one totals row for the labels.
            MyQuery = MyQuery.Replace("ID,缩略图,图片,商品编号,商品名称,规格,销售价格,成本价格,库存数,计量单位,仓库,点击量,上架,备注,供应商", "Count(ID),Sum(库存数),Sum(库存数*成本价格) As 合计成本");
        }
        else
        {
            MyQuery = MyQuery.Replace("ID,缩略图,图片,商品编号,商品名称,规格,销售价格,成本价格,库存数,计量单位,仓库,点击量,上架,备注,供应商", "Count(ID),Sum(库存数),Sum(库存数*成本价格) As 合计成本");
        }
        MyQuery = MyQuery.Replace("Order By " + ViewState["SortOrder"] + ViewState["OrderDire"], "");

        DataRow MyRow;
        MyRow = RunDataRow(MyQuery);
        if (MyRow != null)
        {
            lbCount.Text = MyRow[0].ToString();
            lbSum.Text = MyRow[1].ToString();
            // The cost total is shown only when ShowCpjg is set. It is parsed with a fallback of 0
            // and given two decimals, so 1234.5 becomes "1234.50".
            if (Convert.ToBoolean(Session["ShowCpjg"]))
            {
                lbCb.Text = FunClass.StrToFloat(MyRow[2].ToString(), 0).ToString("F2").Replace("¥", "");
            }
        }
        else
        {
            lbCount.Text = "0";
            lbSum.Text = "0";
            if (Convert.ToBoolean(Session["ShowCpjg"]))
            {
                lbCb.Text = "0";
            }
        }
    }
   
    /// <summary>
    /// Only rows whose DataItemIndex falls in the window computed from PageIndex and
    /// Session["PageSize"] are labelled. With PageSize 20 on page index 1, lastRowIndex is 39 and
    /// indices 19 to 39 pass.
    /// </summary>
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            int lastRowIndex = (GvData.PageIndex + 1) * Convert.ToInt16(Session["PageSize"]) - 1;
            if (e.Row.DataItemIndex <= lastRowIndex && e.Row.DataItemIndex >= lastRowIndex - Convert.ToInt16(Session["PageSize"]))
            {
                // Cell 10 holds lbState, and its CommandName carries the 上架 flag that
                // lbState_Click also reads: true shows 是 in red, false shows 否.
                LinkButton lb = e.Row.Cells[10].FindControl("lbState") as LinkButton;
                if (Convert.ToBoolean(lb.CommandName))
                {
                    lb.Text = "是";
                    lb.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    lb.Text = "否";
                }
            }
        }
    }
    /// <summary>
    /// Reads UploadFiles\ProdTree.xml under the Hardware element, down to three levels below root
    /// node 0. Each element gets a running number from child and a link "?Code=" plus its Value
    /// attribute, which GetInfo uses as the category filter.
    /// </summary>
    private void GetTree()
    {
        int child = 0;
        int myRootId = 0;
        int mySecondId = 0;
        MyTree.Append("<script type='text/javascript'>");
        MyTree.Append("d = new dTree('d');");
        MyTree.Append("d.add(0,-1,'所有商品','?','../www.bravero.co/01/29.gif');");
        string fullPath = Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml";
        System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
        // With XmlResolver null, external resources referenced by the file are not fetched.
        xdoc.XmlResolver = null;
        xdoc.Load(fullPath);
        System.Xml.XmlNode xn = xdoc.SelectSingleNode("Hardware");
        System.Xml.XmlNodeList xnl = xn.ChildNodes;

        foreach (System.Xml.XmlNode xnf in xnl)
        {
            System.Xml.XmlElement xe = (System.Xml.XmlElement)xnf;
            child = child + 1;
            MyTree.Append("d.add(" + child + "," + myRootId + ",'" + xe.GetAttribute("Text") + "','?Code=" + xe.GetAttribute("Value") + "');");
            System.Xml.XmlNodeList xndl = xe.ChildNodes;
            foreach (System.Xml.XmlNode xns in xndl)
            {
                System.Xml.XmlElement xe1 = (System.Xml.XmlElement)xns;
                // Parent numbers are captured lazily. When the first child of a branch is seen,
                // child still equals its parent's number, and the captured value is reset after
                // the branch. Example: first-level node 1 gets second-level node 2, which gets 3
                // and 4 under parent 2; the next second-level node is 5, again under parent 1.
                if (myRootId == 0) { myRootId = child; }
                child = child + 1;
                MyTree.Append("d.add(" + child + "," + myRootId + ",'" + xe1.GetAttribute("Text") + "','?Code=" + xe1.GetAttribute("Value") + "');");
                System.Xml.XmlNodeList xnts = xe1.ChildNodes;
                foreach (System.Xml.XmlNode xnt in xnts)
                {
                    System.Xml.XmlElement xe2 = (System.Xml.XmlElement)xnt;
                    if (mySecondId == 0) { mySecondId = child; }
                    child = child + 1;
                    MyTree.Append("d.add(" + child + "," + mySecondId + ",'" + xe2.GetAttribute("Text") + "','?Code=" + xe2.GetAttribute("Value") + "');");
                }
                mySecondId = 0;
            }
            myRootId = 0;

        }
        MyTree.Append("document.write(d);");
        // openAll is added only while the script so far is at most 1000 characters, so small trees
        // start expanded.
        if (MyTree.Length <= 1000)
        {
            MyTree.Append("d.openAll();");
        }
        MyTree.Append("</script>");
        // The StringBuilder itself is stored in Session, and Page_Load appends it on later
        // requests.
        Session["MyTree"] = MyTree;
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        string MyVal = "";
        if (Request.Url.Query == "")
        {
            MyVal = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "YOUR_ENCRYPTION_KEY");
        }
        else
        {
            MyVal = Encrypt(Request.Url.ToString().Remove(Request.Url.ToString().IndexOf("?")).ToLower().Replace("http://", ""), "YOUR_ENCRYPTION_KEY");
        }
        if (Session["TextKey"] == null)
        {
            // GetTextKey is called to fill Session["TextKey"] before it is searched.
            GetTextKey();
        }
        if (Session["TextKey"].ToString().IndexOf(MyVal) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }
        if (!UserAuthorizedBool("库存删除"))
        {
            MsgBox("没有使用权限！");
            return;
        }
        // Each checked row carries its ID in the checkbox CssClass. Image files are deleted only
        // when the item is 上架 and its 图片 path is longer than 20 characters. The item is then
        // removed from S_商品库存 along with its rows in S_商品指定价, 购物车 and 关注商品.
        Boolean mIsChanged = false;
        CheckBox mChk;
        DataRow MyRow = null;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            mChk = GvData.Rows[i].Cells[10].FindControl("chkDelete") as CheckBox;
            if (mChk.Checked)
            {
                MyRow = RunDataRow("Select 图片,缩略图,上架 From S_商品库存 Where ID=" + mChk.CssClass.ToString());
                if (Convert.ToBoolean(MyRow["上架"].ToString()) && (MyRow["图片"].ToString().Length > 20))
                {
                    FunClass.DeleteFile("../" + MyRow["图片"].ToString());
                    FunClass.DeleteFile("../" + MyRow["缩略图"].ToString());
                }
                RunSql("Delete From S_商品库存 Where ID=" + mChk.CssClass.ToString());
                RunSql("Delete From S_商品指定价 Where CommID=" + mChk.CssClass.ToString());
                RunSql("Delete From 购物车 Where 产品ID=" + mChk.CssClass.ToString());
                RunSql("Delete From 关注商品 Where 产品ID=" + mChk.CssClass.ToString());
                mIsChanged = true;
                
            }
        }
        // GetInfo reruns only when at least one row was deleted.
        if (mIsChanged) { GetInfo(); }
    }
   
    /// <summary>
    /// Fills the warehouse list through GetUserCK and restores the choice that
    /// ddlCk_SelectedIndexChanged keeps in Session["仓库"]. Brands come from a grouped query cached
    /// once per session in PpTable. The all-brands entry inserted at index 0 matches the
    /// SelectedIndex &gt; 0 tests in GetInfo.
    /// </summary>
    protected void GetGroup()
    {
        GetUserCK(ddlCk,0);
        if (Session["仓库"] != null)
        {
            ddlCk.SelectedValue = Session["仓库"].ToString();
        }
        string MyQuery = "";
        if (Session["PpTable"] == null)
        {
            MyQuery = "Select 品牌 From S_商品库存 Where 品牌<>'' Group By 品牌 Order By 品牌";
            Session["PpTable"] = RunDataTable(MyQuery);
            ddlPp.DataSource = (DataTable)Session["PpTable"];
            ddlPp.DataTextField = "品牌";
            ddlPp.DataValueField = "品牌";
            ddlPp.DataBind();
        }
        else
        {
            ddlPp.DataSource = (DataTable)Session["PpTable"];
            ddlPp.DataTextField = "品牌";
            ddlPp.DataValueField = "品牌";
            ddlPp.DataBind();
        }
        ddlPp.Items.Insert(0, new ListItem("-所有品牌-"));

        // This is the same URL check as in Button4_Click, run on first load.
        string MyVal = "";
        if (Request.Url.Query == "")
        {
            MyVal = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "YOUR_ENCRYPTION_KEY");
        }
        else
        {
            MyVal = Encrypt(Request.Url.ToString().Remove(Request.Url.ToString().IndexOf("?")).ToLower().Replace("http://", ""), "YOUR_ENCRYPTION_KEY");
        }
        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }
        if (Session["TextKey"].ToString().IndexOf(MyVal) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        GetInfo();
        tbCo.Focus();
    }
    /// <summary>
    /// Picking the current column flips the direction, and picking another column keeps it. If the
    /// order is 商品编号 DESC, clicking 商品编号 gives ASC, while clicking 库存数 gives 库存数 DESC. The
    /// comparison ignores case, so the initial " Desc" flips too.
    /// </summary>
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string sortBy = e.SortExpression;
        if (!IsGridSortExpression(sortBy))
        {
            return;
        }
        if (ViewState["SortOrder"].ToString() == sortBy)
        {
            if (String.Equals(ViewState["OrderDire"].ToString(), " DESC", StringComparison.OrdinalIgnoreCase))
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
            ViewState["SortOrder"] = e.SortExpression;
        }
        GetInfo();
    }
    /// <summary>
    /// An expression is accepted only if it matches some grid column's SortExpression exactly; null
    /// or empty never matches.
    /// </summary>
    private bool IsGridSortExpression(string sortBy)
    {
        if (String.IsNullOrEmpty(sortBy))
        {
            return false;
        }
        foreach (DataControlField field in GvData.Columns)
        {
            if (String.Equals(field.SortExpression, sortBy, StringComparison.Ordinal))
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Runs for header, data and footer rows alike, so whole columns 1 and 6 are hidden unless
    /// ShowPhoto and ShowCpjg are set.
    /// </summary>
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        e.Row.Cells[1].Visible = Convert.ToBoolean(Session["ShowPhoto"]);
        e.Row.Cells[6].Visible = Convert.ToBoolean(Session["ShowCpjg"]);
    }
    protected void ddlCk_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 0 clears the stored warehouse, so GetGroup does not preselect one next time.
        if (ddlCk.SelectedIndex == 0)
        {
            Session["仓库"] = null;
        }
        else
        {
            Session["仓库"] = ddlCk.SelectedValue;
        }
        GetInfo();
    }
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        // lbError shows only when the bound grid has no rows.
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
        }
        else
        {
            lbError.Visible = false;
        }
    }
    /// <summary>
    /// Builds its own filter rather than calling GetInfo. The keyword also matches 拼音 but not 供应商
    /// or 条码, and ddlType is not applied. The six member-price aliases are the first six 名称 values
    /// of A_会员等级 by ID, so that table needs at least six rows.
    /// </summary>
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        if (!UserAuthorizedBool("库存导出"))
        {
            MsgBox("没有使用权限！");
            return;
        }
        DataTable tb = RunDataTable("Select 名称 From A_会员等级 Order By ID");
        string MyWhere = "";
        string MyKey = tbCo.Text.Replace("'", "''");
        if (tbCo.Text.Trim() != "")
        {
            MyWhere = MyWhere + " ((商品编号 like ('%" + MyKey + "%')) or (商品名称 like ('%" + MyKey + "%')) or (规格 like ('%" + MyKey + "%')) or (拼音 like ('%" + MyKey + "%'))) And";
        }
        if (ddlCk.SelectedIndex > 0)
        {
            MyWhere = MyWhere + " 仓库='" + ddlCk.SelectedValue.Replace("'", "''") + "' And";
        }
        if (ddlPp.SelectedIndex > 0)
        {
            MyWhere = MyWhere + " 品牌='" + ddlPp.SelectedValue.Replace("'", "''") + "' And";
        }
        string MyQuery = "";
        if (Request.QueryString["Code"] == null)
        {
            MyQuery = "Select 商品编号,商品名称,规格,计量单位 As 单位,品牌,销售价格,会员价格1 As " + tb.Rows[0][0] + ",会员价格2 As " + tb.Rows[1][0] + ",会员价格3 As " + tb.Rows[2][0] + ",会员价格4 As " + tb.Rows[3][0] + ",会员价格5 As " + tb.Rows[4][0] + ",会员价格6 As " + tb.Rows[5][0] + ",成本价格,库存数,仓库 From S_商品库存 Where " + MyWhere + " ID<>0 Order By  商品类别,品牌,商品编号";
        }
        else
        {
            MyQuery = "Select 商品编号,商品名称,规格,计量单位 As 单位,品牌,销售价格,会员价格1 As " + tb.Rows[0][0] + ",会员价格2 As " + tb.Rows[1][0] + ",会员价格3 As " + tb.Rows[2][0] + ",会员价格4 As " + tb.Rows[3][0] + ",会员价格5 As " + tb.Rows[4][0] + ",会员价格6 As " + tb.Rows[5][0] + ",成本价格,库存数,仓库 From S_商品库存 Where " + MyWhere + " InStr(1,LCase(商品类别),LCase('|" + Request.QueryString["Code"].Replace("'", "''") + "'),0)<>0 Order By 商品类别,品牌,商品编号";
        }
        // The same warehouse restriction as in GetInfo applies before DataTableToExcel writes the
        // table with a title built from Fun_CoTitle.
        if (!Convert.ToBoolean(Session["AllCK"]))
        {
            if (Session["UserCK"] == null)
            {
                MyQuery = MyQuery.Replace("Where", "Where 仓库 in ('0') And ");
            }
            else
            {
                MyQuery = MyQuery.Replace("Where", "Where 仓库 in ('" + Session["UserCK"].ToString().Replace(",", "','") + "') And ");
            }
        }
        DataTable ExportTable = RunDataTable(MyQuery);
        DataTableToExcel(ExportTable, (Fun_CoTitle + "库存商品"));
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    /// <summary>
    /// This handler and the other LinkButton click handlers below, apart from lbState_Click, only
    /// redirect to a sibling page.
    /// </summary>
    protected void LinkButton8_Click(object sender, EventArgs e)
    {
        Response.Redirect("KcBj.aspx");
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        Response.Redirect("Kcdb.aspx");
    }
    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        Response.Redirect("QiTaRuKu.aspx");
    }
    protected void LinkButton11_Click(object sender, EventArgs e)
    {
        Response.Redirect("KcPd.aspx");
    }
    protected void LinkButton12_Click(object sender, EventArgs e)
    {
        Response.Redirect("QiTaCuKu.aspx");
    }
    protected void LinkButton3_Click(object sender, EventArgs e)
    {
        Response.Redirect("Add.aspx");
    }
    protected void LinkButton14_Click(object sender, EventArgs e)
    {
        Response.Redirect("ChaiFen.aspx");
    }
    protected void LinkButton15_Click(object sender, EventArgs e)
    {
        Response.Redirect("ZuZhuang.aspx");
    }
    /// <summary>
    /// Toggles 上架 using the current flag in CommandName and the item ID in CommandArgument. Taking
    /// an item off also deletes its 购物车 rows. The 库存删除 permission guards this handler too.
    /// </summary>
    protected void lbState_Click(object sender, EventArgs e)
    {
        if (!UserAuthorizedBool("库存删除"))
        {
            MsgBox("没有使用权限！");
            return;
        }
        if (Convert.ToBoolean((sender as LinkButton).CommandName))
        {
            RunSql("Update S_商品库存 Set 上架=false Where ID=" + (sender as LinkButton).CommandArgument);
            RunSql("Delete From 购物车 Where 产品ID=" + (sender as LinkButton).CommandArgument);
        }
        else
        {
            RunSql("Update S_商品库存 Set 上架=true Where ID=" + (sender as LinkButton).CommandArgument);
        }
        GetInfo();
    }
    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        // Sends the ID from CommandName, the current page, Code and the search text. Page and Key
        // use the names that GetInfo and Page_Load read from the request.
        Response.Redirect("Edit.aspx?ID=" + (sender as ImageButton).CommandName + "&Page=" + MyPage.CurPage + "&Code=" + Request.QueryString["Code"] + "&Key=" + tbCo.Text.Trim());
    }
    protected void LinkButton13_Click(object sender, EventArgs e)
    {
        Response.Redirect("CommUpdate.aspx");
    }
}
