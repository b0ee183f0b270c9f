/*
 * Shows one news item by its numeric ID and can also render a product-category tree menu.
 * Page_Load first runs ChkShopLogin, then on non-postback requests fills the title and body labels
 * and bumps the item's click count. When Session["目录显示"] is "1", MyTree is filled with a dTree
 * script, built from the category table or reused from the session. The page's form renderer
 * writes MyTree in that mode and reads an XML file otherwise.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Text;
using System.Data.SqlTypes;

public class Shop_NewsShow : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected ASP.shop_top_ascx Top1;
    protected Label lbTitle;
    protected Label lbText;
    protected ASP.shop_end_ascx End1;
    protected HtmlForm form1;
    /// <summary>
    /// Holds the dTree script text for the category area; it stays empty unless the tree mode is
    /// "1".
    /// </summary>
    public StringBuilder MyTree = new StringBuilder("");   
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkShopLogin();
        if (!IsPostBack)
        {
            GetInfo();
        }
        //显示目录
        if (Session["目录显示"].ToString() == "1")
        {
            // GetTree stores the builder in Session["MyTree"], so later requests in the same
            // session copy its text instead of querying again.
            if (Session["MyTree"] == null)
            {
                GetTree();
            }
            else
                MyTree.Append(Session["MyTree"]);
        }
    }
    //显示商品分类树
    private void GetTree()
    {
        // intRoot1 is the running node id; intRoot2 and intRoot3 hold the current first- and
        // second-level parent ids, with 0 meaning unset. Trace: a first-level node gets id 1 under
        // root 0, its first child id 2 under 1, and that child's children ids 3, 4 under 2.
        int intRoot1 = 0;  //记录一级类别记数
        int intRoot2 = 0;  //记录二级类别记数
        int intRoot3 = 0;  //记录三级类别记数
        MyTree.Append("<script type='text/javascript'>");
        MyTree.Append("d = new dTree('d');");
        MyTree.Append("d.add(0,-1,'所有商品','?','../www.vendor.example/01/29.gif');");
        //查看一级节点
        DataTable dt1 = RunDataTable("Select * From A_商品类别 Where Len(编号)=2 Order By 排序");
        foreach (DataRow dr in dt1.Rows)
        {
            intRoot1++;
            MyTree.Append("d.add(" + intRoot1 + "," + intRoot2 + ",'" + dr["类别名称"].ToString() + "','Product.aspx?Code=" + dr["编号"].ToString() + "');");
            //查看二级类别
            DataTable dt2 = RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)='" + dr["编号"].ToString().Replace("'", "''") + "' Order By 排序");
            foreach (DataRow dr2 in dt2.Rows)
            {
                if (intRoot2 == 0)
                {
                    intRoot2 = intRoot1;
                }
                intRoot1++;
                MyTree.Append("d.add(" + intRoot1 + "," + intRoot2 + ",'" + dr2["类别名称"].ToString() + "','Product.aspx?Code=" + dr2["编号"].ToString() + "');");
                //查看三级类别
                DataTable dt3 = RunDataTable("Select * From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + dr2["编号"].ToString().Replace("'", "''") + "' Order By 排序");
                foreach (DataRow dr3 in dt3.Rows)
                {
                    if (intRoot3 == 0)
                    {
                        intRoot3 = intRoot1;
                    }
                    intRoot1++;
                    MyTree.Append("d.add(" + intRoot1 + "," + intRoot3 + ",'" + dr3["类别名称"].ToString() + "','Product.aspx?Code=" + dr3["编号"].ToString() + "');");
                   
                }
                intRoot3 = 0;
            }
            // Resetting to 0 makes the next first-level node hang under the root again.
            intRoot2 = 0;
        }
        MyTree.Append("document.write(d);");
        // Only short trees, up to 1000 characters, start fully expanded.
        if (MyTree.Length <= 1000)  //限定层次
        {
            MyTree.Append("d.openAll();");
        }
        MyTree.Append("</script>");
        Session["MyTree"] = MyTree;  //一个会话周期的缓存树，直到会话过期或被清除
    }
  
    //读取信息
    protected void GetInfo() 
    {
        int newsId;
        // A missing or non-numeric ID leaves newsId at 0.
        int.TryParse(Request["ID"], out newsId);
        DataRow dr = RunDataRow("Select * From News Where ID=" + newsId);
        // Returning here skips filling the labels and counting the click.
        if (dr == null)
        {
            MsgBox("内容不存在！");
            return;
        }
        lbTitle.Text = dr["标题"].ToString();
        lbText.Text = dr["内容"].ToString();
        RunSql("Update News Set 点击量=点击量+1 Where ID=" + newsId);
    }
   

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(Context.Profile)); }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(Context.ApplicationInstance));
        }
    }
    protected void ImageButton1_Click(object sender, ImageClickEventArgs e)
    {

    }
}
