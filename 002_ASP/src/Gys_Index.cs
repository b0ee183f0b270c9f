/*
 * Supplier stock page that lists the logged-in supplier's products in the session's default
 * warehouse, filters them by keyword, warehouse, brand, status and category, and exports, deletes
 * or lists and unlists items. Page_Load checks the login, then on the first request seeds the sort
 * state and brand list before GetInfo builds the SQL. GetInfo hands the query to the pager control
 * and reuses the same text as an aggregate query for the count, stock and cost totals. A category
 * tree script is built from an XML file once per session and reused from Session afterwards. Most
 * buttons either rerun GetInfo or redirect to other stock pages.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using System.Xml;

public class Gys_Index : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected LinkButton LinkButton3;
    protected LinkButton LinkButton8;
    protected LinkButton LinkButton10;
    protected LinkButton LinkButton7;
    protected DropDownList ddlCk;
    protected DropDownList ddlType;
    protected DropDownList ddlPp;
    protected TextBox tbKey;
    protected LinkButton LinkButton2;
    protected LinkButton ibUpdata;
    protected GridView GvData;
    protected Label lbCount;
    protected Label lbSum;
    protected Label lbCb;
    protected Label lbError;
    protected usercontrol_PageNavigator MyPage;
    protected Button Button4;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// Script text for the category tree. It is filled by GetTree on the first request of a
    /// session, or copied from Session["MyTree"] on later requests.
    /// </summary>
    public StringBuilder MyTree = new StringBuilder("");

    /// <summary>
    /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil
    /// becomes O''Neil. A null value gives an empty string.
    /// </summary>
    private static string SqlQuote(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs before anything else so the supplier login is checked on every request, postbacks
        // included.
        ChkGysLogin();
        if (!IsPostBack)
        {
            // A Key passed back from the edit page restores the search box before the first
            // GetInfo runs.
            if (Request["Key"] != null && Request["Key"] != "")
            {
                tbKey.Text = Request["Key"];
            }

            Button4.Enabled = SysTrue;
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " Desc";
            GetGroup();
            GetInfo();
        }
        // The tree is built only once per session. Later requests, including postbacks, append the
        // cached script, because MyTree is a new empty builder on each request.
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
    /// Rebuilds the list query from the current controls, sets it on the pager and fills the count,
    /// stock and cost labels. Each filter fragment ends in " And", and the fragment that follows is
    /// always either "ID&lt;&gt;0" or the InStr category test, so the trailing And is always closed
    /// off.
    /// </summary>
    protected void GetInfo()
    {
        string Str = "";
        string StrTJ = "";

        if (tbKey.Text.Trim() != "")
        {
            string[] Str_Text;
            // Words are split on single spaces, and each word must appear in the code, name, spec
            // or pinyin column. For example, "red 10" gives two bracketed groups joined by And.
            // Empty tokens from repeated spaces are skipped.
            Str_Text = tbKey.Text.Trim().Split(Convert.ToChar(" "));
            foreach (string str in Str_Text)
            {
                if (str != "")
                {
                    string safeStr = SqlQuote(str);
                    StrTJ = StrTJ + " ((商品编号 like ('%" + safeStr + "%')) or (商品名称 like ('%" + safeStr + "%')) or (规格 like ('%" + safeStr + "%')) or (拼音 like ('%" + safeStr + "%')))" + " And";
                }
            }
        }

        // Index 0 in each drop-down is the "all" entry, so only a later index adds a filter.
        if (ddlCk.SelectedIndex > 0)
        {
            StrTJ = StrTJ + " 仓库='" + SqlQuote(ddlCk.SelectedValue) + "' And";
        }
        if (ddlPp.SelectedIndex > 0)
        {
            StrTJ = StrTJ + " 品牌='" + SqlQuote(ddlPp.SelectedValue) + "' And";
        }

        // Maps the status choice to a column test. A value not matched by any case adds no filter.
        if (ddlType.SelectedIndex > 0)
        {
            switch (ddlType.SelectedValue)
            {
                case "上架商品":
                    StrTJ += " 上架=True And";
                    break;
                case "下架商品":
                    StrTJ += " 上架=False And";
                    break;
                case "推荐商品":
                    StrTJ += " 推荐=True And";
                    break;
                case "促销商品":
                    StrTJ += " 促销=True And";
                    break;
                case "新品上架":
                    StrTJ += " 新品=True And";
                    break;
                case "积分礼品":
                    StrTJ += " 积分>0 And";
                    break;
                case "缺货商品":
                    StrTJ += " 库存数<=0 And";
                    break;
            }
        }

        // Without a category Code, the list is capped at 500 rows. With a Code, rows match when
        // the lowercased category contains "|" followed by the Code, and there is no row cap.
        if (Request.QueryString["Code"] == null)
        {
            Str = "Select Top 500 ID,缩略图,图片,商品编号,商品名称,规格,销售价格,成本价格,库存数,计量单位,仓库,点击量,上架,备注" +
            " From S_商品库存 Where 仓库='" + Session["defaultCk"] + "' And 供应商='" + SqlQuote(Convert.ToString(Session["BraveroGysName"])) + "'" + " And " + StrTJ + " ID<>0 Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else
        {
            Str = "Select ID,缩略图,图片,商品编号,商品名称,规格,销售价格,成本价格,库存数,计量单位,仓库,点击量,上架,备注" +
            " From S_商品库存 Where 仓库='" + Session["defaultCk"] + "' And 供应商='" + SqlQuote(Convert.ToString(Session["BraveroGysName"])) + "'" + " And " + StrTJ + " InStr(1,LCase(商品类别),LCase('|" + SqlQuote(Request.QueryString["Code"]) + "'),0)<>0 Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        // The requested page is set on the pager before the query is assigned.
        if (Request["Page"] != null)
        {
            //数据绑定(默认为第一页)
            MyPage.SetCurPage(StrToInt(Request["Page"]));
        }
        MyPage.Total = 1;
        MyPage.Query = Str;
        if (Request.QueryString["Code"] == null)
        {
            // The totals query is made by text replacement. The replaced column list must match
            // the select list above exactly, so a change to one needs the same change to the
            // other, or the count query will still return product rows.
            Str = Str.Replace("Top 500 ID,缩略图,图片,商品编号,商品名称,规格,销售价格,成本价格,库存数,计量单位,仓库,点击量,上架,备注", "Count(ID),Sum(库存数),Sum(库存数*成本价格) As 合计成本");
        }
        else
        {
            Str = Str.Replace("ID,缩略图,图片,商品编号,商品名称,规格,销售价格,成本价格,库存数,计量单位,仓库,点击量,上架,备注", "Count(ID),Sum(库存数),Sum(库存数*成本价格) As 合计成本");
        }
        // Removes the ORDER BY so the aggregate query has no sort clause.
        Str = Str.Replace("Order By " + ViewState["SortOrder"] + ViewState["OrderDire"], "");
        DataRow dr = RunDataRow(Str);
        lbCount.Text = dr[0].ToString();
        lbSum.Text = dr[1].ToString();
        // The cost total is filled only when the session allows cost prices to be shown, and is
        // formatted to two decimals with any ¥ removed.
        if (Convert.ToBoolean(Session["ShowCpjg"]))
        {
            lbCb.Text = StrToFloat(dr[2].ToString(), 0).ToString("F2").Replace("¥", "");
        }
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Gives the index of the last row on the current page. For example, with PageIndex 1
            // and PageSize 20, lastRowIndex is 39, and rows with DataItemIndex 19 to 39 get their
            // status text set.
            int lastRowIndex = (GvData.PageIndex + 1) * Convert.ToInt16(Session["PageSize"]) - 1;
            if (e.Row.DataItemIndex <= lastRowIndex && e.Row.DataItemIndex >= lastRowIndex - Convert.ToInt16(Session["PageSize"]))
            {
                LinkButton lbt = e.Row.Cells[10].FindControl("lbState") as LinkButton;
                // The status link's CommandName carries the listed flag. True shows a red "是" and
                // false shows "否".
                if (Convert.ToBoolean(lbt.CommandName) == true)
                {
                    lbt.Text = "是";
                    lbt.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    lbt.Text = "否";
                }
            }
        }
    }

    /// <summary>
    /// Writes dTree add calls for up to three levels of ProdTree.xml, with node 0 as the root. Each
    /// node links to ?Code= plus its Value attribute.
    /// </summary>
    private void GetTree()
    {
        int iCount = 0;
        int iPid1 = 0;
        int iPid2 = 0;

        MyTree.Append("<script type='text/javascript'>");
        MyTree.Append("d = new dTree('d');");
        MyTree.Append("d.add(0,-1,'所有商品','?','../www.bravero.co/01/29.gif');");
        string strDocPath = Request.PhysicalApplicationPath.ToString() + @"UploadFiles\ProdTree.xml";
        XmlDocument doc = new XmlDocument();
        doc.Load(strDocPath);
        XmlNode root = doc.SelectSingleNode("Hardware");
        XmlNodeList rootChilds = root.ChildNodes;
        foreach (XmlNode xl in rootChilds)
        {
            XmlElement e = (XmlElement)xl;
            iCount = iCount + 1;
            MyTree.Append("d.add(" + iCount + "," + iPid1 + ",'" + e.GetAttribute("Text") + "','?Code=" + e.GetAttribute("Value") + "');");
            XmlNodeList node = e.ChildNodes;
            foreach (XmlNode xl1 in node)
            {

                XmlElement e1 = (XmlElement)xl1;
                // The first child of a top node takes iCount before the increment, which is that
                // top node's id, as its parent. For example, top A gets 1, its child B gets 2 with
                // parent 1, and B's children get 3 and 4 with parent 2. iPid2 is reset after each
                // child and iPid1 after each top node, so the next sibling's children point to
                // their own parent. Top nodes are added while iPid1 is 0, so they hang from the
                // root.
                if (iPid1 == 0)
                {
                    iPid1 = iCount;
                }
                iCount = iCount + 1;
                MyTree.Append("d.add(" + iCount + "," + iPid1 + ",'" + e1.GetAttribute("Text") + "','?Code=" + e1.GetAttribute("Value") + "');");
                XmlNodeList node1 = e1.ChildNodes;
                foreach (XmlNode xl2 in node1)
                {
                    XmlElement e2 = (XmlElement)xl2;
                    if (iPid2 == 0)
                    {
                        iPid2 = iCount;
                    }
                    iCount = iCount + 1;
                    MyTree.Append("d.add(" + iCount + "," + iPid2 + ",'" + e2.GetAttribute("Text") + "','?Code=" + e2.GetAttribute("Value") + "');");
                }
                iPid2 = 0;
            }
            iPid1 = 0;
        }
        MyTree.Append("document.write(d);");
        // The whole tree is expanded only while the script is at most 1000 characters long.
        if (MyTree.Length <= 1000)
        {
            MyTree.Append("d.openAll();");
        }
        MyTree.Append("</script>");
        Session["MyTree"] = MyTree;
    }

    /// <summary>
    /// Deletes the checked rows after a permission check. Each checkbox's CssClass holds the
    /// product ID.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        if (!UserAuthorizedBool("库存删除"))
        { MsgBox("没有使用权限！"); return; }
        Boolean bln_Delete = false;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox cb = GvData.Rows[i].Cells[10].FindControl("chkDelete") as CheckBox;
            if (cb.Checked)
            {
                DataRow dr_1 = RunDataRow("Select 图片,缩略图,上架 From S_商品库存 Where ID=" + cb.CssClass.ToString());
                if (Convert.ToBoolean(dr_1["上架"].ToString()))
                {
                    // Returns at the first listed product, so rows deleted earlier in the same
                    // loop stay deleted and the grid is not refreshed.
                    MsgBox("已上架销售产品不能允许删除。");
                    return;
                }
                if (Convert.ToBoolean(dr_1["上架"].ToString()) && dr_1["图片"].ToString().Length > 20)
                {
                    FunClass.DeleteFile("../" + dr_1["图片"].ToString());
                    FunClass.DeleteFile("../" + dr_1["缩略图"].ToString());
                }
                // Removes the stock row and then its special prices, which are keyed by CommID.
                RunSql("Delete From S_商品库存 Where ID=" + cb.CssClass.ToString());
                RunSql("Delete From S_商品指定价 Where CommID=" + cb.CssClass.ToString());
                bln_Delete = true;
            }
        }
        if (bln_Delete)
        {
            GetInfo();
        }
    }

    /// <summary>
    /// Brands from every stock row are read once per session and cached in Session["PpTable"]. The
    /// "all brands" item is inserted at index 0 after binding, which is the index GetInfo treats as
    /// no filter.
    /// </summary>
    protected void GetGroup()
    {
        string sqlText = "";
        if (Session["PpTable"] == null)
        {
            sqlText = "Select 品牌 From S_商品库存 Where 品牌<>'' Group By 品牌 Order By 品牌";
            Session["PpTable"] = RunDataTable(sqlText);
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
        ddlPp.Items.Insert(0, new ListItem("-所有品牌-"));    //添加"请选择"项
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        GetInfo();
        tbKey.Focus();
    }
    /// <summary>
    /// Clicking the current sort column flips the direction between " ASC" and " DESC". Clicking
    /// another column changes the column and keeps the current direction.
    /// </summary>
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string sortExpression = e.SortExpression;
        if (ViewState["SortOrder"].ToString() == sortExpression)
        {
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
            ViewState["SortOrder"] = e.SortExpression;
        }
        GetInfo();
    }
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
    }
    /// <summary>
    /// Stores the chosen warehouse in Session, or null for the "all" entry. GetInfo itself reads
    /// the drop-down directly.
    /// </summary>
    protected void ddlCk_SelectedIndexChanged(object sender, EventArgs e)
    {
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
    /// Exports to Excel using the same supplier, warehouse, brand and category filters as GetInfo.
    /// Unlike GetInfo, the whole keyword is matched as one phrase, the status filter is not used
    /// and there is no row cap. Each row's category name is looked up where "|" plus the category
    /// number equals the product's category.
    /// </summary>
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        if (!UserAuthorizedBool("库存导出"))
        { MsgBox("没有使用权限！"); return; }
        string Str = "";
        string StrTJ = "";

        if (tbKey.Text.Trim() != "")
        {
            string safeKey = SqlQuote(tbKey.Text);
            StrTJ = " ((商品编号 like ('%" + safeKey + "%')) or (商品名称 like ('%" + safeKey + "%')) or (规格 like ('%" + safeKey + "%')) or (拼音 like ('%" + safeKey + "%')))" + " And";
        }

        if (ddlCk.SelectedIndex > 0)
        {
            StrTJ = StrTJ + " 仓库='" + SqlQuote(ddlCk.SelectedValue) + "' And";
        }
        if (ddlPp.SelectedIndex > 0)
        {
            StrTJ = StrTJ + " 品牌='" + SqlQuote(ddlPp.SelectedValue) + "' And";
        }

        Str = "";
        if (Request.QueryString["Code"] == null)
        {
            Str = "Select 商品编号,商品名称,规格,计量单位 As 单位,品牌,销售价格,成本价格,库存数,仓库" +
            ",(Select 类别名称 From A_商品类别 Where '|'+编号=商品类别) As 商品分类" +
            " From S_商品库存 Where 仓库='" + Session["defaultCk"] + "' And 供应商='" + SqlQuote(Convert.ToString(Session["BraveroGysName"])) + "'" + " And " + StrTJ + " ID<>0 Order By  商品类别,品牌,商品编号";
        }
        else
        {
            Str = "Select 商品编号,商品名称,规格,计量单位 As 单位,品牌,销售价格,成本价格,库存数,仓库" +
            ",(Select 类别名称 From A_商品类别 Where '|'+编号=商品类别) As 商品分类" +
            " From S_商品库存 Where 仓库='" + Session["defaultCk"] + "' And 供应商='" + SqlQuote(Convert.ToString(Session["BraveroGysName"])) + "'" + " And " + StrTJ + " InStr(1,LCase(商品类别),LCase('|" + SqlQuote(Request.QueryString["Code"]) + "'),0)<>0 Order By 商品类别,品牌,商品编号";
        }

        DataTable dt = RunDataTable(Str);
        DataTableToExcel(dt, Fun_CoTitle + "库存商品");
    }

    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    /// <summary>
    /// These handlers only redirect to the related stock pages.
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

    #region Code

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
    /// Toggles the listed flag of the row whose ID is in CommandArgument. Unlisting also deletes
    /// that product from shopping cart rows, and the grid is then rebuilt.
    /// </summary>
    protected void lbState_Click(object sender, EventArgs e)
    {
        if (Convert.ToBoolean((sender as LinkButton).CommandName) == true)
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
    #endregion
    /// <summary>
    /// Passes the current page, Code and keyword to the edit page, so the return trip can restore
    /// the same view through the Page and Key values read in Page_Load and GetInfo.
    /// </summary>
    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        Response.Redirect("Edit.aspx?ID=" + (sender as ImageButton).CommandName + "&Page=" + MyPage.CurPage + "&Code=" + HttpUtility.UrlEncode(Request.QueryString["Code"]) + "&Key=" + HttpUtility.UrlEncode(tbKey.Text.Trim()));
    }
    protected void LinkButton13_Click(object sender, EventArgs e)
    {
        Response.Redirect("CommUpdate.aspx");
    }
}
