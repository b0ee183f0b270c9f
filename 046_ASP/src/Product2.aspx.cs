/*
 * Renders a product listing page for a shop, with price-range and type filter links, an optional
 * category breadcrumb, a brand list, a news list and a paged product list that is found either by
 * category, brand and filters or by keyword search. The filter state survives postbacks in two
 * tooltips: lbPrice1.ToolTip holds the price clause and lbType1.ToolTip holds the type clause.
 * GetInfo joins them into the Str field, a WHERE fragment placed in front of 上架. Each listing
 * method binds OrderList through an in-memory PagedDataSource, sets AspNetPager's size and record
 * count, and then reloads the cart totals from 购物车 for Session["ShopClientID"]. The buy and delete
 * handlers write to 购物车 and call GetInfo again, so the list and the totals show the change.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Drawing;

public partial class Mall_Product2 : FunClass
{
    /// <summary>
    /// A per-request WHERE fragment. In GetInfo each piece ends in " And " so the next condition
    /// can follow it directly. In GetSearch each piece starts with " And " because the pieces come
    /// after 上架.
    /// </summary>
    private String Str = "";
    /// <summary>
    /// Sort clause placed after "Order By". GetInfo's count query removes exactly "Order By " plus
    /// this text, so both places use this field to stay consistent.
    /// </summary>
    private String StrOrder = "排序 Desc,ID Desc";
    /// <summary>
    /// Script text that GetTree appends to and then stores in Session. A new page instance starts
    /// it empty, but a second GetTree call in the same request would append a second copy.
    /// </summary>
    public System.Text.StringBuilder MyTree = new System.Text.StringBuilder("");

    /// <summary>
    /// Doubles each single quote so the value can sit inside a '...' SQL literal. Null comes back
    /// as null, and string concatenation then treats it as empty text.
    /// </summary>
    private static string SqlText(string value)
    {
        if (value == null)
            return null;
        return value.Replace("'", "''");
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // On a first visit the session and a 26-hour cookie are set to DemoID and SysShopInit
        // runs, all before ChkShopLogin. Later code calls ToString on Session["ShopClientID"]
        // without checking it.
        if (Session["ShopClientID"] == null)
        {
            Session["ShopClientID"] = DemoID;
            Response.Cookies["ShopClientID"].Value = DemoID;
            Response.Cookies["ShopClientID"].Expires = DateTime.Now.AddHours(26);
            SysShopInit();
        }
        ChkShopLogin();
        // Runs only on the first load. On postbacks the lists and the filter tooltips come from
        // view state, and each event handler calls GetInfo itself.
        if (!IsPostBack)
        {
            // GetJgQj must run before GetInfo because it sets the price tooltips and may preset
            // lbType1.ToolTip from ?Type=, which GetInfo reads into Str.
            GetJgQj();
            if (Request.QueryString["Code"] != null)
                GetTreeTitle();
            // Request["Keys"] looks in the query string, the form, cookies and server variables,
            // but GetSearch reads only QueryString["Keys"].
            if (Request["Keys"] == null)
                GetInfo();
            else
                GetSearch();

            ddlNews.DataSource = RunDataTable("Select Top 10 ID,标题 From News Where 类别='新闻资讯' Order By 排序 Desc,ID Desc");
            ddlNews.DataBind();

            String strSqlPp = "";
            if (Request["Code"] == null)
            {
                // Without Code, the first brand query's result is kept in Session["PpTable"] and
                // reused for the rest of the session. An empty warehouse gives the Top 50 brands
                // and a set warehouse gives the Top 30.
                if (Session["PpTable"] == null)
                {
                    if (Session["销售仓库"].ToString() == "")
                        strSqlPp = "Select Top 50 品牌 From S_商品库存 Where 上架 And 品牌<>'' Group By 品牌 Order By 品牌";
                    else
                        strSqlPp = "Select Top 30 品牌 From S_商品库存 Where 仓库='" + Session["销售仓库"] + "' And 上架 And 品牌<>'' Group By 品牌 Order By 品牌";
                    Session["PpTable"] = RunDataTable(strSqlPp);
                    dListPp.DataSource = (DataTable)Session["PpTable"];
                    dListPp.DataBind();
                }
                else
                {
                    dListPp.DataSource = (DataTable)Session["PpTable"];
                    dListPp.DataBind();
                }
            }
            else
            {
                // With Code the brand list is queried each time because it depends on the
                // category. InStr returns a nonzero position when '|'+Code occurs in 商品类别, so a
                // 商品类别 of "|010203" matches Code "01", "0102" and "010203" alike.
                if (Session["销售仓库"].ToString() == "")
                    strSqlPp = "Select 品牌 From S_商品库存 Where 上架 And 品牌<>'' And InStr(1,商品类别,'|" + SqlText(Request.QueryString["Code"]) + "',0)<>0 Group By 品牌 Order By 品牌";
                else
                    strSqlPp = "Select 品牌 From S_商品库存 Where 仓库='" + Session["销售仓库"] + "' And 上架 And 品牌<>'' And InStr(1,商品类别,'|" + SqlText(Request.QueryString["Code"]) + "',0)<>0 Group By 品牌 Order By 品牌";
                dListPp.DataSource = RunDataTable(strSqlPp);
                dListPp.DataBind();
            }
        }
    }

    #region 读取商品信息,加载分页控件
    private void GetInfo()
    {
        // Paging and filter handlers call GetInfo, so this hand-off keeps a keyword search in
        // effect across those postbacks.
        if (Request["Keys"] != null)
        {
            GetSearch();
            return;
        }
        String MyExecSql = "";
        // The price clause comes first, then the type clause, then the brand. For example, with
        // 价格区间 "100|200|…" and lbPrice3 chosen, Str becomes " (销售价格<=200 And 销售价格>=100) And "
        // before 上架 is appended.
        Str = lbPrice1.ToolTip + lbType1.ToolTip;
        if (Request["Pp"] != null)
            Str = Str + "品牌='" + SqlText(Request["Pp"]) + "' And ";

        if (Request.QueryString["Code"] == null)
        {
            if (Session["销售仓库"].ToString() == "")
            {
                // The two correlated subqueries add this client's cart quantity (数量) and
                // client-specific price (指定价) for each product. Each is null when no matching row
                // exists.
                MyExecSql = "Select Top 1000 ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where " + Str + "上架 Order By " + StrOrder;
            }
            else
            {
                MyExecSql = "Select Top 1000 ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where " + Str + "仓库='" + Session["销售仓库"] + "' And 上架 Order By " + StrOrder;
            }
        }
        else
        {
            if (Session["销售仓库"].ToString() == "")
            {
                MyExecSql = "Select Top 1000 ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where " + Str + "上架 And InStr(1,商品类别,'|" + SqlText(Request.QueryString["Code"]) + "',0)<>0 Order By " + StrOrder;
            }
            else
            {
                // Unlike the other three branches, this one has no Top 1000 limit. That does not
                // affect the count query, which only runs when Code is absent.
                MyExecSql = "Select ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where " + Str + "仓库='" + Session["销售仓库"] + "' And 上架 And InStr(1,商品类别,'|" + SqlText(Request.QueryString["Code"]) + "',0)<>0 Order By " + StrOrder;
            }
        }

        // The whole result is loaded and the PagedDataSource shows one page of it. AspNetPager
        // counts pages from 1 and PagedDataSource counts from 0, hence the -1. Both page sizes use
        // Session["每页数量"] with 16 as the fallback argument.
        DataTable objDataTable = RunDataTable(MyExecSql);
        PagedDataSource objPgSource = new PagedDataSource();
        objPgSource.DataSource = objDataTable.DefaultView;
        objPgSource.AllowPaging = true;
        objPgSource.PageSize = StrToInt(Session["每页数量"], 16);
        int CurPage = AspNetPager.CurrentPageIndex;
        objPgSource.CurrentPageIndex = CurPage - 1;
        OrderList.DataSource = objPgSource;
        OrderList.DataBind();

        AspNetPager.PageSize = StrToInt(Session["每页数量"], 16);
        // The record count is the number of rows fetched, so with Top 1000 the pager never covers
        // more than 1000 products.
        AspNetPager.RecordCount = objDataTable.Rows.Count;
        lbError.Visible = objDataTable.Rows.Count == 0 ? true : false;

        if (Request.QueryString["Code"] == null)
        {

            // The count query is made by text replacement. The exact select list, including the
            // concatenated client ID, is swapped for Count(ID) and the sort clause is removed. The
            // select list here must therefore stay identical to the one above; otherwise the
            // replacement does nothing. The count has no Top, so 1500 matching rows show 1500 here
            // while the pager holds 1000.
            MyExecSql = MyExecSql.Replace("Top 1000 ID,商品名称,计量单位,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价", "Count(ID)");
            MyExecSql = MyExecSql.Replace("Order By " + StrOrder, "");

            DataRow myRow = RunDataRow(MyExecSql);
            lbCommCount.Text = myRow[0].ToString();
        }
        else
        {
            // With Code the label shows the number of rows fetched.
            lbCommCount.Text = objDataTable.Rows.Count.ToString();
        }

        // Cart totals are summed from 购物车. The 0 fallback in StrToFloat covers a null sum. The "c"
        // format is removed only when its symbol is ¥, so under another culture the symbol stays.
        DataRow MyRow = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + Session["ShopClientID"]);
        lbSnCount.Text = StrToFloat(MyRow[0].ToString(), 0).ToString();
        lbMoneyOK.Text = StrToFloat(MyRow[1].ToString(), 0).ToString("c").Replace("¥", "");
    }
    #endregion

    #region 取得分类名标题
    /// <summary>
    /// Category codes use two characters per level, so a 2-, 4- or 6-character Code gives one, two
    /// or three lookups. For example, "010203" looks up "01", "0102" and "010203" and builds "A
    /// &gt; B &gt; C". Any other length leaves only the brand.
    /// </summary>
    private void GetTreeTitle()
    {
        String Code = Request.QueryString["Code"];
        DataRow MyRow = null;
        lbDir.Text = "";
        if (Code.Length == 2)
        {
            MyRow = RunDataRow("Select * From A_商品类别 Where 编号='" + SqlText(Code) + "'");
            lbDir.Text = MyRow["类别名称"].ToString();
        }
        if (Code.Length == 4)
        {
            MyRow = RunDataRow("Select * From A_商品类别 Where Len(编号)=2 And Left(编号,2)='" + SqlText(Code.Substring(0, 2)) + "'");
            lbDir.Text = MyRow["类别名称"].ToString() + " > ";
            MyRow = RunDataRow("Select * From A_商品类别 Where 编号='" + SqlText(Code) + "'");
            lbDir.Text += MyRow["类别名称"].ToString();
        }
        if (Code.Length == 6)
        {
            MyRow = RunDataRow("Select * From A_商品类别 Where Len(编号)=2 And Left(编号,2)='" + SqlText(Code.Substring(0, 2)) + "'");
            lbDir.Text = MyRow["类别名称"].ToString() + " > ";
            MyRow = RunDataRow("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,4)='" + SqlText(Code.Substring(0, 4)) + "'");
            lbDir.Text += MyRow["类别名称"].ToString() + " > ";
            MyRow = RunDataRow("Select * From A_商品类别 Where 编号='" + SqlText(Code) + "'");
            lbDir.Text += MyRow["类别名称"].ToString();
        }
        // The brand comes from the query string and is HTML-encoded before it goes into the label.
        // It gets a " > " separator only when a category path is already there.
        if (Request.QueryString["Pp"] != null)
        {
            if (lbDir.Text.Trim() == "")
                lbDir.Text += HttpUtility.HtmlEncode(Request.QueryString["Pp"].ToString());
            else
                lbDir.Text += " > " + HttpUtility.HtmlEncode(Request.QueryString["Pp"].ToString());
        }
    }
    #endregion

    #region 生成树状菜单
    /// <summary>
    /// Node 0 is the root. Every other node gets the next value of intCurID.
    /// </summary>
    private void GetTree()
    {
        int intCurID = 0;
        int tree1ID = 0;
        int tree2ID = 0;

        MyTree.Append("<script type='text/javascript'>");
        MyTree.Append("d = new dTree('d');");
        MyTree.Append("d.add(0,-1,'所有商品','?','../www.shop-vendor.example/01/29.gif');");

        DataTable myTable01 = RunDataTable("Select * From A_商品类别 Where Len(编号)=2 And 显示 Order By 排序");

        foreach (DataRow myRow01 in myTable01.Rows)
        {
            intCurID++;
            // Top-level nodes use tree1ID as their parent. It is 0 here because it is reset after
            // each top-level node, so they attach to the root.
            MyTree.Append("d.add(" + intCurID + "," + tree1ID + ",'" + myRow01["类别名称"].ToString() + "','?Code=" + myRow01["编号"].ToString() + "');");
            DataTable myTable02 = RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)='" + myRow01["编号"].ToString() + "' And 显示 Order By 排序");
            foreach (DataRow myRow02 in myTable02.Rows)
            {
                // On the first child, intCurID still equals the current top-level node's ID, so
                // that node becomes the parent of all its children. For example, A=1 gives
                // children B=2 and E=5, both with parent 1.
                if (tree1ID == 0) { tree1ID = intCurID; }
                intCurID++;
                MyTree.Append("d.add(" + intCurID + "," + tree1ID + ",'" + myRow02["类别名称"].ToString() + "','?Code=" + myRow02["编号"].ToString() + "');");
                DataTable myTable03 = RunDataTable("Select * From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + myRow02["编号"].ToString() + "' And 显示 Order By 排序");
                foreach (DataRow myRow03 in myTable03.Rows)
                {
                    // Same approach one level down. The first grandchild records the current
                    // second-level node's ID, so B=2 gives children 3 and 4, both with parent 2.
                    if (tree2ID == 0) { tree2ID = intCurID; }
                    intCurID++;
                    MyTree.Append("d.add(" + intCurID + "," + tree2ID + ",'" + myRow03["类别名称"].ToString() + "','?Code=" + myRow03["编号"].ToString() + "');");
                }
                tree2ID = 0;
            }
            tree1ID = 0;
        }
        MyTree.Append("document.write(d);");
        // Calls openAll only when the script built so far is no longer than 1000 characters, so
        // only small trees start expanded.
        if (MyTree.Length <= 1000)
        {
            MyTree.Append("d.openAll();");
        }
        MyTree.Append("</script>");
        Session["MyTree"] = MyTree;
    }
    #endregion


    /// <summary>
    /// Shows a red 缺货 when stock is zero or below, and otherwise returns the stock text unchanged.
    /// </summary>
    public string SetKcs(string MyKc)
    {
        if (StrToFloat(MyKc) <= 0)
            return "<font color='#FF0000'>缺货</font>";
        return MyKc;
    }

    #region 产品简单查询
    /// <summary>
    /// Splits Keys on single spaces and skips the empty pieces that repeated spaces leave. Each
    /// word adds a group of four LIKE tests joined by OR, and the groups are joined by And. So "abc
    /// 12" needs both words, each in any of the four columns. Str is empty when this runs, so the
    /// price and type tooltips do not apply to a keyword search.
    /// </summary>
    protected void GetSearch()
    {
        if (Request["Keys"] != null)
        {
            String Keys = Request.QueryString["Keys"].ToString();
            string[] strArray = Keys.Split(Convert.ToChar(" "));

            foreach (string strKeys in strArray)
            {
                if (strKeys != "")
                    Str = Str + " And ((商品编号 like ('%" + SqlText(strKeys) + "%')) or (商品名称 like ('%" + SqlText(strKeys) + "%')) or (规格 like ('%" + SqlText(strKeys) + "%')) or (拼音 like ('%" + SqlText(strKeys) + "%')))";
            }

            String strSql = "";
            if (Session["销售仓库"].ToString() == "")
            {
                // Sorts by 推荐 ascending first. Neither search branch has a Top limit.
                strSql = "Select ID,商品名称,计量单位,规格,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where 上架 " + Str + " Order By 推荐 Asc,排序 Desc,ID Desc";
            }
            else
            {
                strSql = "Select ID,商品名称,计量单位,规格,销售价格,会员价格1,会员价格2,会员价格3,会员价格4,会员价格5,会员价格6,库存数,图片,缩略图,新品,推荐,促销,起订量,(Select 数量 From 购物车 Where 产品ID=S_商品库存.ID And 客户ID=" + Session["ShopClientID"] + ") As 数量,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And ClientID=" + Session["ShopClientID"] + ") As 指定价 From S_商品库存 Where 仓库='" + Session["销售仓库"] + "' And 上架 " + Str + " Order By 推荐 Asc,排序 Desc,ID Desc";
            }
            DataTable objDataTable = RunDataTable(strSql);
            PagedDataSource objPgSource = new PagedDataSource();
            objPgSource.DataSource = objDataTable.DefaultView;
            objPgSource.AllowPaging = true;
            objPgSource.PageSize = StrToInt(Session["每页数量"], 16);
            int CurPage = AspNetPager.CurrentPageIndex;
            objPgSource.CurrentPageIndex = CurPage - 1;
            OrderList.DataSource = objPgSource;
            OrderList.DataBind();

            AspNetPager.PageSize = StrToInt(Session["每页数量"], 16);
            AspNetPager.RecordCount = objDataTable.Rows.Count;
            lbError.Visible = objDataTable.Rows.Count == 0 ? true : false;

            DataRow MyRow = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + Session["ShopClientID"]);
            lbSnCount.Text = StrToFloat(MyRow[0].ToString()).ToString();
            lbMoneyOK.Text = StrToFloat(MyRow[1].ToString()).ToString("c").Replace("¥", "");
            lbCommCount.Text = objDataTable.Rows.Count.ToString();
        }
    }
    #endregion

    #region 价格区间条件过滤查询
    /// <summary>
    /// Handles all eight price links by switching on the sender's ID. It clears the highlight on
    /// every filter link, including the type links, but leaves lbType1.ToolTip as it is, so the
    /// type filter still applies.
    /// </summary>
    protected void lbPrice1_Click(object sender, EventArgs e)
    {
        lbPrice1.Style.Value = "";
        lbPrice2.Style.Value = "";
        lbPrice3.Style.Value = "";
        lbPrice4.Style.Value = "";
        lbPrice5.Style.Value = "";
        lbPrice6.Style.Value = "";
        lbPrice7.Style.Value = "";
        lbPrice8.Style.Value = "";
        lbType1.Style.Value = "";
        lbType2.Style.Value = "";
        lbType3.Style.Value = "";
        lbType4.Style.Value = "";

        string strPriceName = "";
        // Picks the member-level price column for 会员等级ID "1" to "6" and falls back to 销售价格 for any
        // other value.
        switch (Session["会员等级ID"].ToString())
        {
            case "1":
                strPriceName = "会员价格1";
                break;
            case "2":
                strPriceName = "会员价格2";
                break;
            case "3":
                strPriceName = "会员价格3";
                break;
            case "4":
                strPriceName = "会员价格4";
                break;
            case "5":
                strPriceName = "会员价格5";
                break;
            case "6":
                strPriceName = "会员价格6";
                break;
            default:
                strPriceName = "销售价格";
                break;
        }

        (sender as LinkButton).Style.Value = "background-color:" + Session["SkinColor"] + ";padding: 3 5 1 5;color:#FFF;";
        // Each range is inclusive at both ends, so a price equal to a boundary falls in two
        // adjacent ranges. lbPrice7 and lbPrice8 both use myStr[5] (see GetJgQj).
        switch ((sender as LinkButton).ID)
        {
            case "lbPrice1":
                Str = "";
                break;
            case "lbPrice2":
                Str = " 销售价格<=" + lbPrice2.ToolTip + " And ";
                break;
            case "lbPrice3":
                Str = " (销售价格<=" + lbPrice3.ToolTip + " And 销售价格>=" + lbPrice2.ToolTip + ") And ";
                break;
            case "lbPrice4":
                Str = " (销售价格<=" + lbPrice4.ToolTip + " And 销售价格>=" + lbPrice3.ToolTip + ") And ";
                break;
            case "lbPrice5":
                Str = " (销售价格<=" + lbPrice5.ToolTip + " And 销售价格>=" + lbPrice4.ToolTip + ") And ";
                break;
            case "lbPrice6":
                Str = " (销售价格<=" + lbPrice6.ToolTip + " And 销售价格>=" + lbPrice5.ToolTip + ") And ";
                break;
            case "lbPrice7":
                Str = " (销售价格<=" + lbPrice7.ToolTip + " And 销售价格>=" + lbPrice6.ToolTip + ") And ";
                break;
            case "lbPrice8":
                Str = " 销售价格>=" + lbPrice8.ToolTip + " And ";
                break;
        }

        // With a 销售折扣 of 1, which is also the fallback, the filter compares the member-level
        // column, the same choice GetPrice makes when there is no 指定价. Otherwise it compares the
        // discounted list price; for example, 0.9 turns "销售价格<=100" into "销售价格*0.9<=100".
        if (StrToFloat(Session["销售折扣"], 1) == 1)
            Str = Str.Replace("销售价格", strPriceName);
        else
            Str = Str.Replace("销售价格", "销售价格*" + Session["销售折扣"].ToString());

        lbPrice1.ToolTip = Str;
        // Goes back to page 1 so the old page index cannot point past the end of a shorter
        // filtered list.
        AspNetPager.CurrentPageIndex = 1;
        GetInfo();
    }
    #endregion

    #region 类型条件过滤查询
    /// <summary>
    /// Handles the four type links by their Text. The price tooltip is kept, so the price filter
    /// still applies while its highlight is cleared.
    /// </summary>
    protected void lbType1_Click(object sender, EventArgs e)
    {

        lbPrice1.Style.Value = "";
        lbPrice2.Style.Value = "";
        lbPrice3.Style.Value = "";
        lbPrice4.Style.Value = "";
        lbPrice5.Style.Value = "";
        lbPrice6.Style.Value = "";
        lbPrice7.Style.Value = "";
        lbPrice8.Style.Value = "";
        lbType1.Style.Value = "";
        lbType2.Style.Value = "";
        lbType3.Style.Value = "";
        lbType4.Style.Value = "";

        (sender as LinkButton).Style.Value = "background-color:" + Session["SkinColor"] + ";padding: 3 5 1 5;color:#FFF;";
        switch ((sender as LinkButton).Text)
        {
            case "所有商品":
                // Redirecting to the bare page drops every filter. Response.Redirect ends the
                // response, so the lines below do not run for this case.
                Response.Redirect("Product2.aspx");
                break;
            case "推荐商品":
                Str = " 推荐 And ";
                break;
            case "促销商品":
                Str = " 促销 And ";
                break;
            case "新品上架":
                Str = " 新品 And ";
                break;
        }

        // Text that matches no case leaves Str empty, which clears the type filter.
        lbType1.ToolTip = Str;
        AspNetPager.CurrentPageIndex = 1;
        GetInfo();
    }
    #endregion

    #region 获取价格
    /// <summary>
    /// Priority order: the demo client gets the list price, then a positive client-specific price
    /// (HyPrice) wins. With no discount the member-level price is used unless it is 0, in which
    /// case the list price is used. With a discount the list price is multiplied by it, for example
    /// Price "50" at 0.8 gives "40".
    /// </summary>
    public string GetPrice(string Price, string HyPrice1, string HyPrice2, string HyPrice3, string HyPrice4, string HyPrice5, string HyPrice6, string HyPrice)
    {
        if (Session["ShopClientID"].ToString() == DemoID)
            return Price;
        else
        {
            if (StrToFloat(HyPrice) > 0)
                return HyPrice;

            if (StrToFloat(Session["销售折扣"], 1) == 1)
            {
                switch (Session["会员等级ID"].ToString())
                {
                    case "1":
                        if (StrToFloat(HyPrice1) == 0)
                            return Price;
                        else
                            return HyPrice1;
                    case "2":
                        if (StrToFloat(HyPrice2) == 0)
                            return Price;
                        else
                            return HyPrice2;
                    case "3":
                        if (StrToFloat(HyPrice3) == 0)
                            return Price;
                        else
                            return HyPrice3;
                    case "4":
                        if (StrToFloat(HyPrice4) == 0)
                            return Price;
                        else
                            return HyPrice4;
                    case "5":
                        if (StrToFloat(HyPrice5) == 0)
                            return Price;
                        else
                            return HyPrice5;
                    case "6":
                        if (StrToFloat(HyPrice6) == 0)
                            return Price;
                        else
                            return HyPrice6;
                    default:
                        return Price;
                }
            }
            else
                return (StrToFloat(Price) * StrToFloat(Session["销售折扣"].ToString(), 1)).ToString();
        }
    }
    #endregion

    #region 数据绑定时,增加文本项
    /// <summary>
    /// ToolTip holds the quantity step, DataTextField holds the unit and ValidationGroup holds the
    /// quantity already in the cart. A step of 6 with unit 箱 gives items 6箱 to 60箱 with values 6 to
    /// 60.
    /// </summary>
    protected void OrderList_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        DropDownList ddlCount = e.Item.Controls[0].FindControl("ddlSn") as DropDownList;
        for (int i = 1; i <= 10; i++)
        {
            int a = i * StrToInt(ddlCount.ToolTip);
            ddlCount.Items.Add(new ListItem(a.ToString() + ddlCount.DataTextField, a.ToString()));
        }
        // A cart quantity of 10 or less is selected by value among the multiples. A larger one is
        // inserted as a new first item. Red text marks products already in the cart.
        if (StrToFloat(ddlCount.ValidationGroup) > 0)
        {
            if (StrToFloat(ddlCount.ValidationGroup) <= 10)
                ddlCount.SelectedValue = ddlCount.ValidationGroup;
            else
                ddlCount.Items.Insert(0, new ListItem(ddlCount.ValidationGroup + ddlCount.DataTextField, ddlCount.ValidationGroup));
            ddlCount.ForeColor = Color.Red;
        }
    }
    #endregion

    #region 从购物车移除产品
    /// <summary>
    /// CommandName carries the 购物车 row ID. GetInfo rebinds afterwards so the list and the totals
    /// drop the item.
    /// </summary>
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        String MyCommID = (sender as ImageButton).CommandName;
        int MyIndex = StrToInt((sender as ImageButton).CssClass);

        RunSql("Delete From 购物车 Where ID=" + MyCommID);

        GetInfo();
    }
    #endregion

    /// <summary>
    /// Returns the cart quantity when it is positive, and otherwise 起订量 with 1 as the fallback
    /// argument.
    /// </summary>
    public string GetCartSn(string MySn, string MyQdl)
    {
        if (StrToFloat(MySn) > 0)
            return MySn;
        else
            return StrToFloat(MyQdl, 1).ToString();
    }

    /// <summary>
    /// Red marks a product that already has a positive cart quantity.
    /// </summary>
    public string GetColor(string MySn)
    {
        if (StrToFloat(MySn) > 0)
            return "#E80000";
        else
            return "#000000";
    }

    #region 获取价格区间
    /// <summary>
    /// Session["价格区间"] must split on '|' into at least six boundaries, or indexing throws. For
    /// example, "50|100|200|500|1000|2000" gives "50元以下", "50-100元" through "2000元以上". The tooltips
    /// hold each link's upper bound, which lbPrice1_Click reads.
    /// </summary>
    protected void GetJgQj()
    {
        String MyJgQj = Session["价格区间"].ToString();
        string[] myStr = MyJgQj.Split(Convert.ToChar("|"));

        lbPrice2.Text = myStr[0] + "元以下";
        lbPrice3.Text = myStr[0] + "-" + myStr[1] + "元";
        lbPrice4.Text = myStr[1] + "-" + myStr[2] + "元";
        lbPrice5.Text = myStr[2] + "-" + myStr[3] + "元";
        lbPrice6.Text = myStr[3] + "-" + myStr[4] + "元";
        lbPrice7.Text = myStr[4] + "-" + myStr[5] + "元";
        lbPrice8.Text = myStr[5] + "元以上";

        lbPrice2.ToolTip = myStr[0];
        lbPrice3.ToolTip = myStr[1];
        lbPrice4.ToolTip = myStr[2];
        lbPrice5.ToolTip = myStr[3];
        lbPrice6.ToolTip = myStr[4];
        lbPrice7.ToolTip = myStr[5];
        lbPrice8.ToolTip = myStr[5];

        // A Type query value presets the type clause in lbType1.ToolTip and highlights the
        // matching link in a fixed colour.
        String MyType = Request["Type"];
        if (MyType != null)
        {
            switch (MyType)
            {
                case "推荐":
                    lbType1.ToolTip = " 推荐 And ";
                    lbType2.Style.Value = "background-color: #B91313;padding: 3 5 1 5;color:#FFF;";
                    break;
                case "促销":
                    lbType1.ToolTip = " 促销 And ";
                    lbType3.Style.Value = "background-color: #B91313;padding: 3 5 1 5;color:#FFF;";
                    break;
                case "新品":
                    lbType1.ToolTip = " 新品 And ";
                    lbType4.Style.Value = "background-color: #B91313;padding: 3 5 1 5;color:#FFF;";
                    break;
            }
        }

    }
    #endregion

    /// <summary>
    /// Only reloads the cart totals. The product list is not rebound.
    /// </summary>
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        DataRow MyRow = RunDataRow("Select Sum(数量),Sum(合计金额) From 购物车 Where 客户ID=" + Session["ShopClientID"]);
        lbSnCount.Text = StrToFloat(MyRow[0].ToString(), 0).ToString();
        lbMoneyOK.Text = StrToFloat(MyRow[1].ToString(), 0).ToString("c").Replace("¥", "");
    }

    #region 分页事件
    protected void AspNetPager_PageChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
    #endregion

    #region 加入购物车事件
    /// <summary>
    /// Members whose 会员状态 is "1" cannot order.
    /// </summary>
    protected void buttBuy_Click(object sender, EventArgs e)
    {
        if (Session["会员状态"].ToString() == "1")
        {
            lbErr.Text = "会员处于锁定/待审核状态,不能订购产品！";
            return;
        }
        else
            lbErr.Text = "";

        // CommandName is the product ID. CssClass is the row's index in OrderList.Items, which
        // must match its position on the page that is currently bound.
        String MyCommID = (sender as LinkButton).CommandName;
        int MyIndex = StrToInt((sender as LinkButton).CssClass);

        TextBox txtSn = OrderList.Items[MyIndex].Controls[0].FindControl("tbSn") as TextBox;
        DropDownList ddlSn = OrderList.Items[MyIndex].Controls[0].FindControl("ddlSn") as DropDownList;
        Label lbPrice = OrderList.Items[MyIndex].Controls[0].FindControl("lbPrice") as Label;
        String MySn = txtSn.Text.Trim();
        // The price saved is the one shown in the row's label, which GetPrice produced, not a
        // price read from 商品库存.
        float MyPrice = StrToFloat(lbPrice.Text, 0);
        if (StrToFloat(MySn) > 0)
        {
            DataRow myRow = RunDataRow("Select 库存数,限购数量,起订量,计量单位 From S_商品库存 Where ID=" + MyCommID);

            // The limits are checked only for a positive quantity. A 限购数量 of 0 means no upper
            // limit. A quantity below 起订量 is refused.
            if (StrToFloat(myRow["限购数量"]) > 0 && StrToFloat(MySn) > StrToFloat(myRow["限购数量"]))
            {
                System.Web.UI.ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品最大限购" + myRow["限购数量"] + myRow["计量单位"] + "，无法订购！');", true);
                return;
            }

            if (StrToFloat(MySn) < StrToFloat(myRow["起订量"]))
            {
                System.Web.UI.ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品最低起订量" + myRow["起订量"] + myRow["计量单位"] + "，订购数不足！');", true);
                return;
            }
        }

        // The line total is quantity × shown price, for example 3 × 12.5 = 37.5.
        float MyMoneyPrice = (StrToFloat(MySn) * MyPrice);
        // A quantity of zero or less removes the product from this client's cart. Otherwise the
        // existing row is updated, or a new one is inserted.
        if (StrToFloat(MySn) <= 0)
        {
            RunSql("Delete From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyCommID);
        }
        else
        {
            if (RunDataTrue("Select * From 购物车 Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyCommID))
            {
                RunSql("Update 购物车 Set 数量=" + StrToFloat(MySn) + ",价格=" + MyPrice + ",合计金额=" + MyMoneyPrice + " Where 客户ID=" + Session["ShopClientID"] + " And 产品ID=" + MyCommID);
            }
            else
            {
                RunSql("Insert Into 购物车 (客户ID,产品ID,数量,价格,合计金额) values (" + Session["ShopClientID"] + "," + MyCommID + "," + StrToFloat(MySn) + "," + MyPrice + "," + MyMoneyPrice + ")");
            }
        }

        // The same message appears after a removal as after an add. GetInfo then rebinds the list
        // and the totals.
        System.Web.UI.ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('已加入购物车！');", true);
        GetInfo();
    }
    #endregion
}
