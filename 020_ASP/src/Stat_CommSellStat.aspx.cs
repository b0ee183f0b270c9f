/*
 * Builds a per-product sales statistics page. After a URL licence check and a permission check, it
 * fills the handler and warehouse filters, restores the date range from session and runs GetInfo.
 * GetInfo builds an Access-style grouped query over sales detail rows, totals quantity, sales and
 * cost into labels, and hands the SQL to MyPage. GvData_RowDataBound fills the margin and quantity
 * cells for rows on the current page. LinkButton7_Click rebuilds the same query for an Excel
 * export, and GetTree turns ProdTree.xml into a dTree script, cached in session, whose links pass
 * a Code filter back to this page.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml;

public partial class Stat_CommSellStat : FunClass
{
    /// <summary>
    /// Script text for the product category tree, rebuilt by GetTree or appended from
    /// Session["MyTree"] on every request, postbacks included.
    /// </summary>
    public StringBuilder MyTree = new StringBuilder("");

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!Page.IsPostBack)
        {
            #region 判断是否授权
            string LocalUrl = "";
            if (Request.Url.Query == "")
            {
                LocalUrl = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "YOUR_KEY");
            }
            else
            {
                // The query is URL-decoded before removal, so it is stripped only when its decoded
                // form matches the text in Request.Url.ToString().
                LocalUrl = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "YOUR_KEY");
            }

            if (Session["TextKey"] == null)
            {
                GetTextKey();
            }

            if (Session["TextKey"].ToString().IndexOf(LocalUrl) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                Response.End();
            }
            #endregion

            UserAuthorized("产品销售统计");

            ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            // The placeholder sits at index 0, which is why the filters test SelectedIndex > 0.
            ddlUser.Items.Insert(0, new ListItem("--经手人--"));

            //下拉菜单中加载仓库
            GetUserCK(ddlCk, 1);

            // Dates that GetInfo saved on an earlier visit take precedence over the defaults.
            if (Session["tbBeginDate"] == null)
            {
                if (SysTrue)
                    tbBeginDate.Text = FunClass.GetDateOne();
                else
                    tbBeginDate.Text = "2011-11-01";
                tbEndDate.Text = FunClass.GetDate();
            }
            else
            {
                tbBeginDate.Text = Session["tbBeginDate"].ToString();
                tbEndDate.Text = Session["tbEndDate"].ToString();
            }

            // Co and User query values prefill the filters before the first GetInfo run.
            if (Request.QueryString["Co"] != null)
                tbCo.Text = Request.QueryString["Co"];
            if (Request.QueryString["User"] != null)
                ddlUser.SelectedValue = Request.QueryString["User"];

            GetInfo();
        }

        if (Session["MyTree"] == null)
            GetTree();
        else
            MyTree.Append(Session["MyTree"]);
    }
    /// <summary>
    /// Doubles single quotes so a value can sit inside a '...' SQL literal, e.g. a'b becomes a''b;
    /// null becomes an empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }
    /// <summary>
    /// Removes # and ' so the text fits between the # delimiters that Access SQL uses for dates;
    /// the format is not checked, e.g. "2#x" becomes "2x".
    /// </summary>
    private static string SqlDate(string value)
    {
        return value == null ? "" : value.Replace("#", "").Replace("'", "");
    }
    /// <summary>
    /// Saves the current filters to session for the next first load, builds the filter clause and
    /// query, sums the totals into labels and passes the SQL to MyPage.
    /// </summary>
    protected void GetInfo()
    {
        Session["tbBeginDate"] = tbBeginDate.Text;
        Session["tbEndDate"] = tbEndDate.Text;
        Session["tbCo"] = tbCo.Text;
        Session["ddlCk"] = ddlCk.SelectedValue;
        Session["ddlUser"] = ddlUser.SelectedValue;

        string sWhere = "";
        if (ddlUser.SelectedIndex > 0)
            sWhere = " And 经手人 = '" + SqlText(ddlUser.SelectedValue) + "'";
        if (ddlCk.SelectedIndex > 0)
            sWhere += " And 仓库 = '" + SqlText(ddlCk.SelectedValue) + "'";

        if (tbCo.Text.Trim() != "")
            sWhere += " And (客户 like ('%" + SqlText(tbCo.Text) + "%') or 商品编号 like ('%" + SqlText(tbCo.Text) + "%') or 商品名称 like ('%" + SqlText(tbCo.Text) + "%'))";

        // Code comes from tree links. InStr looks for '|' + Code inside the product's category
        // text, compared in lower case, so a category holding "|ab" matches Code=AB.
        if (Request.QueryString["Code"] != null)
            sWhere += " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlText(Request.QueryString["Code"]) + "'),0)<>0)";

        string sql = "";
        // Without AllRecord, the query keeps only rows whose handler equals Session["UserName"].
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            //全部记录──管理员、部门经理
            sql = "SELECT 商品编号,商品名称,规格,Sum(数量) As 合计数量,Sum(合计) As 销售总额,(销售总额/合计数量) As 平均售价,Sum(成本价 * 数量) As 成本总额,(销售总额-成本总额) As 利润 From S_销售单_明细 Where State=1 And 换货=False And (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) " + sWhere + " Group By 商品编号,商品名称,规格 Order By Sum(数量) Desc";
        }
        else
        {
            //仅自己录单的记录
            sql = "SELECT 商品编号,商品名称,规格,Sum(数量) As 合计数量,Sum(合计) As 销售总额,(销售总额/合计数量) As 平均售价,Sum(成本价 * 数量) As 成本总额,(销售总额-成本总额) As 利润 From S_销售单_明细 Where 经手人='" + SqlText(Convert.ToString(Session["UserName"])) + "' And 换货=False And State=1 And (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) " + sWhere + " Group By 商品编号,商品名称,规格 Order By Sum(数量) Desc";
        }

        // Column totals cover every grouped row returned, not only the page shown.
        float nCountOrderSn = 0;
        float nCountXs = 0;
        float nCountCb = 0;

        DataTable DT = RunDataTable(sql);
        foreach (DataRow dr in DT.Rows)
        {
            //获得统计数据
            nCountOrderSn += FunClass.StrToFloat(dr["合计数量"].ToString(), 0);
            nCountXs += FunClass.StrToFloat(dr["销售总额"].ToString(), 0);
            nCountCb += FunClass.StrToFloat(dr["成本总额"].ToString(), 0);
        }

        //显示统计数据
        lbOrderSn.Text = nCountOrderSn.ToString();
        lbCountXs.Text = nCountXs.ToString("F2").Replace("¥", "");
        lbCountCb.Text = nCountCb.ToString("F2").Replace("¥", "");
        // Profit is total sales minus total cost, e.g. 1200.5 − 800 gives "400.50".
        lbCountLr.Text = (nCountXs - nCountCb).ToString("F2").Replace("¥", "");

        MyPage.Total = 1;
        MyPage.Query = sql;
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        this.GetInfo();
    }
    /// <summary>
    /// Runs once per grid row. Cell indexes follow the grid layout: 1 is the product code, 5 sales
    /// total, 7 profit, 8 margin and 9 quantity.
    /// </summary>
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            //计算利润率
            string tx = e.Row.Cells[5].Text.Replace(",", "");//销售总额
            string h1 = e.Row.Cells[7].Text.Replace(",", "");//利润
            // Zero or negative profit shows 0%. Otherwise the margin is profit/sales as a whole
            // percent, e.g. 50/200 gives "25%".
            if (FunClass.StrToFloat(h1, 0) <= 0)
            {
                e.Row.Cells[8].Text = "0%";
            }
            else
            {
                e.Row.Cells[8].Text = (FunClass.StrToFloat(h1, 0) / FunClass.StrToFloat(tx, 0) * 100).ToString("F0") + "%";
            }

            //分页数量情况下，调出库存
            if (e.Row.DataItemIndex <= (GvData.PageIndex + 1) * Convert.ToInt16(Session["PageSize"]) - 1 && e.Row.DataItemIndex >= (GvData.PageIndex + 1) * Convert.ToInt16(Session["PageSize"]) - Convert.ToInt16(Session["PageSize"]))
            {
                // Sums quantity for this product across all dates, applying only the warehouse
                // filter and none of the date, handler or text filters.
                DataRow dr = RunDataRow("Select sum(数量) From S_销售单_明细 Where State=1 And 换货=False" + (ddlCk.SelectedIndex > 0 ? " And 仓库='" + SqlText(ddlCk.SelectedValue) + "'" : "") + " And 商品编号='" + SqlText(e.Row.Cells[1].Text) + "'");
                e.Row.Cells[9].Text = FunClass.StrToFloat(dr[0].ToString(), 0).ToString();
            }
        }
    }
    /// <summary>
    /// Repeats the licence check, because a postback skips the check in Page_Load.
    /// </summary>
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        #region 判断是否授权
        string LocalUrl = "";
        if (Request.Url.Query == "")
        {
            LocalUrl = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "YOUR_KEY");
        }
        else
        {
            LocalUrl = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "YOUR_KEY");
        }

        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }

        if (Session["TextKey"].ToString().IndexOf(LocalUrl) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }
        #endregion

        // Unlike GetInfo, this handler does not save the warehouse and handler choices to session.
        Session["tbBeginDate"] = tbBeginDate.Text;
        Session["tbEndDate"] = tbEndDate.Text;
        Session["tbCo"] = tbCo.Text;

        // Export needs a specific warehouse; with the placeholder selected it shows a message and
        // returns before any query runs.
        if (ddlCk.SelectedIndex == 0)
        {
            MsgBox("未选择仓库");
            ddlCk.Focus();
            return;
        }
        string sWhere = "";
        if (ddlUser.SelectedIndex > 0)
            sWhere = " And 经手人 = '" + SqlText(ddlUser.SelectedValue) + "'";
        if (ddlCk.SelectedIndex > 0)
            sWhere += " And 仓库 = '" + SqlText(ddlCk.SelectedValue) + "'";

        if (tbCo.Text.Trim() != "")
            sWhere += " And (客户 like ('%" + SqlText(tbCo.Text) + "%') or 商品编号 like ('%" + SqlText(tbCo.Text) + "%') or 商品名称 like ('%" + SqlText(tbCo.Text) + "%'))";

        if (Request.QueryString["Code"] != null)
            sWhere += " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlText(Request.QueryString["Code"]) + "'),0)<>0)";

        string sql = "";
        if (Convert.ToBoolean(Session["AllRecord"]))
        {
            //全部记录──管理员、部门经理
            sql = "SELECT 商品编号,商品名称,规格,Sum(数量) As 合计数量,Sum(合计) As 销售总额,(销售总额/合计数量) As 平均售价,Sum(成本价 * 数量) As 成本总额,(销售总额-成本总额) As 利润 From S_销售单_明细 Where State=1 And 换货=False And (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) " + sWhere + " Group By 商品编号,商品名称,规格 Order By Sum(数量) Desc";
        }
        else
        {
            //仅自己录单的记录
            sql = "SELECT 商品编号,商品名称,规格,Sum(数量) As 合计数量,Sum(合计) As 销售总额,(销售总额/合计数量) As 平均售价,Sum(成本价 * 数量) As 成本总额,(销售总额-成本总额) As 利润 From S_销售单_明细 Where 经手人='" + SqlText(Convert.ToString(Session["UserName"])) + "' And 换货=False And State=1 And (日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#) " + sWhere + " Group By 商品编号,商品名称,规格 Order By Sum(数量) Desc";
        }

        DataTable DT = RunDataTable(sql);
        // The file title joins the two date box texts around 至.
        DataTableToExcel(DT, tbBeginDate.Text + "至" + tbEndDate.Text + " 销售统计");
    }
    /// <summary>
    /// Builds a three-level tree. Top elements get parent 0, their children get the top element's
    /// id (pid2), and grandchildren get their own child's id (pid); each reset follows its loop.
    /// Example: A gets 1 (parent 0), B gets 2 (parent 1), C gets 3 (parent 2), D gets 4 (parent 1).
    /// </summary>
    private void GetTree()
    {
        int id = 0;
        int pid = 0;
        int pid2 = 0;

        MyTree.Append("<script type='text/javascript'>");
        MyTree.Append("d = new dTree('d');");
        MyTree.Append("d.add(0,-1,'所有商品','?','../www.erp.example/01/29.gif');");

        // Reads ProdTree.xml from the application's UploadFiles folder, and each child node is
        // cast to XmlElement.
        string filepath = Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml";
        XmlDocument doc = new XmlDocument();
        doc.Load(filepath);

        XmlNode node = doc.SelectSingleNode("Hardware");
        XmlNodeList RootNodes = node.ChildNodes;

        foreach (XmlNode cNode in RootNodes)
        {
            XmlElement xe = (XmlElement)cNode;
            id++;
            // Each link carries ?Code=Value, which GetInfo turns into the category filter.
            MyTree.Append("d.add(" + id + "," + pid + ",'" + xe.GetAttribute("Text") + "','?Code=" + xe.GetAttribute("Value") + "');");

            XmlNodeList childNodes = xe.ChildNodes;
            foreach (XmlNode childNode in childNodes)
            {
                XmlElement cxe = (XmlElement)childNode;

                if (pid2 == 0)
                    pid2 = id;

                id++;
                MyTree.Append("d.add(" + id + "," + pid2 + ",'" + cxe.GetAttribute("Text") + "','?Code=" + cxe.GetAttribute("Value") + "');");

                XmlNodeList child2Nodes = cxe.ChildNodes;
                foreach (XmlNode child2Node in child2Nodes)
                {
                    XmlElement c2xe = (XmlElement)child2Node;

                    if (pid == 0)
                        pid = id;

                    id++;
                    MyTree.Append("d.add(" + id + "," + pid + ",'" + c2xe.GetAttribute("Text") + "','?Code=" + c2xe.GetAttribute("Value") + "');");
                }
                pid = 0;
            }
            pid2 = 0;
        }

        MyTree.Append("document.write(d);");
        // All nodes open only when the script built so far is at most 1000 characters.
        if (MyTree.Length <= 1000)
            MyTree.Append("d.openAll();");
        MyTree.Append("</script>");
        // Cached so that later requests append the session value instead of reloading the XML.
        Session["MyTree"] = MyTree;
    }
}
