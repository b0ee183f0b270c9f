/*
 * Lets a user pick products from a category tree and copy chosen ones, with a quantity, into new
 * 商品表 rows tied to one 客户表 record, taking that quantity off the source product's stock. On first
 * load the page reads the customer, date and warehouse from the query string, keeps them in
 * ViewState, and builds the tree from 商品表 rows linked by 父ID. Choosing a tree node becomes a
 * quoted category list held for that request only and feeds BindData, which filters the grid by
 * category, warehouse and the search box. Adding goes through MyAdd, either for one item via the
 * image button or for every checked grid row via Save. Messages reach the browser through the
 * msgbox element by startup scripts.
 */
using System;
using System.Data;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Data.OleDb;
using System.Web.Configuration;

public partial class Product_GetBuyCommEdit : System.Web.UI.Page
{

    #region 变量宣告
    /// <summary>
    /// Date text from the "Bd" query value, read again on every request because page fields do not
    /// outlive a request; MyAdd parses it as the new row's 日期.
    /// </summary>
    string mBdDate;
    /// <summary>
    /// Quoted, comma-separated category names such as 'A','B', set by tree selection and read by
    /// BindData in the same request; it starts empty on every request, so a bind from LinkButton2
    /// applies no category filter.
    /// </summary>
    string mFmclb = "";

    #endregion
    /// <summary>
    /// Cuts to index-1 characters plus "..", so "abcdefg" with 5 gives "abcd.."; strings no longer
    /// than index come back unchanged.
    /// </summary>
    protected string SubStr( string tmp, int index){
            if(tmp.Length>index){
                return tmp.Substring(0, index-1) + "..";
            }else{
                return tmp;
            }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        

        // Hidden on every request; mybox shows it by script and CloseWait hides it again.
        msgbox.Attributes["style"] = "position:absolute ;display:none; top:100; width:100%; height:100%";

        mBdDate = Request.QueryString["Bd"];

        if (!this.IsPostBack)
        {
            ViewState["MyOrderBy"] = "";
            string ModelId = Request.QueryString["Model"];
            Linq.DataClasses1DataContext Linqdb = new Linq.DataClasses1DataContext();

            // Single throws unless exactly one row matches, so an unknown Model id stops the first
            // load.
            Linq.客户表 modelEntry = Linqdb.客户表.Single(p => p.ID == int.Parse(ModelId));


            // The sign of 期初余额 picks the ViewState["fyd"] label ("供方" below zero, "分销" above, "会员"
            // at zero), which tree selection later maps to a parent id; each branch roots the tree
            // at the 商品表 row whose 客户ID is the model id.
            if (modelEntry.期初余额<0)
            {
                Linq.商品表 entry = Linqdb.商品表.Single(p => p.客户ID == int.Parse(ModelId));
                ViewState["fyd"] = "供方";
                tvTree.Nodes.Add(new TreeNode(entry.类别名称, entry.Id.ToString()));
                GetTreeData(tvTree.Nodes[0]);
                lbChck.Text = "当前供方：" + modelEntry.名称;
            }
            if (modelEntry.期初余额 >0)
            {
                Linq.商品表 entry = Linqdb.商品表.Single(p => p.客户ID == int.Parse(ModelId));
                ViewState["fyd"] = "分销";
                tvTree.Nodes.Add(new TreeNode(entry.类别名称, entry.Id.ToString()));
                GetTreeData(tvTree.Nodes[0]);
                lbChck.Text = "当前分销商：" + modelEntry.名称;
            }
            if(modelEntry.期初余额==0)
            {
                Linq.商品表 entry = Linqdb.商品表.Single(p => p.客户ID == int.Parse(ModelId));
                ViewState["fyd"] = "会员";
                tvTree.Nodes.Add(new TreeNode(entry.类别名称, entry.Id.ToString()));
                GetTreeData(tvTree.Nodes[0]);
                lbChck.Text = "当前会员：" + modelEntry.名称;
            }

            tvTree.CollapseAll();
            ViewState["MyModelId"] = ModelId;
            ViewState["MyModelName"] = modelEntry.名称;
            // Kept as the raw query text; BindData and MyAdd parse it, and -1 lifts the warehouse
            // filter in BindData.
            ViewState["StockID"] = Request.QueryString["Stock"];

            Stock stock = new Stock(int.Parse((string)ViewState["StockID"]));
            lbCk.Value = stock.Name;
        }
        
    }

    /// <summary>
    /// Depth-first fill: each 商品表 row whose 父ID equals the node's value becomes a child, ordered by
    /// Id, and is filled before its next sibling; every call opens its own data context, so there
    /// is one query per node.
    /// </summary>
    private void GetTreeData(TreeNode tnode)
    {
        

     Linq.DataClasses1DataContext db = new Linq.DataClasses1DataContext();

        switch (System.Configuration.ConfigurationManager.AppSettings["EditionType"])
        {
            default:
               var q = from p in db.商品表
                       orderby p.Id
                        where p.父ID == int.Parse(tnode.Value)
                        select p;
                foreach (var q0 in q)
                {
                    TreeNode tnode2 = new TreeNode(q0.类别名称, q0.Id.ToString());
                    tnode.ChildNodes.Add(tnode2);
                    GetTreeData(tnode2);
                }
                break;
        }
    }
    #region 绑定列表
    private void BindData()
    {

        Linq.DataClasses1DataContext Linqdb = new Linq.DataClasses1DataContext();
        // Turns 'A','B' into " and 类别名称 in( 'All' ,'A','B')"; the filter below tests for
        // substrings of this text, so 'All' is among the matches.
        if (mFmclb != "") mFmclb = " and 类别名称 in( 'All' ," + mFmclb + ")";
        switch (System.Configuration.ConfigurationManager.AppSettings["EditionType"])
        {
            default:
                try
                {
                    // With -1 every warehouse is shown; otherwise rows of that warehouse or with
                    // 仓库ID 0.
                    int stockid = int.Parse((string)ViewState["StockID"]);
                    var q = from p in Linqdb.商品表
                        where p.采购价>0
                        where p.状态 == "使用"
                        where p.模块名称 == "Product"
                        where p.删除 == false
                        where p.类别名称.Length > 0
                        where stockid == -1 || p.仓库ID == stockid || p.仓库ID == 0
                        select new
                        {
                            p.Id,
                            p.ID,
                            p.商品编号,
                            p.名称,
                            商品名称 = p.名称,
                            p.规格型号,
                            规格 = p.规格型号,
                            p.计量单位,
                            p.品牌,
                            p.产地,
                            p.库存数,
				  p.成本价格,
				  p.采购价,
				  p.仓库ID,
				  p.仓库,
				  p.类别名称,
				  p.经销价_结,p.箱包价_结,p.账期支持,p.额外备注_结,p.额外备注,
				  p.助记符,
				  p.备注
                        };
                    if (mFmclb != "")
                    {
                        // A row passes when its category in quotes appears in mFmclb, so 'A'
                        // matches category A; since && binds tighter than ||, the second test only
                        // concerns rows named "All".
                        q = from p in q
                            where mFmclb.Contains("'" + p.类别名称 + "'") || p.类别名称 == "All" && p.类别名称.Length>0
                            select p;
                    }
                    // The search text may match any of seven columns.
                    q = from p in q
                            where p.商品编号.Contains(tbKey.Text) ||
                      p.名称.Contains(tbKey.Text) ||
                                  p.助记符.Contains(tbKey.Text) ||
                                  p.规格型号.Contains(tbKey.Text) ||
                                  p.品牌.Contains(tbKey.Text) ||
                                  p.产地.Contains(tbKey.Text) ||
                                  p.备注.Contains(tbKey.Text)
                            select p;
                    // ToList runs the query for binding and Count runs it a second time for the
                    // empty check.
                    GvData.DataSource = q.ToList();
                    int c = q.Count();
                    if (c == 0)
                    {
                        CloseWait();
                        mybox("没有数据！");
                    }
                    GvData.AllowPaging = true;
                    GvData.DataBind();

                }
                catch (Exception Exp)
                {
                    // Any failure, such as a bad StockID, is shown as its message in msgbox.
                    CloseWait();
                    mybox(Exp.Message);
                }

                break;
        }
    }
    #endregion

    #region 新增加
    /// <summary>
    /// Copies product mId into a new 商品表 row for the current model with nDs units, then lowers the
    /// source's 库存数 and raises its 使用库存数 by nDs.
    /// </summary>
    private void MyAdd(int mId, int nDs, string ModelName, string StockName)
    {
        try
        {
            Linq.DataClasses1DataContext Linqdb = new Linq.DataClasses1DataContext();
            Linq.商品表 newEntry = new Linq.商品表();


            var q1 = Linqdb.商品表.Single(p => p.Id == mId);
            // Checked before anything changes; on a shortfall nothing is written.
            if (q1.库存数 < nDs)
            {
                CloseWait();
                mybox("商品：" + q1.名称 + " " + q1.规格型号 + "库存不足！剩余" + q1.库存数);
                return;
            }

            newEntry.Id = q1.Id;
            newEntry.ID = int.Parse((string)ViewState["MyModelId"]);
            newEntry.商品编号 = q1.商品编号;
            newEntry.类别名称 = q1.类别名称;
            newEntry.客户名称 = ModelName;
            newEntry.仓库 = StockName;
            newEntry.仓库ID = int.Parse((string)ViewState["StockID"]);
            newEntry.名称 = q1.名称;
            newEntry.规格型号 = q1.规格型号;
            newEntry.计量单位 = q1.计量单位;
            newEntry.品牌 = q1.品牌;
            newEntry.产地 = q1.产地;
            newEntry.数量 = nDs;
            // Stock left after this take: 50 in stock and 8 taken gives 42.
            newEntry.使用库存数 = q1.库存数-nDs;
            newEntry.成本价格 = double.Parse(lbPrice.Text);
            // Priced from lbPrice: 8 units at 12.5 give 100.
            newEntry.商品金额 = nDs * double.Parse(lbPrice.Text);
            newEntry.日期 = DateTime.Parse(mBdDate);
			newEntry.采购价=q1.采购价;
			newEntry.经销价_结 = q1.经销价_结;
	  // For "95折" with 商品金额 200 and 额外备注 "10": 200×95/100−10 = 180; the int? cast drops any
	  // fraction, and a non-numeric 额外备注 throws into the catch below.
	  if(q1.经销价_结!=null && q1.经销价_结.Contains("折")) newEntry.会员价= (int?)(newEntry.商品金额 * double.Parse(q1.经销价_结.Replace("折", "")) / 100 - double.Parse(q1.额外备注));
	  // For "0.8减" with 商品金额 200 and 额外备注 "5": 200×0.8−5 = 155.
	  if(q1.经销价_结!=null && q1.经销价_结.Contains("减")) newEntry.会员价=(int?)(newEntry.商品金额 * double.Parse(q1.经销价_结.Replace("减", "")) - double.Parse(q1.额外备注));
	  newEntry.账期支持=q1.账期支持;
	  newEntry.箱包价_结=q1.箱包价_结;
	  newEntry.采购金额=newEntry.数量 * q1.采购价;
	  newEntry.额外备注 = q1.额外备注;

	        newEntry.额外备注2 = q1.额外备注;
            // Rows marked "Product" are the kind BindData lists; YShop takes the name from
            // ViewState["dbName"].
            switch (System.Configuration.ConfigurationManager.AppSettings["EditionType"])
            {
                case "YShop":
                    newEntry.模块名称 = (string)ViewState["dbName"];
                    break;
                default:
                    newEntry.模块名称 = "Product";
                    break;
            }
            newEntry.说明 = q1.说明;
            newEntry.助记符 = "";
            newEntry.保修 = q1.保修;
            newEntry.备注 = q1.备注;
            newEntry.状态 = "使用";

            newEntry.删除 = false;

            // The insert and the source-stock change go out in one SubmitChanges, so both are
            // saved together.
            Linqdb.商品表.InsertOnSubmit(newEntry);
            q1.库存数 = q1.库存数 - nDs;
            q1.使用库存数 = q1.使用库存数 + nDs;

            Linqdb.SubmitChanges();
        }
        catch (Exception Exp)
        {
            CloseWait();
            // Errors here are written into the response as an alert rather than shown in msgbox.
            Response.Write("<script language='javascript'>alert(\"添加出错： " + HttpUtility.JavaScriptStringEncode(Exp.Message) + "\");</script>");

        }
    }
    #endregion

    #region 设为商品
    protected void ibSetProd_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton ib = (ImageButton)sender;
        // CommandArgument carries the product Id; the quantity comes from lbCount.
        MyAdd(int.Parse(ib.CommandArgument), int.Parse(lbCount.Text), (string)ViewState["MyModelName"], lbCk.Value.ToString());
    }
    #endregion

    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            case DataControlRowType.DataRow:
                Common.MakeGridViewRowAsDataRow(e.Row);
                break;
            case DataControlRowType.Pager:
                e.Row.HorizontalAlign = HorizontalAlign.Right;
                break;
            case DataControlRowType.Header:
                break;
            case DataControlRowType.Footer:
                break;
            default:
                break;
        }
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    #region 关闭等待
    private void CloseWait()
    {
        // Runs after the page loads; registrations with the same key in one request run once.
        ScriptManager.RegisterStartupScript(this, typeof(string), "MyCloseSend", "msgbox.style.display='none';", true);
    }
    #endregion
    #region 转入树结点
    protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
    {
        TreeView v = (TreeView)sender;
        // A "-1" node lists every category under a parent picked from ViewState["fyd"].
        if (v.SelectedNode.Value == "-1")
        {
            mFmclb = "";//显示指定的供方或分销
            string id;
            // "供方" maps to parent 0, "分销" to 1, "会员" to 2, anything else to 1.
            if ((string)ViewState["fyd"] == "供方") id = "0";

            else if ((string)ViewState["fyd"] == "分销") id = "1";
            else if ((string)ViewState["fyd"] == "会员") id = "2";
            else id = "1";
            Linq.DataClasses1DataContext Linqdb = new Linq.DataClasses1DataContext();
            var q = Linqdb.商品表.Where(p => p.父ID == int.Parse(id))
                    .OrderBy(p => p.类别名称);
            foreach (var r in q)
            {
                // Children named X and Y, ordered by 类别名称, give 'X','Y'.
                mFmclb = mFmclb + (mFmclb == "" ? "'" + r.类别名称 + "'" : ",'" + r.类别名称 + "'");
            }
        }
        else
        {
            // Any other node filters to its own text alone.
            mFmclb = "'" + v.SelectedNode.Text + "'";
        }
        BindData();
    }
    #endregion

    private void mybox(string s)
    {
        // With a fixed key only the first message in a request reaches the page;
        // JavaScriptStringEncode keeps quotes in the text from ending the script string.
        ScriptManager.RegisterStartupScript(this, typeof(string), "MyShowMsgbox", "msgbox.innerText=\"" + HttpUtility.JavaScriptStringEncode(s) + "\";msgbox.style.display='';", true);
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        BindData();
    }
    #region 保存
    public void Save()
    {
        switch (System.Configuration.ConfigurationManager.AppSettings["EditionType"])
        {
            case "YShop":
                mybox("不支持此模块操作！");
                break;
            default:
                // Each checked row runs its own MyAdd with its own context and SubmitChanges, so
                // rows saved before a failing one stay saved, and a stock shortfall skips only
                // that row.
                foreach (GridViewRow row in GvData.Rows)
                {
                    if (((CheckBox)row.FindControl("cbSelect")).Checked)
                    {
                        // The row's data key is the product Id; tbCount gives that row's quantity.
                        MyAdd((int)GvData.DataKeys[row.RowIndex].Value, int.Parse(((TextBox)row.FindControl("tbCount")).Text), (string)ViewState["MyModelName"],lbCk.Value.ToString());
                    }
                }
                break;
        }
    }
    #endregion

    #region 添加
    protected void LinkButton3_Click(object sender, EventArgs e)
    {
        Save();
    }
    #endregion

    #region 排序
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
    }
    #endregion

    #region 数据源处理后绑定
    protected void GvData_DataBound(object sender, EventArgs e)
    {


    }
    #endregion
}
