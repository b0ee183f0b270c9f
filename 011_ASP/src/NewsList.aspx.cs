/*
 * Shows a paged news list and, when the session's 目录显示 flag is "1", a product-category tree
 * written as dTree script into MyTree. Page_Load gives a visitor with no ShopClientID the DemoID
 * identity and then runs ChkShopLogin. It binds the news only on the first load, and it builds the
 * tree once per session, caching it in Session["MyTree"] for later requests.
 */
using System;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Text;

public partial class Shop_NewsList : FunClass
{
    public StringBuilder MyTree = new StringBuilder("");
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["ShopClientID"] == null)
        {
            Session["ShopClientID"] = DemoID;
            Response.Cookies["ShopClientID"].Value = DemoID;
            Response.Cookies["ShopClientID"].Expires = DateTime.Now.AddHours(26);
            SysShopInit();
        }
        ChkShopLogin();
        if (!IsPostBack)
        {
            GetInfo();
        }
        if (Session["目录显示"].ToString() == "1")
        {
            if (Session["MyTree"] == null)
            {
                GetTree();
            }
            else
            {
                // Append(object) adds the cached builder's text, so later requests in this session
                // skip the category queries.
                MyTree.Append(Session["MyTree"]);
            }
        }
    }
    private void GetTree()
    {
        int I = 0;
        int I1 = 0;
        int I2 = 0;
        MyTree.Append("<script type='text/javascript'>");
        MyTree.Append("d = new dTree('d');");
        MyTree.Append("d.add(0,-1,'所有商品','Product.aspx','../www.mall-assets.example/01/29.gif');");
        // Category codes nest by prefix: two characters for the top level, four and six below,
        // each matched to its parent by Left(编号, n).
        DataTable Tab = RunDataTable("Select * From A_商品类别 Where Len(编号)=2 And 显示 Order By 排序");
        foreach (DataRow row in Tab.Rows)
        {
            I = I + 1;
            MyTree.Append("d.add(" + I + "," + I1 + ",'" + row["类别名称"].ToString() + "','Product.aspx?Code=" + row["编号"].ToString() + "');");
            DataTable Tab1 = RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)='" + row["编号"].ToString() + "' And 显示 Order By 排序");
            foreach (DataRow Row1 in Tab1.Rows)
            {
                if (I1 == 0)
                {
                    I1 = I;
                }
                I = I + 1;
                MyTree.Append("d.add(" + I + "," + I1 + ",'" + Row1["类别名称"].ToString() + "','Product.aspx?Code=" + Row1["编号"].ToString() + "');");
                DataTable Tab3 = RunDataTable("Select * From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + Row1["编号"].ToString() + "' And 显示 Order By 排序");
                foreach (DataRow Row2 in Tab3.Rows)
                {
                    if (I2 == 0)
                    {
                        I2 = I;
                    }
                    I = I + 1;
                    MyTree.Append("d.add(" + I + "," + I2 + ",'" + Row2["类别名称"].ToString() + "','Product.aspx?Code=" + Row2["编号"].ToString() + "');");
                }
                // Resetting to 0 lets the next child's first grandchild take that child's id as
                // its parent.
                I2 = 0;
            }
            I1 = 0;
        }
        MyTree.Append("document.write(d);");
        // Only a script of up to 1000 characters is expanded fully on display.
        if (MyTree.Length <= 1000)
        {
            MyTree.Append("d.openAll();");
        }
        MyTree.Append("</script>");
        Session["MyTree"] = MyTree;
    }
    protected void GetInfo()
    {
        DataTable Tab = RunDataTable("Select ID,标题,日期 From News Where 类别='新闻资讯' Order By 排序 Desc,日期 Desc,ID Desc");
        PagedDataSource ps = new PagedDataSource();
        ps.DataSource = Tab.DefaultView;
        ps.AllowPaging = true;
        // The query string Page is 1-based; Page=3 gives CurrentPageIndex 2, rows 30 to 44 at 15
        // per page.
        ps.PageSize = 15;
        int i;
        if (Request.QueryString["Page"] != null)
        {
            i = Convert.ToInt32(Request.QueryString["Page"]);
        }
        else
        {
            i = 1;
        }
        ps.CurrentPageIndex = i - 1;
        this.OrderList.DataSource = ps;
        this.OrderList.DataBind();
        AspNetPager.RecordCount = Tab.Rows.Count;
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {
    }
}
