/*
 * Lists order-detail rows for a date range and an optional customer code, keeping only details
 * whose shortage count is zero and whose quantity is nonzero, and shows the total quantity.
 * Page_Load checks permission and attaches the pager on every request, then binds once on first
 * load. binddata builds the WHERE fragment and gives it, with the base query, to MyPage for paged
 * binding, then sums quantities separately. The export button passes the same filters as
 * query-string parameters to the export page.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using Maticsoft.DBUtility;

public partial class Stat_QueHuoTongJi : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing UserName cookie makes this line throw; on denial, Response.End stops the rest
        // of the request.
        if (new Maticsoft.BLL.SysRecord().ReturnPan("客户缺货统计", Request.Cookies["UserName"].Value,Session["roles"]) == false)
        { Response.Write("<script language=\"javascript\">alert('您没有权限进行此项操作！');window.location.href='../Manage/main.aspx';</script>"); Response.End(); return; }
        this.MyPage.pagenavigator(this.GvData);
        if (!IsPostBack)
        {
            // The default dates are written only after this call, so this first binding uses
            // whatever the date boxes already held.
            this.binddata("SELECT a.Id,b.编号,b.名称,(SELECT 名称 FROM [基础-客户] WHERE 编号=b.客户编号) as 客户,c.仓库,c.数量,ct.名称 as 规格,a.日期,公司代码 FROM [分销-订单主表] a LEFT JOIN [分销-订单明细表] c ON a.订单号=c.订单号 LEFT JOIN [基础-商品档案] b ON c.商品编号=b.编号 LEFT JOIN [基础-商品类别] ct ON b.类别编号=ct.编号 WHERE 1=1 ");
            tbBeginDate.Text = DateTime.Now.AddMonths(-1).ToString("yyyy-MM-dd");//年月日
            tbEndDate.Text = DateTime.Now.ToString("yyyy-MM-dd");//年月日
        }
    } 
   
    
    /// <summary>
    /// 绑定数据
    /// </summary>
    /// <param name="strSql"></param>
    private void binddata(string strSql)
    {
        string id = " a.Id";
        string tableName = " [分销-订单主表] a LEFT JOIN [分销-订单明细表] c ON a.订单号=c.订单号 LEFT JOIN [基础-商品档案] b ON c.商品编号=b.编号 LEFT JOIN [基础-商品类别] ct ON b.类别编号=ct.编号";
        // Starting from null is fine, since += on a null string acts as an empty string; each
        // clause begins with And so it can follow the base query's WHERE 1=1.
        string sql = null;
        if (this.tbBeginDate.Text != "")
        {
             // Doubling quotes keeps input inside the SQL literal, so O'Neil becomes O''Neil.
             sql+=" And a.日期 >= '" + this.tbBeginDate.Text.Replace("'", "''")+"' ";
        }
        if (this.tbEndDate.Text != "")
        {
             sql+=" And a.日期 <= '" + this.tbEndDate.Text.Replace("'", "''")+"' ";
        }
        if (this.tbCo.Text != ""&&tbCo.Text.Trim()!="")
        {
             sql+=" And a.客户编号 ='" + this.tbCo.Text.Trim().Replace("'", "''") + "' ";
        }

        // This filter is always added, even when no search field is filled.
        sql += " And c.缺货数=0 and c.数量<>0 ";
        this.MyPage.tbSql=this.MyPage.sql = strSql;
        this.MyPage.id = id;
        this.MyPage.strWhere = sql;
        this.MyPage.tbName = tableName;
        this.MyPage.bindGrid();
        // SUM over zero matching rows returns NULL, which is why DBNull is shown as 0.
        DataSet ds = DbHelperSQL.Query("SELECT SUM(数量) FROM (" + strSql + sql + ") as A");
        if (ds.Tables[0].Rows[0][0] != DBNull.Value)
        {
            lbCount.Text = ds.Tables[0].Rows[0][0].ToString();
        }
        else { lbCount.Text = "0"; }
    }

    /// <summary>
    /// 检索
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        binddata("SELECT a.Id,b.编号,b.名称,(SELECT 名称 FROM [基础-客户] WHERE 编号=b.客户编号) as 客户,c.仓库,c.数量,ct.名称 as 规格,a.日期,公司代码 FROM [分销-订单主表] a LEFT JOIN [分销-订单明细表] c ON a.订单号=c.订单号 LEFT JOIN [基础-商品档案] b ON c.商品编号=b.编号 LEFT JOIN [基础-商品类别] ct ON b.类别编号=ct.编号 WHERE 1=1 ");
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {

            e.Row.Attributes.Add("onclick", "SelectColor('GvData'," + e.Row.RowIndex.ToString() + ");");
            e.Row.Attributes.Add("style", "cursor:pointer");
            //鼠标移动  
            e.Row.Attributes.Add("onmousemove", "OnRowMouseMove(this," + e.Row.RowIndex.ToString() + ");");
        }
    }
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        e.Row.Style.Add("CssClass", "col");
    } //产生EXCEL文件

    protected void LinkButton7_Click(object sender, EventArgs e)
    {
        string str = "";

        if (this.tbBeginDate.Text != "")
        {
            // These values are sent as typed; only the customer code is trimmed.
            str += "&blur=" + this.tbBeginDate.Text;
        }
        if (this.tbEndDate.Text != "")
        {
            str += "&einp=" + this.tbEndDate.Text;
        }
        if (this.tbCo.Text != "" && tbCo.Text.Trim() != "")
        {
            str += "&painp=" + this.tbCo.Text.Trim();
        }

        StarOaLoger.logCz("导出缺货统计");
        Response.Redirect("StatOrderExcleOut.aspx?action=8" + str);
    }
      
}
