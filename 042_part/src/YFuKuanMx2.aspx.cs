/*
 * Checks login, flags the first load for MyPage, and on query clears session order values, fills
 * default dates, sets SqlText filters and rebinds through MyPage.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Data.OleDb;

public partial class Money_YFuKuanMx : FunClass
{

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        // Only on the first request, not on postbacks.
        if (!IsPostBack) MyPage.isOnLoad = true;
    }




    protected void GvData_DataBound(object sender, EventArgs e)
    {
        //若影响行数小于1 并且当前选择的当前页 不是第一页则选择当前页为第一页
        if (((GridView)sender).Rows.Count < 1 && ((GridView)sender).PageIndex > 0)
            ((GridView)sender).PageIndex = 0;
    }

    //数据绑定后
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
     
    }

    //查询
    protected void LinkButton2_Click(object sender, EventArgs e)
    { 
        // Cleared before each query so values from an earlier search are not reused.
        if (Session["OrderSn"] != null) Session["OrderSn"] = null;
        if (Session["OrderMoney"] != null) Session["OrderMoney"] = null;
        if (Session["OrderCount"] != null) Session["OrderCount"] = null;
        lbError.Visible = false;
        SqlText.SqlWhere = "";        
        // Empty boxes fall back to a fixed one-year range, which is written back into the text
        // boxes.
        if (string.IsNullOrEmpty(tbBeginDate.Text)) tbBeginDate.Text = "2009-01-01";
        if (string.IsNullOrEmpty(tbEndDate.Text)) tbEndDate.Text = "2009-12-31";
        SqlText.OrderSn = Request.QueryString["OrderNo"];
        SqlText.RowNum = 10000000;

        // Runs last so it sees the filter values set above.
        MyPage.bindData();
    }

}
