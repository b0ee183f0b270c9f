/*
 * Shows a shop-side list of News rows and, optionally, a left-hand category tree. Page_Load first
 * calls ChkShopLogin. On the first request it binds one page of 15 news items. When the session
 * value "目录显示" is "1", it adds the tree script to MyTree. That script is built from A_商品类别 once
 * and then reused from Session["MyTree"] on later requests.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

public partial class Shop_NewsList : FunClass
{

    /// <summary>
    /// Script text for the category tree, which the page outputs; it is filled either by GetTree or
    /// from the session copy.
    /// </summary>
    public StringBuilder MyTree=new StringBuilder("");
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();
        if (!IsPostBack)
        {
            GetInfo();
        }

        // Runs on postbacks too, so MyTree is filled on every request; the session cache means the
        // category queries run only while Session["MyTree"] is null.
        if(Session["目录显示"].ToString()=="1")
        {
            if(Session["MyTree"]==null)
            {
				GetTree();
			}
            else
            {
                MyTree.Append(Session["MyTree"]);
            }
        }
    }
    /// <summary>
    /// 生成左侧分类树
    /// </summary>
    void GetTree()
    {
        // NodeID numbers the nodes in order, so each id is unique. NodeID1 and NodeID2 hold the
        // parent id for second- and third-level nodes, where 0 means not yet set.
        int NodeID=0;
        int NodeID1=0;
        int NodeID2=0;
        MyTree.Append("<script type='text/javascript'>");

        MyTree.Append("d = new dTree('d');");
        MyTree.Append("d.add(0,-1,'所有商品','Product.aspx','../www.bravero.co/01/29.gif');");

        // Levels come from code length: 2-character codes are top level, 4-character codes whose
        // first 2 match are children, and 6-character codes are grandchildren.
        DataTable dt = RunDataTable("Select * From A_商品类别 Where Len(编号)=2 Order By 排序");
        foreach (DataRow dr in dt.Rows)
        {
            NodeID++;
            // NodeID1 is 0 here, so every top-level node hangs off the root node 0.
            MyTree.Append("d.add("+NodeID+","+NodeID1+",'" + dr["类别名称"].ToString() + "','Product.aspx?Code=" + dr["编号"].ToString() + "');");
            DataTable dt1 = RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)='"+dr["编号"].ToString().Replace("'", "''")+"' Order By 排序");
            foreach (DataRow dr1 in dt1.Rows)
            {
                // On a node's first child, NodeID still holds the parent's id. For example, top
                // node 1 gives its children ids 2 and 3 with parent 1.
                if (NodeID1 == 0)
                {
                    NodeID1 = NodeID;
                }

                NodeID++;
                MyTree.Append("d.add(" + NodeID + "," + NodeID1 + ",'" + dr1["类别名称"].ToString() + "','Product.aspx?Code=" + dr1["编号"].ToString() + "');");
                
                DataTable dt2 = RunDataTable("Select * From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + dr1["编号"].ToString().Replace("'", "''") + "' Order By 排序");
                foreach (DataRow dr2 in dt2.Rows)
                {
                    if (NodeID2 == 0)
                    {
                        NodeID2 = NodeID;
                    }

                    NodeID++;
                    MyTree.Append("d.add(" + NodeID + "," + NodeID2 + ",'" + dr2["类别名称"].ToString() + "','Product.aspx?Code=" + dr2["编号"].ToString() + "');");
                }
                // Reset so the next second-level node's children take that node's id as their
                // parent.
                NodeID2 = 0;
            }
            NodeID1 = 0;
        }

        MyTree.Append("document.write(d);");
        // All nodes start expanded only when the script is at most 1000 characters long.
        if(MyTree.Length<=1000)
        {
        MyTree.Append("d.openAll();");
        }
        MyTree.Append("</script>");
        Session["MyTree"] = MyTree;
    }
    protected void GetInfo()
    {
        string mySql = "Select ID,标题,日期 From News Where 类别='新闻资讯' Order By 排序 Desc,日期 Desc,ID Desc";
        // Only the exact value "活动公告" switches the category; any other Type keeps the default
        // query.
        if (Request["Type"] != null)
        {
            if (Request["Type"] == "活动公告")
            {
                mySql = "Select ID,标题,日期 From News Where 类别='活动公告' Order By 排序 Desc,日期 Desc,ID Desc";
            }
        }
        DataTable dt = RunDataTable(mySql);
        PagedDataSource Pds = new PagedDataSource();
        Pds.DataSource = dt.DefaultView;
        Pds.AllowPaging = true;
        Pds.PageSize = 15;//每页显示条数
        int CurPage; //当前页号
        if (Request.QueryString["Page"] != null)
            CurPage = Convert.ToInt32(Request.QueryString["Page"]);
        else
            CurPage = 1;
        // Page is 1-based, so Page=3 gives index 2, which is rows 31 to 45.
        Pds.CurrentPageIndex = CurPage - 1;
        OrderList.DataSource = Pds;
        OrderList.DataBind();
        // The pager gets the full row count, not just the 15 shown.
        AspNetPager.RecordCount = dt.Rows.Count;
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {

    }
}
