/*
 * Lets a user pick stock items from one warehouse and add them as detail lines to a purchase
 * order; the warehouse and the order number come in on the request as CK and OrderNo. The category
 * tree, the keyword search and the sort headers each build a SQL query and hand it to the MyPage
 * navigator. The pipe-separated ID list in Session["SelectCp"] carries checkbox choices across
 * pages and postbacks. RowDataBound reads that list to restore ticks, CheckedChanged edits it, and
 * Button4 adds every listed item, while each row's image button adds a single item.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Web.UI.WebControls.WebParts;
using System.Web.SessionState;

public class Product_GetBuyCommEdit2 : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected System.Web.UI.WebControls.TreeView tvTree;
    protected System.Web.UI.WebControls.Label lbChck;
    protected System.Web.UI.WebControls.TextBox tbKey;
    protected System.Web.UI.WebControls.LinkButton LinkButton2;
    protected System.Web.UI.WebControls.GridView GvData;
    protected System.Web.UI.WebControls.Button Button4;
    protected System.Web.UI.WebControls.Label lbError;
    protected usercontrol_PageNavigator MyPage;
    protected System.Web.UI.UpdatePanel UpdatePanel1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // These response settings stop the browser from caching the dialog, so each open shows
        // current stock.
        this.Response.Buffer = true;
        this.Response.Expires = -1;
        this.Response.Expires = 0;
        this.Response.CacheControl = "no-cache";

        // Runs before any setup so the first-load work below only happens after this check.
        ChkBraveroLogin();
        if (!this.IsPostBack)
        {
            // SelectCp ends with a trailing pipe, e.g. "12|34|", which splits into three parts;
            // the count shown is therefore length minus one, 2 here, and an empty string gives 0.
            string[] tmp_sj = Session["SelectCp"].ToString().Split(Convert.ToChar("|"));
            Button4.Text = "添加已选(" + (tmp_sj.Length - 1).ToString() + ")";    //设置按钮上的数字
            tbKey.Attributes["onkeypress"] = "if(window.event.keyCode == 13){document.all('LinkButton2').click();return false;} ";   //搜索框文本回车 连接单击
            // The warehouse name is stored HTML-encoded in the label, and each query HtmlDecodes
            // it back before escaping it for SQL.
            lbChck.Text = Server.HtmlEncode(Request["CK"].ToString()); //窗口传过来的仓库名
            ViewState["SortOrder"] = "商品编号";      //排序字段
            ViewState["OrderDire"] = " DESC"; //排序升降
            GetTree();
            GetInfo();  //获取数据
        }
    }
    
    /// <summary>
    /// 转义SQL字符串中的单引号
    /// </summary>
    private static string SqlText(object value)
    {
        // Doubles each single quote so a value can sit inside a quoted SQL literal; null becomes
        // an empty literal.
        return value == null ? "" : value.ToString().Replace("'", "''");
    }
    
    /// <summary>
    /// 获取数据 根据树的查询
    /// </summary>
    protected void GetInfo()
    {
        string tmpSql = "";
        // With no node selected the query returns at most 500 rows; with a node selected it has no
        // row cap.
        if (tvTree.SelectedValue.Trim() == "")  //如果树的ID为空 也就是没有类别
        {
            tmpSql = "Select Top 500 ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where 仓库='" + SqlText(Server.HtmlDecode(lbChck.Text)) + "' And 组装=false Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        }
        else
        {
            // InStr with LCase does a case-insensitive search for "|" plus the node value inside
            // the 商品类别 text, so rows match when that pipe-prefixed value appears in their category
            // string.
            tmpSql = "Select ID,商品编号,商品名称,规格,计量单位,销售价格,成本价格,库存数,仓库 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlText(tvTree.SelectedValue) + "'),0)<>0 And 仓库='" + SqlText(Server.HtmlDecode(lbChck.Text)) + "' And 组装=false Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];//按照选中的树类别查出该类别下的记录 按 商品编号排序
        }
        // Total is set before Query; both go to the navigator, which this page never calls
        // directly afterward.
        MyPage.Total = 1;       //调用usercontrol_PageNavigator.Total属性
        MyPage.Query = tmpSql; //调用usercontrol_PageNavigator.Query属性
    }
    
    /// <summary>
    /// 调基类方法GetXmltvTree 传入树 返回xml 形成树目录
    /// </summary>
    private void GetTree()
    {
        this.GetXmltvTree(tvTree);
    }
    
    /// <summary>
    /// 表格头的连接事件  执行下面的排序方法
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        // Clicking the current sort column flips DESC and ASC; clicking another column switches
        // the column but keeps the current direction.
        string tmpSort = e.SortExpression;


        if (ViewState["SortOrder"].ToString() == tmpSort)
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
    
    /// <summary>
    /// 行创建事件 第六列按权限显示 第九至第十三列设置为隐藏
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // Cells are hidden by position, so this indexing and the reads in ibSetProd_Click depend
        // on the grid's column order.
        e.Row.Cells[5].Visible = Convert.ToBoolean(Session["ShowCpjg"]);
        // Columns 8 to 12 stay in the row's cell collection while hidden, which is where
        // ibSetProd_Click reads cost price, warehouse, spec, product code and name.
        e.Row.Cells[8].Visible = false;
        e.Row.Cells[9].Visible = false;
        e.Row.Cells[10].Visible = false;
        e.Row.Cells[11].Visible = false;
        e.Row.Cells[12].Visible = false;
    }
    
    /// <summary>
    /// 绑定数据事件
    /// 若查询的数据集数为0 则显示错误行 否则注册表格变色脚本
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        // An empty result shows the error label in place of the row-highlight script.
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;     //显示错误行
        }
        else
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "senfe('GvData', '#ECF9FC', '#FFFFFF', '#D6F1F8');", true);//表格鼠标经过变色函数
            lbError.Visible = false;
        }
    }
    
    /// <summary>
    /// 表格数据行绑定事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // For page index 1 this gives 19, so rows with DataItemIndex 9 through 19 get
            // processed.
            int lastRowIndex = (GvData.PageIndex + 1) * 10 - 1;
            if (e.Row.DataItemIndex <= lastRowIndex && e.Row.DataItemIndex >= (lastRowIndex - 10))
            {
                if (Convert.ToBoolean(Session["ShowCpjg"]) == false)
                {
                    // Without the ShowCpjg flag the price cell shows a zero amount in place of the
                    // real value.
                    e.Row.Cells[5].Text = "￥0.00"; //查看权限
                }
                ImageButton ibSetProd = e.Row.Cells[7].FindControl("ibSetProd") as ImageButton;    //查看详情按钮
                // The row index travels in CommandName so the click handler can locate the same
                // grid row.
                ibSetProd.CommandName = e.Row.RowIndex.ToString();
                string[] tmpSj = Session["SelectCp"].ToString().Split(Convert.ToChar("|"));
                // Each checkbox's CssClass holds the row's stock ID, which is the value compared
                // against the SelectCp entries.
                CheckBox chkNode = e.Row.Cells[1].FindControl("chkSelect") as CheckBox;
                for (int i = 0; i < tmpSj.Length; i++)
                {
                    if (tmpSj[i].ToString() == chkNode.CssClass.ToString())
                    {
                        chkNode.Checked = true; //已选中的行复选框设为 True
                        // Returning after the first match ends the handler, as nothing else
                        // follows the tick.
                        return;
                    }
                }
            }
        }
    }
    
    /// <summary>
    /// 详情按钮 查询出所绑定的数据 Add到S_进货单_明细表中
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ibSetProd_Click(object sender, ImageClickEventArgs e)
    {
        int index = StrToInt((sender as ImageButton).CommandName);
        string strSql;
        // A product already on this order, matched by product code and order number, is reported
        // and not inserted again.
        string[] key ={ "Select ID From S_进货单_明细 Where 商品编号='", SqlText(GvData.Rows[index].Cells[11].Text), "' And 进货单号='", SqlText(Request["OrderNo"]), "'" };
        if (RunDataTrue(String.Concat(key)))
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('该商品已经添加过！');", true);
        }
        else
        {
            // The ID=0 query gives an empty table that supplies the detail table's schema, so
            // NewRow has the right columns; the same SQL is then passed to RunDataAdapterInsert.
            strSql = "Select * From S_进货单_明细 Where ID=0";
            DataRow dr = RunDataTable(strSql).NewRow();
            dr["进货单号"] = Request["OrderNo"]; //窗口传过的参数
            dr["商品编号"] = GvData.Rows[index].Cells[11].Text.ToString();
            dr["商品名称"] = GvData.Rows[index].Cells[12].Text.ToString();
            dr["规格"] = GvData.Rows[index].Cells[10].Text.ToString();
            dr["单位"] = GvData.Rows[index].Cells[4].Text.ToString();
            dr["仓库"] = GvData.Rows[index].Cells[9].Text.ToString();
            // Quantity starts at 1, so the line total is set to the same cost price.
            dr["数量"] = 1;
            dr["进货价"] = GvData.Rows[index].Cells[8].Text.ToString();
            dr["合计"] = GvData.Rows[index].Cells[8].Text.ToString();
            dr["经手人"] = Session["UserName"];
            RunDataAdapterInsert(strSql, dr);   //添加到进货单明细表中
            // Setting returnValue to 1 before closing tells the opener window that lines were
            // added.
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "window.returnValue = 1; window.close();", true);    //关闭窗口返回1
        }
    }
    
/// <summary>
/// 查询按钮单击事件
/// 在指定仓库中根据所输入的关键字匹配查询
/// </summary>
/// <param name="sender"></param>
/// <param name="e"></param>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        string tmpSql = "";
        string kk = "";
        if (tbKey.Text.Trim() != "")
        {
            // Each space-separated word adds one bracketed OR test over code, name, spec and 拼音,
            // joined with And; "ab cd" therefore requires both words. Every clause ends in " And "
            // so the warehouse test closes the chain, and an empty box leaves only that test.
            string[] tmpStr = tbKey.Text.Trim().Split(Convert.ToChar(" "));
            foreach (string s in tmpStr)
            {
                if (s != "")
                {
                    string sv = SqlText(s);
                    string[] key ={ kk, " ((商品编号 like ('%", sv, "%')) or (商品名称 like ('%", sv, "%')) or (规格 like ('%", sv, "%')) or (拼音 like ('%", sv, "%'))) And " };
                    kk = String.Concat(key);
                }
            }
        }

        // Unlike GetInfo, this query has no 组装 filter and no row cap, and it keeps the current
        // sort state.
        string[] key1 ={ "Select * From S_商品库存 Where ", kk, "仓库='", SqlText(Server.HtmlDecode(lbChck.Text)), "' Order By ", ViewState["SortOrder"].ToString(), ViewState["OrderDire"].ToString() };
        tmpSql = String.Concat(key1);
        MyPage.Total = 1;
        MyPage.Query = tmpSql;
    }
    
    /// <summary>
    /// 添加已选按钮  查询出所选择CheckBox的数据 Add到S_进货单_明细表中
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Button4_Click(object sender, EventArgs e)
    {
        if (Session["SelectCp"].ToString() == "")
        {
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "alert('未选择添加商品！');", true);
        }
        else
        {
            string[] tmpSj = Session["SelectCp"].ToString().Split(Convert.ToChar("|"));    //选中的ID集合
            // The empty part after the trailing pipe fails the Trim check and is skipped.
            foreach (string s in tmpSj)
            {
                if (s.ToString().Trim() != "")
                {
                    // Fields are loaded fresh from stock by ID here, in contrast to
                    // ibSetProd_Click, which copies them from grid cells.
                    DataRow drSj = RunDataRow("Select * From S_商品库存 Where ID=" + s.ToString());
                    string[] key ={ "Select ID From S_进货单_明细 Where 商品编号='", SqlText(drSj["商品编号"]), "' And 进货单号='", SqlText(Request["OrderNo"]), "'" };
                    // Items already on the order are skipped silently, so pressing the button
                    // twice adds nothing new.
                    if (!RunDataTrue(String.Concat(key)))
                    {
                        string strSql = "Select * From S_进货单_明细 Where ID=0";
                        DataRow dr = RunDataTable(strSql).NewRow();
                        dr["进货单号"] = Request["OrderNo"]; //窗口传过的进货单号
                        dr["商品编号"] = drSj["商品编号"].ToString();
                        dr["商品名称"] = drSj["商品名称"].ToString();
                        dr["规格"] = drSj["规格"].ToString();
                        dr["单位"] = drSj["计量单位"].ToString();
                        dr["仓库"] = drSj["仓库"].ToString();
                        dr["数量"] = 1;
                        dr["进货价"] = drSj["成本价格"].ToString();
                        dr["合计"] = drSj["成本价格"].ToString();
                        dr["经手人"] = Session["UserName"];
                        RunDataAdapterInsert(strSql, dr);
                    }
                }
            }
            // The window closes with return value 1 even when every selected item was already
            // present.
            ScriptManager.RegisterStartupScript(this, GetType(), "ok", "window.returnValue = 1; window.close();", true);  //关闭窗口返回1
        }
    }
    
    /// <summary>
    /// 设置SessionSelectCp的值 选中的编号集合 用因为添加编号
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void chkSelect_CheckedChanged(object sender, EventArgs e)
    {
        if ((sender as CheckBox).Checked)
        {
            // Prefixing "|" lets the first ID match as "|id|"; e.g. "12|34|" becomes "|12|34|",
            // which contains "|34|", so no duplicate is appended.
            if (("|" + Session["SelectCp"].ToString()).IndexOf("|" + (sender as CheckBox).CssClass + "|") < 0)
            {
                Session["SelectCp"] = String.Concat(Session["SelectCp"], (sender as CheckBox).CssClass, "|");
            }
        }
        else
        {
            // Removal works on the same prefixed form: "|12|34|" with "|12|" replaced by "|" gives
            // "|34|", and Substring(1) restores "34|".
            Session["SelectCp"] = ("|" + Session["SelectCp"].ToString()).Replace("|" + (sender as CheckBox).CssClass + "|", "|").Substring(1);
        }
        // The button count is refreshed after every change, using the same length-minus-one rule
        // as on first load.
        string[] tmpSj = Session["SelectCp"].ToString().Split(Convert.ToChar("|"));
        Button4.Text = "添加已选(" + (tmpSj.Length - 1).ToString() + ")";
    }
    
    /// <summary>
    /// 树连接事件 GetInfo 执行上面的函数
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
    {
        // Selecting a node rebuilds the category query; any keyword in the search box plays no
        // part in it.
        GetInfo();
    }
}
