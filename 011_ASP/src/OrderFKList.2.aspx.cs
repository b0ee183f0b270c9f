/*
 * Lists sales-receipt rows from 财务明细, filtered by payment type, keyword and date range, twenty per
 * page, and deletes rows after writing a log entry. Page_Load checks login and permission first.
 * On a first request it then sets default dates and calls Search, which runs BindData and then
 * GetData; the pager and the search button reuse that chain. Each database call builds its
 * connection from the text after the first '-' in Session["公司"].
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

public partial class Shop_OrderFKList : System.Web.UI.Page
{
    /// <summary>
    /// Set only on a first request whose NowPage query value parses as an int; otherwise it stays
    /// 0, and that is the value the delete handler's reload URL carries.
    /// </summary>
    public int NowPage { get; set; }
    protected void Page_Load(object sender, EventArgs e)
    {
        Server.ScriptTimeout = 30000000;//设置脚本过期时间
        // p is -1 when the company value has no '-'; Substring(0) then keeps the whole value, and
        // the check below redirects.
        int p = Convert.ToString(Session["公司"]).IndexOf('-');
        string TitleURL = Convert.ToString(Session["公司"]).Substring(p + 1);
        if (Session["管理员"] == null || Session["管理员"] == "" || Session["管理员"] == Session["公司"] || p < 0)
        {
            // Response.Redirect ends the response, so nothing below runs.
            Response.Redirect("UserLogin.aspx?TB=" + TitleURL + "&StrURL=" + System.Web.HttpContext.Current.Request.Url);
        }
        else
        {
            try
            {
                // Cuts 权限 to its first 10 characters for rows whose 两级 matches the admin level;
                // any failure is ignored.
                SqlHelper.ExecuteNonquery("update QX set 权限=substring(权限,1,10) where 两级='" + SqlSafe(Convert.ToString(Session["管理员级别"])) + "' ", SqlHelper.ConnectionStringShopOnLine(TitleURL));
            }
            catch { }

            object model = Session["仓库助手权限模型"];
            // A missing or non-stUser session value is refused in the same way as a model without
            // 查看单据.
            if (!(model is FunClass.stUser) || !((FunClass.stUser)model).查看单据)
            {
                Response.Write(string.Format("<script type=\"text/javascript\">alert('无权访问此页');location.href='default.aspx'</script>"));
                Response.End();
            }
        }
        
        if (!IsPostBack)
        {
            this.tbBeginDate.Text = DateTime.Now.AddMonths(-3).ToString("yyyy-MM-dd");
            this.tbEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            int page;
            if (Request.QueryString["NowPage"] != null && int.TryParse(Request.QueryString["NowPage"], out page))
            {
                NowPage = page;
                Search(NowPage);
            }
            else 
                Search(1);
        }
    }

    //转义SQL字符串中的单引号
    string SqlSafe(string str)
    {
        // Doubles single quotes so the text can sit inside quoted SQL literals; null becomes
        // empty.
        return str == null ? "" : str.Replace("'", "''");
    }

   	//创建DataSet数据集 
    DataSet GetData(int NowPage)
    {
        string sSQL ="select 订单号,收付方式,金额,备注,日期,ID,流水账号,状态,凭证,银行 from 财务明细 where 订单号 like '销售收款(%' ";
        // Index 0 of the type list means no type filter.
        if (ddlType.SelectedIndex > 0)
            sSQL += " and  收付方式='" + SqlSafe(ddlType.SelectedItem.Text) + "' ";
        // The trimmed keyword matches as a substring in any of five columns.
        if (this.tbKey.Text.Trim() != "")
            sSQL +=" and (订单号 like '%" + SqlSafe(this.tbKey.Text.Trim()) + "%' or 财务明细.收付方式 like '%" + SqlSafe(this.tbKey.Text.Trim()) + "%' or 金额 like '%" + SqlSafe(this.tbKey.Text.Trim()) + "%'" +
                " or 备注 like '%" + SqlSafe(this.tbKey.Text.Trim()) + "%' or 银行 like '%" + SqlSafe(this.tbKey.Text.Trim()) + "%')";
        
        //按起始时间条件搜索订单表
        sSQL += " and 日期 between '" + SqlSafe(this.tbBeginDate.Text.Trim()) + "' and '" + SqlSafe(this.tbEndDate.Text.Trim()) + "' order by 日期 desc";

        //声明DataSet数据集
        DataSet ds = new DataSet();
        //声明SQL连接参数　
        SqlConnection myconn = new SqlConnection(SqlHelper.ConnectionStringShopOnLine(Session["公司"].ToString().Substring(Session["公司"].ToString().IndexOf('-') + 1)));
        SqlCommand mycomm = new SqlCommand(sSQL, myconn);
        mycomm.CommandTimeout = 300000;//设置访问数据库时间
        //创建SqlDataAdapter对象并赋值
        SqlDataAdapter myda = new SqlDataAdapter(mycomm);

        //填充DataSet
        myda.Fill(ds);

        //释放对象
        myconn.Close();
        mycomm.Dispose();
        myda.Dispose();
        myconn.Dispose();

        // The unpaged query only supplies the total; for example, 45 matches give pages of 20, 20
        // and 5.
        AspNetPager.RecordCount = ds.Tables[0].Rows.Count;
        if (ds.Tables[0].Rows.Count == 0)
        {
            lbError.Visible = true;
            // This DataSet has no Items table, so BindData binds null and only lbError shows.
            return ds;
        }
        AspNetPager.CurrentPageIndex = NowPage;
        AspNetPager.PageSize = 20;
        AspNetPager.AlwaysShow = true;

        // The rows shown come from rerunning the same SQL through the helper with the pager.
        ds = new DataSet();
        DataTable dt = SqlHelper.ExecAspNetPager(sSQL, AspNetPager, SqlHelper.ConnectionStringShopOnLine(Session["公司"].ToString().Substring(Session["公司"].ToString().IndexOf('-') + 1)));
        dt.TableName = "Items";
        ds.Tables.Add(dt);
        return ds;           //返回DataSet对象
    }	

    //绑定数据
    void BindData(int NowPage)
    {
        OrderList.DataSource = GetData(NowPage).Tables["Items"];
        OrderList.DataBind();
    }
    //页面跳转
	protected void AspNetPager_PageChanging(object src, Wuqi.Webdiyer.PageChangingEventArgs e)
	{
        BindData(e.NewPageIndex);
    }
    protected string SetState(string Str)
    {
        // Only the exact string 1 counts as audited; anything else, null included, does not.
        return Str == "1" ? "<div align=\"center\"><font color=\"#FF0000\">单据已审核</font></div>" : "<div align=\"center\">单据未审核</div>";
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        // Restarts at page 1 with the current filter values.
        Search(1);
    }
    void Search(int nowPage)
    {
        BindData(nowPage);
    }
    #region 删除付款记录
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton ib = (ImageButton)sender;
        // With CssClass 1 nothing is deleted, but the reload below still happens.
        if (ib.CssClass != "1")
        {
            //声明SQL连接参数　
            SqlConnection myconn = new SqlConnection(SqlHelper.ConnectionStringShopOnLine(Session["公司"].ToString().ToString().Substring(Session["公司"].ToString().IndexOf('-') + 1)));
            myconn.Open();
            string addType = "删除付款记录";
            string sDate = FunClass.StrToDate(DateTime.Now.ToString());           
            string sSql = "insert into SysLog (Date,HandleUser,HandleType,HandleNote) values (@Date, @HandleUser, @HandleType, @HandleNote)";
            SqlCommand mycomm = new SqlCommand(sSql, myconn);
            mycomm.Parameters.AddWithValue("@Date", sDate);
            mycomm.Parameters.AddWithValue("@HandleUser", Convert.ToString(Session["管理员"]));
            mycomm.Parameters.AddWithValue("@HandleType", addType);
            mycomm.Parameters.AddWithValue("@HandleNote", "单据编号" + ib.CommandArgument);
            // The log entry is written before the delete, so a failed delete still leaves a log
            // entry.
            mycomm.ExecuteNonQuery();

            sSql = "delete from 财务明细 where ID = @ID";
            mycomm = new SqlCommand(sSql, myconn);
            // Deletes by the ID in CommandName, while the log recorded CommandArgument.
            mycomm.Parameters.AddWithValue("@ID", ib.CommandName);
            mycomm.ExecuteNonQuery();

            myconn.Close();
            mycomm.Dispose();
            myconn.Dispose();
        }
        Response.Write(string.Format("<script type=\"text/javascript\">;location.href='OrderFKList.aspx?NowPage=" + NowPage + "'</script>"));
    }
    #endregion
}
