/*
 * Shows sales totals for each node of a product-category tree and exports the same figures to
 * Excel. Page_Load checks login, permission and a per-URL key, fills the default date range and
 * the warehouse list, then calls GetInfo. GetInfo and LinkButton7_Click each read the first three
 * levels of UploadFiles\ProdTree.xml. For every node they run one aggregate query, filtered by the
 * date boxes and the warehouse list, and add a row to a DataTable. GetInfo binds that table to
 * GvData; LinkButton7_Click passes it to DataTableToExcel.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;

public class Stat_TreeSellStat : FunClass
{
    protected TextBox tbBeginDate;
    protected TextBox tbEndDate;
    /// <summary>
    /// Index 0 adds no warehouse condition to the queries, so it covers every warehouse; any later
    /// entry filters on its value.
    /// </summary>
    protected DropDownList ddlCk;
    protected LinkButton LinkButton2;
    protected LinkButton LinkButton7;
    protected GridView GvData;
    protected usercontrol_PageNavigator MyPage;
    protected HtmlForm form1;

    /// <summary>
    /// Typed view of the request's profile object; the cast fails if the configured profile is not
    /// a DefaultProfile.
    /// </summary>
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)this.Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }
    /// <summary>
    /// All checks and initial loading run only on the first request; postbacks skip them and keep
    /// the control state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            UserAuthorized("产品销售统计");

            string strUrl = "";
            if (Request.Url.Query == "")
                strUrl = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "CHANGEME");
            else
                strUrl = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "CHANGEME");
            // GetTextKey is expected to fill Session["TextKey"]; if it is still null, the ToString
            // call below throws.
            if (Session["TextKey"] == null)
            {
                GetTextKey();
            }
            // The page is allowed only if the encrypted URL occurs as a substring of the session
            // key. Otherwise Response.End stops the request before any data is loaded.
            if (Session["TextKey"].ToString().IndexOf(strUrl) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                Response.End();
            }

            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
          
            // The list must be filled before GetInfo runs, because GetInfo reads its
            // SelectedIndex.
            GetUserCK(ddlCk, 0);
            GetInfo();
        }
    }

    /// <summary>
    /// Doubles each single quote so that the value stays inside a quoted SQL literal; for example
    /// "a'b" becomes "a''b". Null is returned as null.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? value : value.Replace("'", "''");
    }

    /// <summary>
    /// Removes '#' and "'" so that the typed date cannot close the #...# date delimiters or open a
    /// string literal.
    /// </summary>
    private static string SqlDate(string value)
    {
        return value == null ? value : value.Replace("#", "").Replace("'", "");
    }

    /// <summary>
    /// Builds one row per tree node, in document order, so parents come before their children. Each
    /// row holds quantity, sales total, cost total and profit.
    /// </summary>
    protected void GetInfo()
    {
        string sqlstr = "";
        // The warehouse condition is appended after the subquery's closing parenthesis, so it
        // applies to the outer detail table.
        if (ddlCk.SelectedIndex > 0) sqlstr += " And 仓库 = '" + SqlText(ddlCk.SelectedValue) + "'";

        DataTable dt = new DataTable();
        dt.Columns.Add(new DataColumn("类别名称", typeof(string)));
        dt.Columns.Add(new DataColumn("销售数量", typeof(float)));
        dt.Columns.Add(new DataColumn("销售总额", typeof(float)));
        dt.Columns.Add(new DataColumn("成本总额", typeof(float)));
        dt.Columns.Add(new DataColumn("利润", typeof(float)));
        DataRow dr = null;
        DataRow drsql = null;


        // The file's root element must be named Hardware; otherwise SelectSingleNode returns null
        // and root.ChildNodes throws.
        string strXMLpath = Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml";
        XmlDocument myXmlDocument = new XmlDocument();
        myXmlDocument.Load(strXMLpath);
        XmlNode root = myXmlDocument.SelectSingleNode("Hardware");
        XmlNodeList list = root.ChildNodes;

        foreach (XmlNode node in list)//遍历所有子节点 
        {
            // Each child node must be an element; a comment or text node makes this cast throw
            // InvalidCastException.
            XmlElement xe = (XmlElement)node;

            // InStr matches '|' plus the node's Value anywhere in 商品类别, so Value 01 also finds
            // "|0102". Profit is the sales alias minus the cost alias.
            drsql = RunDataRow("Select Sum(数量) As 合计数量,Sum(合计) As 销售总额,Sum(成本价*数量) As 成本总额,(销售总额-成本总额) As 利润 From S_销售单_明细 Where 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,商品类别,'|" + SqlText(xe.GetAttribute("Value"))
                + "',0)<>0 And State=1 And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#)" + sqlstr);
            dr = dt.NewRow();
            dr["类别名称"] = xe.GetAttribute("Text");
            // If no detail rows match, the sums come back as Null and are stored as DBNull in the
            // float columns.
            dr["销售数量"] = drsql[0];
            dr["销售总额"] = drsql[1];//销售总额
            dr["成本总额"] = drsql[2];
            dr["利润"] = drsql[3];
            dt.Rows.Add(dr);

            XmlNodeList childNodeLists = xe.ChildNodes;
            foreach (XmlNode child in childNodeLists)
            {
                XmlElement xe2 = (XmlElement)child;

                drsql = RunDataRow("Select Sum(数量) As 合计数量,Sum(合计) As 销售总额,Sum(成本价*数量) As 成本总额,(销售总额-成本总额) As 利润 From S_销售单_明细 Where 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,商品类别,'|" + SqlText(xe2.GetAttribute("Value"))
                + "',0)<>0 And State=1 And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#)" + sqlstr);
                dr = dt.NewRow();
                // Second-level names get a full-width space and a branch mark, so the grid shows
                // the hierarchy inside one column.
                dr["类别名称"] = "　├" + xe2.GetAttribute("Text");
                dr["销售数量"] = drsql[0];
                dr["销售总额"] = drsql[1];//销售总额
                dr["成本总额"] = drsql[2];
                dr["利润"] = drsql[3];
                dt.Rows.Add(dr);

                XmlNodeList childNodeLists2 = xe2.ChildNodes;
                // Only three levels are read; elements below the third level produce no rows.
                foreach (XmlNode child2 in childNodeLists2)
                {
                    XmlElement xe3 = (XmlElement)child2;

                    drsql = RunDataRow("Select Sum(数量) As 合计数量,Sum(合计) As 销售总额,Sum(成本价*数量) As 成本总额,(销售总额-成本总额) As 利润 From S_销售单_明细 Where 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,商品类别,'|" + SqlText(xe3.GetAttribute("Value"))
                + "',0)<>0 And State=1 And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#)" + sqlstr);
                    dr = dt.NewRow();
                    dr["类别名称"] = "　　 ├" + xe3.GetAttribute("Text");
                    dr["销售数量"] = drsql[0];
                    dr["销售总额"] = drsql[1];//销售总额
                    dr["成本总额"] = drsql[2];
                    dr["利润"] = drsql[3];
                    dt.Rows.Add(dr);
                }
            }
        }
        GvData.DataSource = dt;
        GvData.DataBind();
    }
    
    /// <summary>
    /// Re-runs the query with the current dates and warehouse after a postback.
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    /// <summary>
    /// Builds the same table as GetInfo with identical queries, so any change to the columns or
    /// filters has to be made in both methods.
    /// </summary>
    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        string sqlstr = "";
        if (ddlCk.SelectedIndex > 0) sqlstr += " And 仓库 = '" + SqlText(ddlCk.SelectedValue) + "'";
        DataTable dt = new DataTable();
        dt.Columns.Add(new DataColumn("类别名称", typeof(string)));
        dt.Columns.Add(new DataColumn("销售数量", typeof(float)));
        dt.Columns.Add(new DataColumn("销售总额", typeof(float)));
        dt.Columns.Add(new DataColumn("成本总额", typeof(float)));
        dt.Columns.Add(new DataColumn("利润", typeof(float)));
        DataRow dr = null; 
        DataRow drsql = null;



        string strXMLpath = Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml";
        XmlDocument myXmlDocument = new XmlDocument();
        myXmlDocument.Load(strXMLpath);
        XmlNode root = myXmlDocument.SelectSingleNode("Hardware");
        XmlNodeList list = root.ChildNodes;

        foreach (XmlNode node in list)//遍历所有子节点 
        {
            XmlElement xe = (XmlElement)node;

            drsql = RunDataRow("Select Sum(数量) As 合计数量,Sum(合计) As 销售总额,Sum(成本价*数量) As 成本总额,(销售总额-成本总额) As 利润 From S_销售单_明细 Where 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,商品类别,'|" + SqlText(xe.GetAttribute("Value"))
                + "',0)<>0 And State=1 And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#)" + sqlstr);
            dr = dt.NewRow();
            dr["类别名称"] = xe.GetAttribute("Text");
            dr["销售数量"] = drsql[0];
            dr["销售总额"] = drsql[1];//销售总额
            dr["成本总额"] = drsql[2];
            dr["利润"] = drsql[3];
            dt.Rows.Add(dr);

            XmlNodeList childNodeLists = xe.ChildNodes;
            foreach (XmlNode child in childNodeLists)
            {
                XmlElement xe2 = (XmlElement)child;

                drsql = RunDataRow("Select Sum(数量) As 合计数量,Sum(合计) As 销售总额,Sum(成本价*数量) As 成本总额,(销售总额-成本总额) As 利润 From S_销售单_明细 Where 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,商品类别,'|" + SqlText(xe2.GetAttribute("Value"))
                + "',0)<>0 And State=1 And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#)" + sqlstr);
                dr = dt.NewRow();
                dr["类别名称"] = "　├" + xe2.GetAttribute("Text");
                dr["销售数量"] = drsql[0];
                dr["销售总额"] = drsql[1];//销售总额
                dr["成本总额"] = drsql[2];
                dr["利润"] = drsql[3];
                dt.Rows.Add(dr);

                XmlNodeList childNodeLists2 = xe2.ChildNodes;
                foreach (XmlNode child2 in childNodeLists2)
                {
                    XmlElement xe3 = (XmlElement)child2;

                    drsql = RunDataRow("Select Sum(数量) As 合计数量,Sum(合计) As 销售总额,Sum(成本价*数量) As 成本总额,(销售总额-成本总额) As 利润 From S_销售单_明细 Where 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,商品类别,'|" + SqlText(xe3.GetAttribute("Value"))
                + "',0)<>0 And State=1 And 日期>=#" + SqlDate(tbBeginDate.Text) + "# And 日期<=#" + SqlDate(tbEndDate.Text) + "#)" + sqlstr);
                    dr = dt.NewRow();
                    dr["类别名称"] = "　　 ├" + xe3.GetAttribute("Text");
                    dr["销售数量"] = drsql[0];
                    dr["销售总额"] = drsql[1];//销售总额
                    dr["成本总额"] = drsql[2];
                    dr["利润"] = drsql[3];
                    dt.Rows.Add(dr);
                }
            }
        }

        // The export name is the begin text, 至, the end text, then 分类销售统计, taken exactly as typed
        // in the date boxes.
        DataTableToExcel(dt, tbBeginDate.Text + "至" + tbEndDate.Text + "分类销售统计");
    }
}
