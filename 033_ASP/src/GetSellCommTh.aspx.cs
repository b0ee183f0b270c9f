/*
 * Serves a product-picking dialog for the shop. It lists stock items from S_商品库存, filtered by a
 * warehouse passed in the query string, a category chosen in a tree bound from an XML file, or
 * search keywords, and adds the chosen items as lines in T_销售明细 for the customer held in session.
 * Selections persist across postbacks in Session["SelectCp"], a string of stock IDs each followed
 * by "|"; row binding, the checkbox handler and the bulk-add button all read it. Both listing
 * paths build a SQL string using the sort column and direction kept in ViewState and assign it to
 * MyPage. Both add paths price an item by the company's member level before inserting, then close
 * the window with a return value of 1.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

/// <summary>
/// IRequiresSessionState gives the page read-write session access, which the handlers need because
/// they write Session["SelectCp"].
/// </summary>
public class Shop_GetSellCommTh : FunClass, System.Web.SessionState.IRequiresSessionState
{
    #region AccessMDBControl

    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.TreeView tvTree;
    protected System.Web.UI.WebControls.XmlDataSource Xmldatasource1;
    protected System.Web.UI.WebControls.Label lbChck;
    protected System.Web.UI.WebControls.TextBox tbKey;
    protected System.Web.UI.WebControls.LinkButton LinkButton2;
    protected System.Web.UI.WebControls.GridView GvData;
    protected System.Web.UI.WebControls.Button Button4;
    protected System.Web.UI.WebControls.Label lbError;
    protected usercontrol_PageNavigator2 MyPage;

    #endregion

    #region AccessSqlDbControl
    /// <summary>
    /// Holds the company value taken from session on first load and posts back with the form, so
    /// the add handlers can look up the member level on later requests.
    /// </summary>
    protected System.Web.UI.WebControls.HiddenField hdCo;
    #endregion

    #region OtherControl

    /// <summary>
    /// Profile 属性。
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
    }

    /// <summary>
    /// ApplicationInstance 属性。
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get { return ((ASP.global_asax)(this.Context.ApplicationInstance)); }
    }
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    #endregion

    #region 页面初始化

    /// <summary>
    /// 页面加载事件方法。
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Caching is switched off so that each request reflects the current session selection.
        Response.Buffer = true;
        Response.Expires = -1;
        // Expires is set twice; the second assignment, 0, is the one in effect.
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        ChkShopLogin(); //验证会话
        if (!IsPostBack)
        {
            hdCo.Value = Session["公司"].ToString(); //读取公司参数
            // The selection string ends with "|", so the count is the number of parts minus one:
            // "12|15|" splits into "12", "15" and "", giving 2.
            string aa = Session["SelectCp"].ToString();
            string[] ss = aa.Split(Convert.ToChar("|"));
            Button4.Text = "添加已选(" + (ss.Length - 1).ToString() + ")";

            // Enter in the search box clicks LinkButton2 and cancels the default form submit; it
            // uses the IE-only window.event and document.all.
            tbKey.Attributes["onkeypress"] = "if(window.event.keyCode == 13){document.all('LinkButton2').click();return false;} ";//回车键事件

            // The CK parameter must be present, because ToString is called on it. The value is
            // HTML-encoded for display, and both query builders decode it again before quoting it
            // into SQL.
            lbChck.Text = Server.HtmlEncode(Request["CK"].ToString());
            if (Request["CK"] == "")
            {
                lbChck.Text = "所有仓库";
            }
            // Sorting defaults to ID, descending, before the first listing query is built.
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " Desc";

            GetTree();//生成商品类别
            GetInfo();
        }
    }

    #endregion

    #region MyLib
    //EndOperation---------------------------------------------------------------------------------------------------
    //得到当前数据
    protected void GetInfo()
    {
        string myquery = "";
        string ck = Server.HtmlDecode(lbChck.Text).Replace("'", "''");
        // With no category chosen, the listing is capped at 500 rows; a category selection lifts
        // the cap.
        if (tvTree.SelectedValue.Trim() == "")
        {
            if (lbChck.Text == "所有仓库")
            {
                myquery = "Select Top 500 ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where 上架 Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
            }
            else
            {
                myquery = "Select Top 500 ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where 上架 And 仓库='" + ck + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
            }
        }
        else
        {
            if (lbChck.Text == "所有仓库")
            {
                // A row matches when its 商品类别 contains "|" followed by the selected node value,
                // compared case-insensitively. For example, selecting A01 matches a category text
                // containing "|a01".
                myquery = "Select ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where 上架 And InStr(1,LCase(商品类别),LCase('|" + tvTree.SelectedValue.Replace("'", "''") + "'),0)<>0 Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
            }
            else
            {
                myquery = "Select ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where 上架 And InStr(1,LCase(商品类别),LCase('|" + tvTree.SelectedValue.Replace("'", "''") + "'),0)<>0 And 仓库='" + ck + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
            }
        }
        // Total is reset to 1 each time before the new query string is assigned.
        MyPage.Total = 1;
        MyPage.Query = myquery;
    }
    //EndOperation---------------------------------------------------------------------------------------------------
    //生成商品类别
    private void GetTree()
    {
        string FilePath = "../UploadFiles/ProdTree.xml";
        // If the XML file is missing, the tree stays unbound and the listing runs without a
        // category filter.
        if (FileExists(FilePath))
        {
            Xmldatasource1.DataFile = Server.MapPath(FilePath);
            Xmldatasource1.DataBind();
        }
    }
    //EndOperation---------------------------------------------------------------------------------------------------
    //#GridView1
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string mysortex = e.SortExpression;
        // Only sort expressions declared on a grid column are accepted, because the value is
        // concatenated into ORDER BY.
        if (!IsGridSortExpression(mysortex))
        {
            return;
        }
        // Clicking the current sort column flips the direction; clicking a different column keeps
        // the current direction.
        if (ViewState["SortOrder"].ToString() == mysortex)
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

    private bool IsGridSortExpression(string sortExpression)
    {
        if (string.IsNullOrEmpty(sortExpression))
        {
            return false;
        }
        foreach (DataControlField field in GvData.Columns)
        {
            if (field.SortExpression == sortExpression)
            {
                return true;
            }
        }
        return false;
    }

    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // This runs for every row type, so header and data cells stay aligned. The hidden cells
        // still hold the values that ibSetProd_Click reads (8 cost, 9 warehouse, 10 spec, 11 code,
        // 12 name), so the column order in the markup must not change.
        e.Row.Cells[1].Visible = false;
        e.Row.Cells[6].Visible = false;
        e.Row.Cells[8].Visible = false;
        e.Row.Cells[9].Visible = false;
        e.Row.Cells[10].Visible = false;
        e.Row.Cells[11].Visible = false;
        e.Row.Cells[12].Visible = false;
    }

    protected void GvData_DataBound(object sender, EventArgs e)
    {
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
        }
        else
        {
            // When rows exist, the client function senfe is called with the grid id and three
            // colour values.
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "senfe('GvData', '#ECF9FC', '#FFFFFF', '#D6F1F8');", true);
            lbError.Visible = false;
        }
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            #region 绑定GridView

            // This gives the last item index on a 10-row page. For page index 1 it is 19, so items
            // 9 through 19 are processed.
            int lastRowIndex = (GvData.PageIndex + 1) * 10 - 1;
            if (e.Row.DataItemIndex <= lastRowIndex && e.Row.DataItemIndex >= lastRowIndex - 10)
            {
                ImageButton ibSetProd = e.Row.Cells[7].FindControl("ibSetProd") as ImageButton;
                // The row index is stored as the command name so that the click handler can find
                // the row's hidden cells.
                ibSetProd.CommandName = e.Row.RowIndex.ToString();              

                #region 检测已选定商品
                string bb = Session["SelectCp"].ToString();
                string[] cc = bb.Split(Convert.ToChar("|"));
                // The checkbox's CssClass carries the stock ID, which is matched against the IDs
                // in the session selection string.
                CheckBox chkSelect1 = e.Row.Cells[1].FindControl("chkSelect") as CheckBox;
                foreach (string c in cc)
                {
                    if (c.ToString() == chkSelect1.CssClass.ToString())
                    {
                        chkSelect1.Checked = true;
                        // After the first match, return exits the whole handler.
                        return;
                    }
                }
                #endregion
            }

            #endregion
        }
    }
    //EndOperation---------------------------------------------------------------------------------------------------
    //#保存事件
    protected void LinkButton3_Click(object sender, EventArgs e)
    {
    }

    //系统--------------------------------------------------------------------------

    //添加数据
    protected void ibSetProd_Click(object sender, ImageClickEventArgs e)
    {
        // This is the row index stored in RowDataBound, and it is valid only against the current
        // grid rows.
        int isrow = StrToInt(((ImageButton)sender).CommandName);
        #region 商品已存在检测
        //商品已存在检测
        if (RunDataTrue("Select ID From T_销售明细 Where 商品编号='" + GvData.Rows[isrow].Cells[11].Text.Replace("'", "''") + "' And 客户ID=" + Session["ShopClientID"]))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品已经添加过！');", true);
            return;
        }
        #endregion

        // The displayed price is stripped of the yen sign, its HTML entity and thousands
        // separators. For example, "¥1,280.00" becomes "1280.00".
        string cpsaleprice = GvData.Rows[isrow].Cells[5].Text.Replace("￥", "").Replace(",", "").Replace("&#165;", "");

        #region 读取会员等级折扣

        // Member pricing applies only when a company value exists and a matching member-level row
        // is found; otherwise the grid price is used.
        if (hdCo.Value.Trim() != "")
        {
            DataRow dr = RunDataRow("Select A_会员等级.ID As 会员ID,A_会员等级.折扣 From Client,A_会员等级 Where Client.会员等级=A_会员等级.名称 And 公司='" + hdCo.Value.Trim().Replace("'", "''") + "'");
            if (dr != null)
            {
                #region 取得销售价格

                string TP = "";
                // The full stock row is read by the ID held in the button's CommandArgument, not
                // by the grid row.
                DataRow drTp = RunDataRow("Select 销售价格,会员价格1,会员价格2,会员价格3,会员价格4 From S_商品库存 Where ID=" + StrToInt(((ImageButton)sender).CommandArgument));
                // A discount of 1 means the level's own member price is used: level IDs 1–4 select
                // 会员价格1–4, with a fallback to 销售价格 when that price is 0. Any other level ID uses
                // 销售价格.
                if (dr["折扣"].ToString() == "1") //按零售价格计算折扣
                {
                    switch (dr["会员ID"].ToString())
                    {
                        case "1":
                            TP = StrToFloat(drTp["会员价格1"].ToString()) == 0 ? drTp["销售价格"].ToString() : drTp["会员价格1"].ToString();
                            break;
                        case "2":
                            TP = StrToFloat(drTp["会员价格2"].ToString()) == 0 ? drTp["销售价格"].ToString() : drTp["会员价格2"].ToString();
                            break;
                        case "3":
                            TP = StrToFloat(drTp["会员价格3"].ToString()) == 0 ? drTp["销售价格"].ToString() : drTp["会员价格3"].ToString();
                            break;
                        case "4":
                            TP = StrToFloat(drTp["会员价格4"].ToString()) == 0 ? drTp["销售价格"].ToString() : drTp["会员价格4"].ToString();
                            break;
                        default:
                            TP = drTp["销售价格"].ToString();
                            break;
                    }
                    cpsaleprice = TP;
                }
                else
                {
                    // Any other discount multiplies the sale price. For example, 100 × 0.9 gives
                    // 90.
                    cpsaleprice = (StrToFloat(drTp["销售价格"].ToString()) * StrToFloat(dr["折扣"].ToString())).ToString();
                }
                #endregion
            }
        }
        #endregion

        #region 添加数据
        // ID=0 returns no rows; the query is used only to get an empty table with the right
        // columns for NewRow.
        string sqltxt = "Select * From T_销售明细 Where ID=0";
        DataRow adddr = RunDataTable(sqltxt).NewRow();
        adddr["商品编号"] = GvData.Rows[isrow].Cells[11].Text;
        adddr["商品名称"] = GvData.Rows[isrow].Cells[12].Text;
        adddr["规格"] = GvData.Rows[isrow].Cells[10].Text;
        adddr["单位"] = GvData.Rows[isrow].Cells[4].Text;
        adddr["仓库"] = GvData.Rows[isrow].Cells[9].Text;
        // Each new line starts at quantity 1 with no discount, so the total equals the unit price.
        adddr["数量"] = 1;
        adddr["销售价"] = cpsaleprice;
        adddr["折扣"] = 1;
        adddr["合计"] = cpsaleprice;
        adddr["成本价"] = GvData.Rows[isrow].Cells[8].Text;
        adddr["客户ID"] = Session["ShopClientID"];

        RunDataAdapterInsert(sqltxt, adddr);
        #endregion
        // Sets the dialog's return value to 1 and closes the window, so the opener can tell that
        // an item was added.
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "window.returnValue = 1; window.close();", true);
    }

    //查询
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        string myquery = "";
        string mysearch = "";
        if (tbKey.Text.Trim() != "")
        {
            // Keywords are split on single spaces; empty pieces from repeated spaces are skipped.
            string[] Keys = tbKey.Text.Trim().Split(Convert.ToChar(" "));
            foreach (string key in Keys)
            {
                if (key != "")
                {
                    string safeKey = key.Replace("'", "''");
                    // Each keyword must appear in at least one of the four columns, and all
                    // keywords must match. Every group ends with "And " so that the warehouse
                    // condition can follow.
                    mysearch += " ((商品编号 like ('%" + safeKey + "%')) or (商品名称 like ('%" + safeKey + "%')) or (规格 like ('%" + safeKey + "%')) or (拼音 like ('%" + safeKey + "%'))) And ";
                }
            }
        }
        // Unlike GetInfo, this query has no listing or category condition and no row cap, and it
        // always compares 仓库 with the label text.
        myquery = "Select * From S_商品库存 Where " + mysearch + "仓库='" + Server.HtmlDecode(lbChck.Text).Replace("'", "''") + "' Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];

        MyPage.Total = 1;
        MyPage.Query = myquery;
    }

    //添加已选定商品
    protected void Button4_Click(object sender, EventArgs e)
    {
        // An empty selection string means nothing has been checked, so nothing is inserted.
        if (Session["SelectCp"].ToString() == "")
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未选择添加商品！');", true);
            return;
        }

        string aa = Session["SelectCp"].ToString();
        string[] bb = aa.Split(Convert.ToChar("|"));
        foreach (string b in bb)
        {
            if (b.ToString().Trim() != "")
            {
                // Each non-empty part of the selection string is a stock ID, and the row is read
                // fresh from the database.
                DataRow cc = RunDataRow("Select * From S_商品库存 Where ID=" + StrToInt(b.ToString()));

                // Products that the customer already has in sales lines are skipped silently
                // rather than reported.
                if (!RunDataTrue("Select ID From T_销售明细 Where 商品编号='" + cc["商品编号"].ToString().Replace("'", "''") + "' And 客户ID=" + Session["ShopClientID"]))
                {
                    string cpsaleprice = cc["销售价格"].ToString();

                    #region 读取会员等级折扣

                    if (hdCo.Value.Trim() != "")
                    {
                        DataRow dr = RunDataRow("Select A_会员等级.ID As 会员ID,A_会员等级.折扣 From Client,A_会员等级 Where Client.会员等级=A_会员等级.名称 And 公司='" + hdCo.Value.Trim().Replace("'", "''") + "'");
                        if (dr != null)
                        {
                            #region 取得销售价格

                            string TP = "";
                            if (dr["折扣"].ToString() == "1") //按零售价格计算折扣
                            {
                                switch (dr["会员ID"].ToString())
                                {
                                    case "1":
                                        TP = StrToFloat(cc["会员价格1"].ToString()) == 0 ? cc["销售价格"].ToString() : cc["会员价格1"].ToString();
                                        break;
                                    case "2":
                                        TP = StrToFloat(cc["会员价格2"].ToString()) == 0 ? cc["销售价格"].ToString() : cc["会员价格2"].ToString();
                                        break;
                                    case "3":
                                        TP = StrToFloat(cc["会员价格3"].ToString()) == 0 ? cc["销售价格"].ToString() : cc["会员价格3"].ToString();
                                        break;
                                    case "4":
                                        TP = StrToFloat(cc["会员价格4"].ToString()) == 0 ? cc["销售价格"].ToString() : cc["会员价格4"].ToString();
                                        break;
                                    default:
                                        TP = cc["销售价格"].ToString();
                                        break;
                                }
                                cpsaleprice = TP;
                            }
                            else
                            {
                                // This uses the same pricing rule as the single-item add, but
                                // reads prices from the stock row instead of the grid cells.
                                cpsaleprice = (StrToFloat(cc["销售价格"].ToString()) * StrToFloat(dr["折扣"].ToString())).ToString();
                            }
                            #endregion
                        }
                    }
                    #endregion

                    #region 添加数据
                    // An empty schema table is fetched again for each product, and one row is
                    // inserted per product.
                    string sqltxt = "Select * From T_销售明细 Where ID=0";
                    DataRow adddr = RunDataTable(sqltxt).NewRow();
                    adddr["商品编号"] = cc["商品编号"].ToString();
                    adddr["商品名称"] = cc["商品名称"].ToString();
                    adddr["规格"] = cc["规格"].ToString();
                    adddr["单位"] = cc["计量单位"].ToString();
                    adddr["仓库"] = cc["仓库"].ToString();
                    adddr["数量"] = 1;
                    adddr["销售价"] = cpsaleprice;
                    adddr["折扣"] = 1;
                    adddr["合计"] = cpsaleprice;
                    adddr["成本价"] = cc["成本价格"].ToString();
                    adddr["客户ID"] = Session["ShopClientID"];

                    RunDataAdapterInsert(sqltxt, adddr);
                    #endregion
                }
            }
        }
        // Closes the dialog with return value 1 even if every selected product was already present
        // and was skipped.
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "window.returnValue = 1; window.close();", true);
    }

    //checkbox事件-单个选定
    protected void chkSelect_CheckedChanged(object sender, EventArgs e)
    {
        if (((CheckBox)sender).Checked == true)
        {
            // The ID is appended with its trailing "|" only if "ID|" is not already in the string.
            if (Session["SelectCp"].ToString().IndexOf(((CheckBox)sender).CssClass + "|") < 0)
            {
                Session["SelectCp"] = Session["SelectCp"] + ((CheckBox)sender).CssClass + "|";
            }
        }
        else
        {
            // Unchecking removes every occurrence of "ID|" from the selection string.
            Session["SelectCp"] = Session["SelectCp"].ToString().Replace(((CheckBox)sender).CssClass + "|", "");
        }
        string aa = Session["SelectCp"].ToString();
        string[] bb = aa.Split(Convert.ToChar("|"));
        // This uses the same minus-one count as on first load, so the button label tracks the
        // selection after each change.
        Button4.Text = "添加已选(" + (bb.Length - 1).ToString() + ")";
    }
    #endregion

    protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
    {
        // Choosing a category rebuilds the listing query with the current warehouse and sort
        // settings.
        GetInfo();
    }
}
