/*
 * Lists the signed-in customer's 预定物资 records fifteen to a page and lets the customer delete one
 * that is still 待处理. Page_Load sends the demo client to Login.aspx, calls ChkShopLogin and binds
 * on the first request. The search button and the delete handler both end by calling GetInfo,
 * which rebinds OrderList and AspNetPager with the same customer-scoped query.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class Shop_HuanHuo : FunClass {
    protected Shop_Top Top1;
    protected LinkButton LinkButton3;
    protected TextBox tbKey;
    protected LinkButton LinkButton2;
    protected Repeater OrderList;
    protected Label lbError;
    protected Wuqi.Webdiyer.AspNetPager AspNetPager;
    protected Mall_End End1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // A demo client is redirected to Login.aspx before ChkShopLogin or any binding runs.
        if (Convert.ToString(Session["ShopClientID"])== DemoID)
        {
            Response.Redirect("Login.aspx");
            Response.End();
        }

       ChkShopLogin();//检查网上客户是否登录

       if (!IsPostBack)
       {
          GetInfo();
       }
    }

    protected void GetInfo()
    {
        string Str = "";

        // Rows are limited to the company in Session["公司"], quotes doubled, newest 日期 then highest
        // ID first. Paging below is 1-based from the Page query value and defaults to the first
        // page.
        Str = "Select * From 预定物资 Where 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "'  Order By 日期 Desc,ID Desc";
        DataTable Dt = RunDataTable(Str);
        //绑定数据源
        PagedDataSource Ds = new PagedDataSource();
        Ds.DataSource = Dt.DefaultView;
        Ds.AllowPaging = true;
        Ds.PageSize = 15;

        int Page;

        if (Request.QueryString["Page"] != null)
        {
            Page = Convert.ToInt32(Request.QueryString["Page"]);
        }
        else
        {
            Page = 1;
        }

        Ds.CurrentPageIndex = Page - 1;


        OrderList.DataSource = Ds;
        OrderList.DataBind();

        AspNetPager.RecordCount = Dt.Rows.Count;

        lbError.Visible = Dt.Rows.Count == 0;

    }
    /// <summary>
    /// 待处理 is returned as plain text, and any other state is returned as given, wrapped in red.
    /// </summary>
    public string SetState(string Str)
    {
        if (Str == "待处理")
        {
            return "待处理";
        }
        else
        {
            return "<font color='#FF0000'>" + Str + "</font>";
        }
    }
    /// <summary>
    /// Reloads the list with the same customer-scoped query used on the first request.
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void ibDel_Click(object sender, EventArgs e)
    {
        string Id = ((LinkButton)sender).CommandName;
        // On this button CommandName carries the 订单号 and CommandArgument carries the state. Only a
        // record still 待处理 may be deleted.
        if (((LinkButton)sender).CommandArgument != "待处理")
        {
            MsgBox("已受理订单不允许删除！");
            return;
        }
        // If the 订单号 does not belong to the current company, the handler returns silently and
        // nothing is removed.
        DataTable Owner = RunDataTable("Select 订单号 From 预定物资 Where 订单号='" + ((LinkButton)sender).CommandName.Replace("'", "''") + "' And 客户名称='" + Convert.ToString(Session["公司"]).Replace("'", "''") + "'");
        if (Owner.Rows.Count == 0)
        {
            return;
        }
        // Image names are read from the detail rows before those rows are deleted, because
        // afterwards nothing records which files to remove. Rows with an empty 图片 have no file to
        // delete.
        DataTable Dt = RunDataTable("Select 图片 From 预定物资_明细 Where 订单号='" + ((LinkButton)sender).CommandName.Replace("'", "''") + "'");
        foreach (DataRow Dr in Dt.Rows)
        {
            if (Dr["图片"].ToString() != "")
            {
                DeleteFile("../UploadFiles/Images/" + Dr["图片"].ToString());
            }
        }

        // These deletes match on 订单号 alone and rely on the ownership check above. The list is
        // rebound afterwards.
        RunSql("Delete From 预定物资 Where 订单号='" + ((LinkButton)sender).CommandName.Replace("'", "''") + "'");
        RunSql("Delete From 预定物资_明细 Where 订单号='" + ((LinkButton)sender).CommandName.Replace("'", "''") + "'");
        GetInfo();
    }
}
