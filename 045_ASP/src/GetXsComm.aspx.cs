/*
 * Lists one warehouse's stock so a product can be picked and added as a line to an existing order.
 * The warehouse comes from the request on first load and is kept HTML-encoded in lbChck, then
 * decoded each time it goes into a query. GetInfo builds the listing query from the selected
 * category tree node and hands it to MyPage, while LinkButton2_Click runs a keyword search and
 * binds GvData directly. The ViewState keys SortOrder, OrderDire and Search are shared by both
 * query paths and by sorting. Picking a product computes its price from the customer's member
 * level or discount, then inserts one order line and closes the window.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.XPath;

public class Shop_GetXsComm : FunClass
{
    protected TreeView tvTree;
    protected Label lbChck;
    protected TextBox tbKey;
    protected LinkButton LinkButton2;
    protected GridView GvData;
    protected Label lbError;
    protected usercontrol_PageNavigator2 MyPage;
    protected HiddenField lbDw;
    protected HiddenField lbCbjg;
    protected HiddenField lbXh;
    protected HiddenField txBh;
    protected HiddenField txName;
    protected HiddenField txCk;
    protected HiddenField hdCo;
    protected HtmlForm form1;

    public StringBuilder MyTree = new StringBuilder("");

    protected void Page_Load(object sender, EventArgs e)
    {
        // Expires is set twice and CacheControl is set to no-cache, so the browser refetches the
        // list each time rather than showing a cached copy.
        Response.Buffer = true; Response.Expires = -1; Response.Expires = 0; Response.CacheControl = "no-cache";

        ChkBraveroLogin();

        if (!Page.IsPostBack)
        {
            lbChck.Text = HttpUtility.HtmlEncode(Request["CK"].ToString());
            // Listing starts on column ID, descending; GvData_Sorting later compares and changes
            // these values.
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " Desc";

            GetInfo();
            GetTree();
        }
    }
    protected void GetInfo()
    {
        string MySql = "";

        if (tvTree.SelectedValue.Trim() == "")
        {
            // With no category selected, only the first 500 stock rows for the warehouse are
            // fetched.
            MySql = "Select Top 500 * From S_商品库存 Where 仓库='" + SqlStr(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + SqlColumn(ViewState["SortOrder"]) + ViewState["OrderDire"];
        }
        else
        {
            // Matches rows whose category text contains "|" plus the selected node value, ignoring
            // case; for example "|A|B" matches node "B".
            MySql = "Select * From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + SqlStr(tvTree.SelectedValue) + "'),0)<>0 " +
                "And 仓库='" + SqlStr(HttpUtility.HtmlDecode(lbChck.Text)) + "' " +
                "Order By " + SqlColumn(ViewState["SortOrder"]) + ViewState["OrderDire"];
        }

        // The query is only handed to MyPage here; GvData is not bound in this method.
        MyPage.Total = 1; MyPage.Query = MySql;
    }
    private void GetTree()
    {
        GetXmltvTree(tvTree);
    }
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string MySortExpression = e.SortExpression;

        // Clicking the current sort column again flips the direction. Clicking a new column keeps
        // the existing direction.
        if (ViewState["SortOrder"].ToString() == MySortExpression)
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

        // Once a keyword search has run, re-sorting repeats that search so its filter is kept.
        if (ViewState["Search"] != null)
        {
            LinkButton2_Click(sender, e);
        }
        else
        {
            GetInfo();
        }

    }
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        // Runs for every row, header included, so columns 1 and 8 to 11 stay hidden in both header
        // and data.
        e.Row.Cells[1].Visible = false;
        e.Row.Cells[8].Visible = false;
        e.Row.Cells[9].Visible = false;
        e.Row.Cells[10].Visible = false;
        e.Row.Cells[11].Visible = false;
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
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
        }
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        string MySql = "", MyWehe = "";

        if (tbKey.Text.Trim() != "")
        {
            // The keyword is matched as a substring against code, name, spec and pinyin. The
            // trailing "And" joins it to the warehouse condition.
            MyWehe = " ((商品编号 like ('%" + SqlStr(tbKey.Text) + "%')) or " +
                "(商品名称 like ('%" + SqlStr(tbKey.Text) + "%')) or " +
                "(规格 like ('%" + SqlStr(tbKey.Text) + "%')) or " +
                "(拼音 like ('%" + SqlStr(tbKey.Text) + "%'))) And ";
        }

        MySql = "Select * From S_商品库存 Where " + MyWehe + "仓库='" + SqlStr(HttpUtility.HtmlDecode(lbChck.Text)) + "' Order By " + SqlColumn(ViewState["SortOrder"]) + ViewState["OrderDire"];

        GvData.DataSource = RunDataTable(MySql);
        GvData.DataBind();
        MyPage.Total = 1; MyPage.Query = MySql;
        // Marks search mode so later sorts rerun this search; selecting a tree node clears it.
        ViewState["Search"] = true;
    }
    protected void buttState_Click(object sender, EventArgs e)
    {
        string MyE = "", MyEd = "";

        //先判断用户对应的会员等级
        if (hdCo.Value != "")
        {
            // The customer's member level name is looked up, then its ID and discount. If either
            // lookup finds nothing, both stay empty.
            DataRow Rshy = RunDataRow("Select 会员等级 From Client Where 公司='" + SqlStr(hdCo.Value) + "'");
            if (Rshy != null)
            {
                DataRow Rhydj = RunDataRow("Select ID,折扣 From A_会员等级 Where 名称='" + SqlStr(Rshy["会员等级"].ToString()) + "'");
                if (Rhydj!=null)
                {
                    MyE = Rhydj["ID"].ToString();
                    MyEd = Rhydj["折扣"].ToString();
                }
            }
        }

        //添加数品到订单
        DataRow MyView = RunDataRow("Select *,(Select Price From S_商品指定价 Where CommID=S_商品库存.ID And CoName='" + SqlStr(hdCo.Value) + "') As 指定价 From S_商品库存 Where ID=" + SqlId((sender as ImageButton).CommandName));
        string MyPrice = MyView["销售价格"].ToString();

        // A discount of exactly "1" means pricing by member level: levels 1 to 6 use their own
        // member price when it is non-zero, and anything else falls back to the sale price.
        if (MyEd=="1")
        {
            //现会员级别折扣
            switch (MyE)
	        {
                case "1":
                    if (StrToFloat(MyView["会员价格1"].ToString(),0)!=0)
                    {
                        MyPrice = MyView["会员价格1"].ToString();
                        break;
                    }
                    MyPrice = MyView["销售价格"].ToString();
                    break;
                case "2":
                    if (StrToFloat(MyView["会员价格2"].ToString(), 0) != 0)
                    {
                        MyPrice = MyView["会员价格2"].ToString();
                        break;
                    }
                    MyPrice = MyView["销售价格"].ToString();
                    break;
                case "3":
                    if (StrToFloat(MyView["会员价格3"].ToString(), 0) != 0)
                    {
                        MyPrice = MyView["会员价格3"].ToString();
                        break;
                    }
                    MyPrice = MyView["销售价格"].ToString();
                    break;
                case "4":
                    if (StrToFloat(MyView["会员价格4"].ToString(), 0) != 0)
                    {
                        MyPrice = MyView["会员价格4"].ToString();
                        break;
                    }
                    MyPrice = MyView["销售价格"].ToString();
                    break;
                case "5":
                    if (StrToFloat(MyView["会员价格5"].ToString(), 0) != 0)
                    {
                        MyPrice = MyView["会员价格5"].ToString();
                        break;
                    }
                    MyPrice = MyView["销售价格"].ToString();
                    break;
                case "6":
                    if (StrToFloat(MyView["会员价格6"].ToString(), 0) != 0)
                    {
                        MyPrice = MyView["会员价格6"].ToString();
                        break;
                    }
                    MyPrice = MyView["销售价格"].ToString();
                    break;
            
               default:
                    MyPrice = MyView["销售价格"].ToString();
                     break;   
            }
        }
        else
        {
            //综合折扣
            MyPrice = (StrToFloat(MyView["销售价格"].ToString(), 0) * StrToFloat(MyEd, 1)).ToString();
        }

        //判断是否有指定价格
        if (StrToFloat(MyView["指定价"].ToString(), 0)>0)
        {
            MyPrice = MyView["指定价"].ToString();
        }


        string MySqlL;
        DataRow MyData;

        MySqlL = "Select * From S_订购单_明细 Where ID=0";
        // The ID=0 query is used only so the new row has the detail table's columns.
        MyData = RunDataTable(MySqlL).NewRow();

        MyData["订单号"] = Request["OrderNo"];
        MyData["商品编号"] = MyView["商品编号"].ToString();
        MyData["商品名称"] = MyView["商品名称"].ToString();
        MyData["规格"] = MyView["规格"].ToString();
        MyData["单位"] = MyView["计量单位"].ToString();
        MyData["数量"] = "1";
        MyData["销售价"] = MyPrice;
        MyData["折扣"] = 1;
        // Quantity is 1 and the discount is 1, so the total equals the unit price.
        MyData["合计"] = MyPrice;
        MyData["仓库"] = HttpUtility.HtmlDecode(lbChck.Text);
        MyData["成本价"] = MyView["成本价格"].ToString();
        MyData["库存状态"] = "有货";

        //添加到订单
        RunDataAdapterInsert(MySqlL, MyData);

        // Returns 1 to the opener and closes the window.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }



    protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
    {
        // Leaving search mode makes later sorts use the category listing again.
        ViewState["Search"] = null;
        GetInfo();
    }

    private static string SqlStr(string value)
    {
        // Doubles single quotes so the value stays inside a quoted SQL literal, for example O'Neil
        // becomes O''Neil.
        return value == null ? "" : value.Replace("'", "''");
    }

    private static string SqlColumn(object value)
    {
        // Removes brackets and wraps the name in one pair, so a]b becomes [ab].
        string name = Convert.ToString(value).Replace("[", "").Replace("]", "");
        return "[" + name + "]";
    }

    private static long SqlId(string value)
    {
        long id;
        // Text that is not a number gives 0, for example "12x" becomes 0.
        long.TryParse(value, out id);
        return id;
    }
}
