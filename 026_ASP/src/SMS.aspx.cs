/*
 * Shows a permission-checked grid of order rows with SMS text and mobile numbers, filtered by a
 * date range. Page_Load sends users with no session UserID to the login page, loads permission
 * codes into the static fields, and checks the query permission. On the first load it fills in a
 * default date range and calls BindData. BindData validates the dates, builds the SQL, fills the
 * shared DataSet, binds GvData and sets up the MyPage pager. LinkButton2 runs the same binding
 * again.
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
using System.Web.Configuration;

public partial class Product_SMS : System.Web.UI.Page
{
    #region   页面载入
    /// <summary>
    /// These fields are static, so every request to this page shares them. _Authority_query is the
    /// code passed to QueryPermissions.
    /// </summary>
    private static int _Authority_query; private static int _Authority_add; private static int _Authority_delete;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Expires = -1;
        ad = Session["UserID"];
        if (ad == null) { ad = ""; }
        // A missing or empty UserID sends the top frame to Application["login"] and ends the
        // response, so no data is bound.
        if (ad.ToString() == "")
        {
            Response.Write("<script>top.location.href='" + Application["login"] + "';</script>"); Response.End();
        }
        
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
        BLL.ClassPublic bllpublic = new BLL.ClassPublic(); //实例化
        this.QueryAddDelete(ref bllpublic);//通过用户编码查权限
        if (bllpublic.QueryPermissions(ad.ToString(), 4, _Authority_query)) //查询
        {
            GvData.Visible = true; 
            if (!IsPostBack)
            {
                // The default range starts fifteen days back. The end text carries 23:59 so that
                // most of today falls inside it.
                tbBeginDate.Text = System.DateTime.Now.Date.AddDays(-15).ToString("yyyy-MM-dd");
                tbEndDate.Text = System.DateTime.Now.Date.ToString("yyyy-MM-dd 23:59");
                BindData(1);
                //绑定grid
            }
        }
        else { Session["Permissions"] = "N"; }//不允许查询               
    }
    #endregion
    #region  查询按 数据库操作
    DataSet ds = new DataSet();
    private void BindData(int Page)
    {
        string ErrorText = "";
        if (tbBeginDate.Text.Trim() == "") ErrorText = "开始日期不能为空<br>";
        if (tbEndDate.Text.Trim() == "") ErrorText = ErrorText + "结束日期不能为空<br>";
        // The order check runs only when both fields are filled, since DateTime.Parse would throw
        // on empty text.
        if (ErrorText == "" && DateTime.Parse(tbBeginDate.Text) > DateTime.Parse(tbEndDate.Text)) ErrorText = ErrorText + "开始日期不能大于结束日期<br>";

        if (ErrorText != "")
        {
            // The alert lists every error found, then history.go(-1) sends the browser back a
            // page.
            Response.Write("<script>alert('" + ErrorText + "');history.go(-1);</script>");
        }
        else
        {
            string sql = @"Select ROW_NUMBER() OVER(ORDER BY [ID]) AS 序号,[ID],cast(CONVERT(varchar(100), [LRSJ], 23) + ' ' + CONVERT(varchar(100), [LRSJ], 24) as datetime) AS 日期, 订单号, 销售数量 AS 数量, 客户名称, 经手人, sms_smsSingle.message AS 短信内容, Mobile AS 手机号 ,0 AS ID
                         From usp_orderAll(NOLOCK) where 操作类型=3 And 订单状态=3 ";
            if (tbBeginDate.Text!="")
            {
                // The user's date is reformatted as yyyy-MM-dd HH:mm:ss before it is added to the
                // SQL text.
                sql += " and [LRSJ] >='" + DateTime.Parse(tbBeginDate.Text).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }
            if (tbEndDate.Text != "")
            {
                sql += " and [LRSJ]<='" + DateTime.Parse(tbEndDate.Text).ToString("yyyy-MM-dd HH:mm:ss") + "'";
            }
            sql += " Order By [ID] DESC";
            // MyData.Select fills the page-level DataSet, and the grid binds to its first table.
            MyData.Select(sql, ref ds);
            GvData.DataSource = ds.Tables[0];
            GvData.DataBind();
            GvData.PagerSettings.FirstPageText = "首页";
            GvData.PagerSettings.LastPageText = "尾页";
            GvData.PagerSettings.NextPageText = "下一页";
            GvData.PagerSettings.PreviousPageText = "上一页";
            GvData.PagerSettings.Mode = PagerButtons.Numeric;
            GvData.DataKeyNames = new string[] { "id" };
            // MyPage is linked to the grid by its control ID and pages it ten rows at a time.
            MyPage.DataId = GvData.ID;
            MyPage.PageSize = 10;
            MyPage.ShowType = usercontrol_PageNavigator.Display.CustomNumbers;
        }
    }
    #endregion
    #region 分页函数
    protected void ibUpdata_Click(object sender, EventArgs e)//刷新
    {
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
    #endregion  
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        // Rebinds from the current date fields, passing page 1.
        BindData(1);
    }
}
