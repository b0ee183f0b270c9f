/*
 * Lists stock rows from S_商品库存 in a paged grid, filtered by keywords, warehouse, brand, supplier,
 * stock condition and an optional category Code, with the user's warehouse rights applied on top.
 * Three handlers build the same filter clause: GetInfo, the Excel export and the purchase-list
 * handler. In each, every filter fragment ends in "And", and a fixed closing condition finishes
 * the WHERE clause. The sort field and direction live in ViewState and must be set before GetInfo
 * runs. A category tree is built once per session from an XML file as dTree script calls and
 * cached in Session. Other handlers delete products, toggle 上架, recompute 预订数量 and 虚拟库存, or
 * redirect to other pages.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
using System.Text;

public partial class Product_KcBj2 : FunClass
{
    /// <summary>
    /// Holds the tree script for this request, filled either by GetTree or by appending the copy
    /// cached in Session.
    /// </summary>
    public StringBuilder MyTree = new StringBuilder("");

    protected void Page_Load(object sender, EventArgs e)
    {
        // Both checks run before any data is read, on postbacks too.
        ChkBraveroLogin();
        UserAuthorized("库存查看");

        if (!IsPostBack)
        {
            // ibEdit_Click sends Key back through Edit.aspx, so returning from an edit restores
            // the search box.
            if (Request["Key"] != null && Request["Key"] != "")
            {
                tbKey.Text = Request["Key"];
            }

            // GvData_Sorting compares the direction with " DESC", so this default " Asc" switches
            // to " DESC" on the first click of the same column.
            ViewState["SortOrder"] = "虚拟库存";
            ViewState["OrderDire"] = " Asc";
            // GetGroup must run first, because it restores the remembered warehouse into ddlCk and
            // GetInfo reads that selection.
            GetGroup();
            GetInfo();
        }
        // GetTree stores the StringBuilder itself in Session; later requests append its text
        // rather than reading the XML again.
        if (Session["MyTree"] == null)
        {
            GetTree();
        }
        else
        {
            MyTree.Append(Session["MyTree"]);
        }
    }

    //绑定数据
    protected void GetInfo()
    {
        string strSql = "";
        string strWhere = "";

        //关键字查询，多条件查询
        if (tbKey.Text.Trim() != "")
        {
            // Splits on single spaces. Repeated spaces give empty entries, which are skipped. Each
            // keyword must match one of four columns, and keywords are ANDed, so "ab cd" needs
            // both to match.
            string[] arrKey = tbKey.Text.Trim().Split(Convert.ToChar(" "));
            foreach (string key in arrKey)
            {
                if (key != "")
                {
                    strWhere = strWhere + " ((商品编号 like ('%" + SqlText(key) + "%')) or (商品名称 like ('%" + SqlText(key) + "%')) or (规格 like ('%" + SqlText(key) + "%')) or (拼音 like ('%" + SqlText(key) + "%'))) And";
                }

            }
        }

        // Index 0 is the "all" entry, so only a real choice adds a filter.
        if (ddlCk.SelectedIndex > 0)
        {
            strWhere = strWhere + " 仓库='" + SqlText(ddlCk.SelectedValue) + "' And";
        }
        if (ddlPp.SelectedIndex > 0)
        {
            strWhere = strWhere + " 品牌='" + SqlText(ddlPp.SelectedValue) + "' And";
        }
        // The supplier is matched exactly and untrimmed. Its trailing space after "And" is
        // harmless.
        if (tbCo.Text != "")
        {
            strWhere = strWhere + " 供应商='" + SqlText(tbCo.Text) + "' And ";
        }
        if (ddlType.SelectedIndex > 0)
        {
            switch (ddlType.SelectedValue)
            {
                case "低于库存下限":
                    strWhere = strWhere + " 虚拟库存<库存下限 And";
                    break;
                case "有预订货商品":
                    strWhere = strWhere + " 预订数量>0 And";
                    break;
            }
        }

        // The closing "ID<>0" or the category test completes the last "And". With no filters the
        // WHERE clause is just "ID<>0". Only the uncategorised list is capped at 1000 rows.
        if (Request.QueryString["Code"] == null)
        {
            //点击对应的表头排序，用ViewState记住排序字段和升降序
            strSql = "Select Top 1000 ID,缩略图,图片,商品编号,商品名称,规格,库存数,计量单位,仓库,库存下限,预订数量,虚拟库存,供应商 From S_商品库存 Where " + strWhere + " ID<>0 Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else
        {
            //按类别查询
            strSql = "Select ID,缩略图,图片,商品编号,商品名称,规格,库存数,计量单位,仓库,库存下限,预订数量,虚拟库存,供应商 From S_商品库存 Where " + strWhere + " InStr(1,LCase(商品类别),LCase('|" + SqlText(Request.QueryString["Code"]) + "'),0)<>0 Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }


        //没有权限查看所有仓库的配置，则只显示有权限的仓库对应的商品
        if (!Convert.ToBoolean(Session["AllCK"]))
        {
            // Inserts the warehouse restriction right after the WHERE keyword. A UserCK of "A,B"
            // becomes 仓库 in ('A','B'), and a missing list becomes in ('0').
            if (Session["UserCK"] == null)
            {
                strSql = strSql.Replace("Where", "Where 仓库 in ('0') And ");
            }
            else
            {
                strSql = strSql.Replace("Where", "Where 仓库 in ('" + Session["UserCK"].ToString().Replace(",", "','") + "') And ");
            }

        }

        if (Request["Page"] != null)
        {
            // The page number arrives from the URL, for example when Edit.aspx sends the user
            // back.
            this.MyPage.SetCurPage(StrToInt(Request["Page"]));
        }
        //翻页控件，先设置查询语句，总记录数会根据查询语句自动设置，计算后设置GvData的数据源
        MyPage.Total=1;//避免SetCurPage调用OnPageChange调用GetInfo另外翻页控件中total默认设置为5，导致反复调用3次。2017.12.29
        // The paging control takes the finished list query, including the warehouse restriction.
        MyPage.Query = strSql;

        //查询数量、库存金额，带Top 1000会不准确
        if (Request.QueryString["Code"] == null)
        {
            // Turns the list query into an aggregate over all matches, with Top 1000 removed.
            // These search strings must match the select lists above character for character, or
            // Replace does nothing.
            strSql = strSql.Replace("Top 1000 ID,缩略图,图片,商品编号,商品名称,规格,库存数,计量单位,仓库,库存下限,预订数量,虚拟库存,供应商", "Count(ID),Sum(库存数),Sum(库存数*成本价格) As 合计成本");
        }
        else
        {
            strSql = strSql.Replace("ID,缩略图,图片,商品编号,商品名称,规格,库存数,计量单位,仓库,库存下限,预订数量,虚拟库存,供应商", "Count(ID),Sum(库存数),Sum(库存数*成本价格) As 合计成本");
        }
        //查询统计语句里“Order By”部分删除
        strSql = strSql.Replace("Order By " + ViewState["SortOrder"] + ViewState["OrderDire"], "");
        DataRow myRecord = RunDataRow(strSql);
        // Only the first column, the count, is shown.
        lbCount.Text = myRecord[0].ToString();
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }




    /// <summary>
    /// Every node gets the next id from one counter across all three levels. pid becomes the
    /// current top node's id at its first child, and pid2 becomes the current second-level node's
    /// id at its first child. Both are reset afterwards. For example, A gets id1; its child B gets
    /// id2 with parent 1; B's child D gets id3 with parent 2; A's next child C gets id4 with parent
    /// 1.
    /// </summary>
    private void GetTree()
    {
        int id = 0;
        int pid = 0;
        int pid2 = 0;

        MyTree.Append("<script type='text/javascript'>");
        MyTree.Append("d = new dTree('d');");

        // Node 0 with parent -1 is the root. Every top-level category hangs under it because pid
        // is 0 at that point.
        MyTree.Append("d.add(0,-1,'所有商品','?','../www.bravero.co/01/29.gif');");

        //虚拟主机读取不了Access数据库，只能读xml，获取指定的xml文档

        //应当能通过引伸类方法读取Request.PhysicalApplicationPath物理路径
        
        string file = Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml";

        XmlDocument xmldoc = new XmlDocument();
        //载入xml文件
        xmldoc.Load(file);
        XmlNode Hardware = xmldoc.SelectSingleNode("Hardware");

        //所选节点的所有子节点列表，注意有可能有子元素的下级元素也有子元素，有两个以上级数的要用递归算法	
        XmlNodeList rootList = Hardware.ChildNodes;
        // Only three levels below Hardware are read, and every child node is cast to XmlElement.
        foreach (XmlNode root in rootList)
        {
            XmlElement xe = (XmlElement)root;


            id++;
            // Each link is ?Code=Value, which GetInfo then reads as the category filter.
            MyTree.Append("d.add(" + id + "," + pid + ",'" + xe.GetAttribute("Text") + "','?Code=" + xe.GetAttribute("Value") + "');");


            XmlNodeList nodeList = xe.ChildNodes;
            foreach (XmlNode CurrXmlNode in nodeList)
            {
                XmlElement xe1 = (XmlElement)CurrXmlNode;

                if (pid == 0)
                {
                    pid = id;
                }
                id++;

                MyTree.Append("d.add(" + id + "," + pid + ",'" + xe1.GetAttribute("Text") + "','?Code=" + xe1.GetAttribute("Value") + "');");
                XmlNodeList nodelis = xe1.ChildNodes;

                foreach (XmlNode txx in nodelis)
                {
                    XmlElement xlm = (XmlElement)txx;

                    if (pid2 == 0)//用第二个节点判断，其它判断不用if结构
                    {
                        pid2 = id;
                    }

                    id++;

                    MyTree.Append("d.add(" + id + "," + pid2 + ",'" + xlm.GetAttribute("Text") + "','?Code=" + xlm.GetAttribute("Value") + "');");
                }
                pid2 = 0;
            }
            pid = 0;

        }

        MyTree.Append("document.write(d);");
        //树形菜单带字母排序，也可以单独放菜单，不带排序也可以
        if (MyTree.Length <= 1000)
        {
            MyTree.Append("d.openAll();");
        }
        MyTree.Append("</script>");

        Session["MyTree"] = MyTree;
    }

    //批量删除
    protected void Button4_Click(object sender, EventArgs e)
    {
        //授权码验证

        string url = "";
        string cCode = "";
        if (Request.Url.Query == "")
        {
            url = Request.Url.ToString().Replace("http://", "").ToLower();
        }
        else
        {
            url = Request.Url.ToString().Replace("http://", "").Replace(Request.Url.Query, "").ToLower();
        }


        cCode = Encrypt(url, "YOUR_KEY");


        if (Session["TextKey"] == null)
        {
            // The key list is loaded on demand.
            GetTextKey();
        }


        if (Session["TextKey"].ToString().IndexOf(cCode) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }

        if (!UserAuthorizedBool("库存删除"))
        {
            MsgBox("没有使用权限！");
            return;
        }
        string strSql;
        bool IsDel = false;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // The product ID is carried in the checkbox's CssClass, in cell 10 of each row.
            CheckBox chk = (CheckBox)GvData.Rows[i].Cells[10].FindControl("chkDelete");
            if (chk.Checked == true)
            {
                strSql = "Select 图片,缩略图,上架 From S_商品库存 Where ID=" + chk.CssClass.ToString();
                DataRow drFiles = RunDataRow(strSql);
                // Image files are removed only for products with 上架 set whose image path is longer
                // than 20 characters.
                if (Convert.ToBoolean(drFiles["上架"].ToString()) && drFiles["图片"].ToString().Length > 20)
                {
                    DeleteFile("../" + drFiles["图片"].ToString());
                    DeleteFile("../" + drFiles["缩略图"].ToString());
                }
                // The product row, its special prices (CommID) and its cart entries are all
                // removed for the same ID.
                strSql = "Delete From S_商品库存 Where ID=" + chk.CssClass.ToString();
                RunSql(strSql);
                strSql = "Delete From S_商品指定价 Where CommID=" + chk.CssClass.ToString();
                RunSql(strSql);
                strSql = "Delete From 购物车 Where 产品ID=" + chk.CssClass.ToString();
                RunSql(strSql);
                IsDel = true;
            }
        }
        if (IsDel == true)
        {
            // The grid is re-queried only if at least one row was deleted.
            GetInfo();
        }
    }

    //绑定仓库选择框
    protected void GetGroup()
    {
        GetUserCK(ddlCk, 0);
        // Restores the warehouse chosen earlier, which ddlCk_SelectedIndexChanged keeps in
        // Session.
        if (Session["仓库"] != null)
        {
            ddlCk.SelectedValue = Session["仓库"].ToString();
        }

        //仓库往来户下拉框数据绑定，每次点击修改后会删除保存的Session，避免每次都要从数据库中读数据
        string strSql = "";
        // The brand table is queried once per session. Both branches then bind it the same way.
        if (Session["PpTable"] == null)
        {
            strSql = "Select 品牌 From S_商品库存 Where 品牌<>'' Group By 品牌 Order By 品牌";
            Session["PpTable"] = RunDataTable(strSql);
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
        // Added after DataBind, which replaces the items. This puts "all brands" at index 0, which
        // the filters treat as no choice.
        ddlPp.Items.Insert(0, new ListItem("-所有品牌-"));

    }


    protected void Button1_Click(object sender, EventArgs e)
    {
        GetInfo();
        tbKey.Focus();
    }

    //表头排序
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string Field = e.SortExpression;
        bool isColumn = false;
        // Only sort expressions that belong to a grid column are accepted. ViewState["SortOrder"]
        // is joined into the SQL text.
        foreach (DataControlField column in GvData.Columns)
        {
            if (!String.IsNullOrEmpty(column.SortExpression) && column.SortExpression == Field)
            {
                isColumn = true;
                break;
            }
        }
        if (!isColumn)
        {
            return;
        }
        // Clicking the same column flips the direction. A new column keeps the current direction,
        // so after sorting one column descending, the next column also starts descending.
        if (ViewState["SortOrder"].ToString() == Field)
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
        // Convert.ToBoolean returns false for a missing Session value, so the photo and cost
        // columns stay hidden until the flags are set.
        e.Row.Cells[1].Visible = Convert.ToBoolean(Session["ShowPhoto"]);
        e.Row.Cells[6].Visible = Convert.ToBoolean(Session["ShowCpjg"]);
    }

    protected void ddlCk_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (ddlCk.SelectedIndex == 0)
        {
            // Clearing the Session entry stops GetGroup from restoring an old warehouse.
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
            // Shows the empty-result message only when the grid has no rows.
            lbError.Visible = true;
        }
        else
        {
            lbError.Visible = false;
        }
    }
    protected void LinkButton7_Click(object sender, EventArgs e)
    {

        if (!UserAuthorizedBool("库存导出"))
        {
            MsgBox("没有使用权限！");
            return;
        }
        //和查询代码相同
        string strWhere = "";
        //关键字查询，多条件查询
        if (tbKey.Text.Trim() != "")
        {
            string[] arrKey = tbKey.Text.Trim().Split(Convert.ToChar(" "));
            foreach (string key in arrKey)
            {
                if (key != "")
                {
                    strWhere = strWhere + " ((商品编号 like ('%" + SqlText(key) + "%')) or (商品名称 like ('%" + SqlText(key) + "%')) or (规格 like ('%" + SqlText(key) + "%')) or (拼音 like ('%" + SqlText(key) + "%'))) And";
                }
            }
        }

        if (ddlCk.SelectedIndex > 0)
        {
            strWhere = strWhere + " 仓库='" + SqlText(ddlCk.SelectedValue) + "' And";
        }
        if (ddlPp.SelectedIndex > 0)
        {
            strWhere = strWhere + " 品牌='" + SqlText(ddlPp.SelectedValue) + "' And";
        }
        if (tbCo.Text != "")
        {
            strWhere = strWhere + " 供应商='" + SqlText(tbCo.Text) + "' And ";
        }
        if (ddlType.SelectedIndex > 0)
        {
            switch (ddlType.SelectedValue)
            {
                case "低于库存下限":
                    strWhere = strWhere + " 虚拟库存<库存下限 And";
                    break;
                case "有预订货商品":
                    strWhere = strWhere + " 预订数量>0 And";
                    break;
            }
        }

        string strSql = "";
        if (Request.QueryString["Code"] == null)
        {
            // Same filters as GetInfo, but with no row cap, a fixed sort order and a subquery that
            // looks up the category name where '|'+编号 equals 商品类别 exactly.
            strSql = "Select 商品编号,商品名称,规格,计量单位,品牌,销售价格,仓库,库存数,预订数量,虚拟库存,库存下限,供应商,(Select 类别名称 From A_商品类别 Where '|'+编号=商品类别) As 商品分类 From S_商品库存 Where " + strWhere + " ID<>0 Order By 虚拟库存 Asc,商品类别,品牌,商品编号";
        }
        else
        {
            strSql = "Select 商品编号,商品名称,规格,计量单位,品牌,销售价格,仓库,库存数,预订数量,虚拟库存,库存下限,供应商,(Select 类别名称 From A_商品类别 Where '|'+编号=商品类别) As 商品分类 From S_商品库存 Where " + strWhere + " InStr(1,LCase(商品类别),LCase('|" + SqlText(Request.QueryString["Code"]) + "'),0)<>0 Order By 虚拟库存 Asc,商品类别,品牌,商品编号";
        }

        //没有权限查看所有仓库的配置，则只导出有权限的仓库对应的商品
        if (!Convert.ToBoolean(Session["AllCK"]))
        {
            if (Session["UserCK"] == null)
            {
                // The replace targets "From S_商品库存 Where" so that the subquery's own Where is left
                // untouched.
                strSql = strSql.Replace("From S_商品库存 Where", "From S_商品库存 Where 仓库 in ('0') And ");
            }
            else
            {
                strSql = strSql.Replace("From S_商品库存 Where", "From S_商品库存 Where 仓库 in ('" + Session["UserCK"].ToString().Replace(",", "','") + "') And ");
            }
        }

        DataTable myData = RunDataTable(strSql);
        // The file name is the Fun_CoTitle prefix followed by a fixed title.
        DataTableToExcel(myData, Fun_CoTitle + "虚拟库存预警");


    }


    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    //转进货单
    protected void LinkButton8_Click(object sender, EventArgs e)
    {
        //检查前台
        if (tbCo.Text == "")
        {
            MsgBox("未选择供应商！");
            tbCo.Focus();
            return;
        }
        if (ddlCk.SelectedIndex == 0)
        {
            MsgBox("未选择仓库！");
            ddlCk.Focus();
            return;
        }
        string strWhere = "";
        if (ddlCk.SelectedIndex > 0)
        {
            strWhere = strWhere + " 仓库='" + SqlText(ddlCk.SelectedValue) + "' And";
        }
        if (ddlPp.SelectedIndex > 0)
        {
            strWhere = strWhere + " 品牌='" + SqlText(ddlPp.SelectedValue) + "' And";
        }
        if (tbCo.Text != "")
        {
            strWhere = strWhere + " 供应商='" + SqlText(tbCo.Text) + "' And ";
        }
        if (ddlType.SelectedIndex > 0)
        {
            switch (ddlType.SelectedValue)
            {
                case "低于库存下限":
                    strWhere = strWhere + " 虚拟库存<库存下限 And";
                    break;
                case "有预订货商品":
                    strWhere = strWhere + " 预订数量>0 And";
                    break;
            }
        }

        string strSql = "";
        // Only products with negative 虚拟库存 are listed; that is, the reserved quantity exceeds the
        // stock.
        strSql = "Select 商品编号,商品名称,规格,计量单位,品牌,成本价格,仓库,库存数,预订数量,虚拟库存 From S_商品库存 Where " + strWhere + " ID<>0 And 虚拟库存<0 Order By 虚拟库存 Asc,商品类别,品牌,商品编号";
        DataTable myTable = RunDataTable(strSql);
        //每次操作前先清空订购单明细残留记录
        strSql = "Delete From T_进货明细 Where 经手人='" + Session["UserName"] + "'";
        RunSql(strSql);
        //绑定到明细表，方便后续修改
        foreach (DataRow drContent in myTable.Rows)
        {
            // ID=0 returns no rows. It is read only to get the table's columns for NewRow, and the
            // same SQL then drives the adapter insert.
            strSql = "Select * From T_进货明细 Where ID=0";
            DataRow drCurrent = RunDataTable(strSql).NewRow();
            drCurrent["仓库"] = drContent["仓库"].ToString();
            drCurrent["商品编号"] = drContent["商品编号"].ToString();
            // The quantity is the shortage with the minus sign removed, so -5 becomes 5.
            drCurrent["数量"] = drContent["虚拟库存"].ToString().Replace("-", "");
            drCurrent["经手人"] = Session["UserName"];
            drCurrent["商品名称"] = drContent["商品名称"].ToString();
            drCurrent["规格"] = drContent["规格"].ToString();
            drCurrent["单位"] = drContent["计量单位"].ToString();
            drCurrent["进货价"] = drContent["成本价格"].ToString();
            // The line total is cost times quantity, and unparsable values count as 0. A cost of
            // 12.5 with 虚拟库存 -5 gives 62.5.
            drCurrent["合计"] = StrToFloat(drContent["成本价格"].ToString(), 0) * StrToFloat(drContent["虚拟库存"].ToString().Replace("-", ""), 0);

            RunDataAdapterInsert(strSql, drCurrent);
        }

        // The supplier is URL-encoded and then escaped for the JavaScript string that opens
        // SellToBuy.aspx.
        ScriptManager.RegisterStartupScript(this, GetType(), "ok", "openwin('SellToBuy.aspx?Co=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(tbCo.Text)) + "','680','468');", true);
    }
    //更新预订数量和虚拟库存
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        //首先清空预订数量，虚拟库存从库存数算起
        RunSql("Update S_商品库存 Set 预订数量=0,虚拟库存=库存数");
        // The reset must come first. Products without open orders (State=0) get no update below,
        // so they must already show 预订数量 0 and 虚拟库存 equal to 库存数.
        DataTable myTable = RunDataTable("Select 仓库,商品编号,Sum(数量) As 订单数量 From S_订购单_明细 Where State=0 Group By 仓库,商品编号");
        foreach (DataRow drRow in myTable.Rows)
        {
            // With 库存数 10 and open orders of 3 and 4 for one warehouse and product, 预订数量 becomes 7
            // and 虚拟库存 becomes 3.
            RunSql("Update S_商品库存 Set 预订数量=" + drRow["订单数量"] + ",虚拟库存=库存数-" + drRow["订单数量"] + " Where 仓库='" + SqlText(drRow["仓库"].ToString()) + "' And 商品编号='" + SqlText(drRow["商品编号"].ToString()) + "'");
        }
        MsgBox("批量更新虚拟库存完成！");

        GetInfo();
    }


    /// <summary>
    /// These handlers only redirect to related stock pages.
    /// </summary>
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
    protected void lbState_Click(object sender, EventArgs e)
    {
        // CommandName holds the current 上架 state. A listed product is taken off and removed from
        // every cart; an unlisted one is put back on.
        if (Convert.ToBoolean(((LinkButton)sender).CommandName))
        {
            RunSql("Update S_商品库存 Set 上架=false Where ID=" + ((LinkButton)sender).CommandArgument);
            //有誰在購物車中還有放這個商品,讀取後一併刪除
            RunSql("Delete From 购物车 Where 产品ID=" + ((LinkButton)sender).CommandArgument);
        }
        else
        {
            RunSql("Update S_商品库存 Set 上架=true Where ID=" + ((LinkButton)sender).CommandArgument);
        }
        GetInfo();
    }
    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        // Passes the page, category and keywords so that this page restores the same view on
        // return.
        Response.Redirect("Edit.aspx?ID=" + ((ImageButton)sender).CommandName + "&Page=" + MyPage.CurPage + "&Code=" + Request.QueryString["Code"] + "&Key=" + tbKey.Text.Trim());
    }
    protected void LinkButton13_Click(object sender, EventArgs e)
    {
        Response.Redirect("CommUpdate.aspx");
    }

    //SQL字符串中的单引号转义
    private static string SqlText(string value)
    {
        if (value == null)
        {
            return value;
        }
        return value.Replace("'", "''");
    }
}
