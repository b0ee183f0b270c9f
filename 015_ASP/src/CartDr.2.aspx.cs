/*
 * Shows a customer's shopping-cart rows in a paged grid, joined with product and customer details,
 * and lets the user filter by customer or delete checked rows. Page_Load sets up captions,
 * headers, price visibility and page size on the first request only, then calls ibUpdata_Click.
 * ibUpdata_Click builds and runs the query, binds the grid and pushes the row count to the parent
 * frame. The delete and search handlers both end by calling ibUpdata_Click, so the grid and the
 * count stay in step after every change.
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

public partial class Shop_CartDr : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs only on the first request, not on postbacks or callbacks, so the grid setup and the
        // initial query happen once.
        if (!IsPostBack && !IsCallback)
        {
            GvData.Caption = this.CreateCaption("客户已选购商品");
            form1.DefaultButton = ibUpdata.UniqueID; 
            this.Title=this.GetSystemParam("公司名称")+"";
            Custom CustomObj=(Custom)this.CurrentUser;
            if (this.GetSystemParam("商品统计计算方式").Equals("按单位价计算") || this.GetSystemParam("商品统计计算方式").Equals("按代理价计算"))
            {
                this.InitGVFunction(this.GvData, "","商品编号", "商品名称", "颜色", "尺码", "计量单位");
            }
            else
            {
                this.InitGVFunction(this.GvData, "","编号", "名称","颜色", "尺码", "单位");
            }
            this.InitCTL(this.tbCo, "text", "编号/名称", "");
            // A security level of 0 for the shop price right hides grid columns 8 and 9 and the
            // footer.
            if (this.GetSecLev(ConstStr.ShopShowPriceRight) == 0)
            {
                this.GvData.Columns[8].Visible = false;
                this.GvData.Columns[9].Visible = false;             
                this.GvData.ShowFooter = false;                                                                    
            }
            // Convert.ToInt32 throws if the 客户清单记录数量 parameter is not numeric.
            GvData.PageSize =Convert.ToInt32(this.GetSystemParam("客户清单记录数量"));
            // The handler ignores its arguments, so passing null is enough to load the grid.
            ibUpdata_Click(null, null);
        }                       
    }    
    //删除
    protected void Button4_Click(object sender, EventArgs e)
    {
        string strSql = "";       
        foreach (GridViewRow gr in this.GvData.Rows)
        {           
            // The CartData ID is carried in the checkbox's CssClass. Quotes are doubled before it
            // goes into the SQL literal.
            CheckBox CheckBox1 = (CheckBox)gr.FindControl("chkDelete");
            if (CheckBox1.Checked)
            {
                strSql += "delete  from CartData where ID='"+CheckBox1.CssClass.Replace("'", "''")+"';";               
            }
        }
        // If no box is checked, there is no database call and no refresh.
        if (strSql.Length > 0)
        {
            this.DbObj.ExecSql(strSql);
            ibUpdata_Click(null, null);
        }
    }
    //搜索
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        ibUpdata_Click(sender, e);
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {               
        // Resets to the first page because the result set may shrink.
        this.GvData.PageIndex = 0;
        string strWhere="";        
        if (!tbCo.Text.Trim().Equals(""))
        {
            string strCo = tbCo.Text.Trim().Replace("'", "''");
            if (strWhere.Trim() != "") strWhere += " and ";
            // Matches either the exact customer code or part of the name. For example, "A1"
            // matches 客户='A1' or any 客户名称 containing A1.
            strWhere += "(z.客户='" + strCo + "' or z.客户名称 like '%" + strCo + "%')";
        }
        if (strWhere.Trim() != "") strWhere = " where " + strWhere;
        string strSql = "";
        string strLeftJion = "(select ID,JiaGe+' 元' as 价格,JiaGe*ShuLiang as 合计金额,dbo.UF_GetUnionName(年份,季节,产品联合) as 产品联合,编号 as 商品编号,名称 as 商品名称  From Product) as Product on Product.ID=CartData.产品联合";
         if (!this.GetSystemParam("分店独立管理仓库").Equals("是"))
            strLeftJion = "(select ID,dbo.UF_GetCheng(JiaGe,DangQianKuCun) as 价格,dbo.UF_GetCheng(JiaGe,DangQianKuCun) as 合计金额,dbo.UF_GetUnionName(年份,季节,产品联合) as 产品联合,编号 as 商品编号,名称 as 商品名称  From Product) as Product on Product.ID=CartData.产品联合";
        string strJoin = "CartData left outer join " + strLeftJion;        
        strJoin += " left outer join (select ID 客户ID,编号 as 客户,名称 as 客户名称 from Custom) as Custom on Custom.客户ID=CartData.客户ID";
        
        string strZiDuan="CartData.ID,CartData.客户,Custom.客户名称,Product.商品编号,Product.商品名称,CartData.价格 as 单价,CartData.颜色,CartData.尺码,CartData.计量单位,CartData.数量,CartData.合计金额 as 金额,0 as 选择";
        if (this.GetSystemParam("商品统计计算方式").Equals("按单位价计算") || this.GetSystemParam("商品统计计算方式").Equals("按代理价计算"))
        {
            strZiDuan = "CartData.ID,CartData.客户,Custom.客户名称,Product.商品编号,Product.商品名称,CartData.价格 as 单价,CartData.颜色,CartData.尺码,CartData.计量单位,CartData.数量,CartData.合计金额 as 金额,0 as 选择";
        }
        strSql = "select "+strZiDuan+" from " + strJoin;
        // Wrapping the query as z lets the filter use the aliased columns 客户 and 客户名称.
        strSql = "select  *  from (" + strSql + ") z " + strWhere + " order by ID Desc";                                       
        DBCallCommon db = new DBCallCommon();
        DataSet ds = db.DsFromSql(strSql, db.strConn);
        // Uses the total row count, not the visible page. The try/catch keeps the page working
        // when the parent frame or label is absent.
        strSql = "<script language=javascript>try{window.parent.document.all('ctl00$FrameMain$LabelCartCount').innerText='" + ds.Tables[0].Rows.Count+ "';}catch(Exception){}</script>";
        Response.Write(strSql);                        
        this.MyPage.BindDataSet(ds);        
    }
}
