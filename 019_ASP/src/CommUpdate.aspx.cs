/*
 * Bulk-edit page for inventory rows. GetInfo builds the query from the group, brand, warehouse and
 * keyword filters and passes it to MyPage. Button3_Click1 writes each grid row's edited text boxes
 * back with one UPDATE per row. The brand list is cached in Session["PpTable"], and the first six
 * member levels name grid columns 8–13.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
public partial class Product_CommUpdate : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected DropDownList ddlCk;
    protected DropDownList ddlGroup;
    protected DropDownList ddlPp;
    protected TextBox tbKey;
    protected LinkButton LinkButton2;
    protected LinkButton LinkButton13;
    protected LinkButton LinkButton14;
    protected GridView GvData;
    protected Button Button3;
    protected usercontrol_PageNavigator MyPage;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check and the 库存添加 permission check both run on every request, before any
        // setup.
        ChkBraveroLogin();
        UserAuthorized("库存添加");

        if (!IsPostBack)
        {
            GetXmlTreeDDL(ddlGroup);
            GetUserCK(ddlCk,0);
            string strSql = "";
            // Both branches bind the same way; only the first request in a session queries the
            // brands, so brands added later appear only in a new session.
            if (Session["PpTable"] == null)
            {
                strSql = "Select 品牌 From S_商品库存 Where 品牌<>'' Group By 品牌 Order By 品牌";
                Session["PpTable"] = RunDataTable(strSql);
                ddlPp.DataSource = (System.Data.DataTable)Session["PpTable"];
                ddlPp.DataTextField = "品牌";
                ddlPp.DataValueField = "品牌";
                ddlPp.DataBind();
            }
            else
            {
                ddlPp.DataSource = (System.Data.DataTable)Session["PpTable"];
                ddlPp.DataTextField = "品牌";
                ddlPp.DataValueField = "品牌";
                ddlPp.DataBind();
            }            
            // Inserted after binding so that SelectedIndex > 0 in GetInfo always means a real
            // brand.
            ddlPp.Items.Insert(0, new ListItem("-所有品牌-"));
            // A_会员等级 must have at least six rows, or the Rows index throws; the first six by ID
            // name columns 8 to 13 in order.
            DataTable myDT = RunDataTable("Select 名称 From A_会员等级 Order By ID");
            GvData.Columns[8].HeaderText = myDT.Rows[0][0].ToString();
            GvData.Columns[9].HeaderText = myDT.Rows[1][0].ToString();
            GvData.Columns[10].HeaderText = myDT.Rows[2][0].ToString();
            GvData.Columns[11].HeaderText = myDT.Rows[3][0].ToString();
            GvData.Columns[12].HeaderText = myDT.Rows[4][0].ToString();
            GvData.Columns[13].HeaderText = myDT.Rows[5][0].ToString();
            GetInfo();
        }
    }
    //--------------установка параметров-----------------------
    protected void GetInfo()
    {
        string strQuery = "";
        string strWhere = "";
        // Clauses start with " And" because they follow the fixed "ID<>0". The group test goes
        // through 商品编号, so it also keeps rows that share a product number with a grouped row but
        // are not in the group themselves.
        if (ddlGroup.SelectedIndex > 0)             //所属商品组
        {
            strWhere = strWhere + " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + ddlGroup.SelectedValue.Replace("'", "''") + "'),0)<>0)";
        }
        if(ddlPp.SelectedIndex>0)
        {
            strWhere = strWhere + " And 品牌='"+ddlPp.SelectedValue.Replace("'", "''")+"'";
        }
        if (ddlCk.SelectedIndex > 0)             //仓库检索
        {
            strWhere = strWhere + " And 仓库='" + ddlCk.SelectedValue.Replace("'", "''") + "'";
        }
        if (tbKey.Text.Trim() != "")
        {
            string strKey = tbKey.Text.Trim().Replace("'", "''");
            strWhere = strWhere + " And ((商品编号 like ('%" + strKey + "%')) or (商品名称 like ('%" + strKey + "%')) or (规格 like ('%" + strKey + "%')) ) ";
        }
        // Returns at most 1000 rows, highest 排序 first, then by 商品编号.
        strQuery = "SELECT Top 1000 * From S_商品库存 Where ID<>0 " + strWhere + " Order By 排序 Desc,商品编号 ASC";
        // String.Replace changes every "Where", so when the group filter is active its subquery
        // gets the warehouse restriction too.
        if (!Convert.ToBoolean(Session["AllCK"]))      //仓库检索
        {                               
            if (Session["UserCK"] == null)
            {
                strQuery = strQuery.Replace("Where", "Where 仓库 in ('0') And ");
            }
            else
            {
                strQuery = strQuery.Replace("Where", "Where 仓库 in ('" + Session["UserCK"].ToString().Replace(",", "','") + "') And ");
            }
        }
        MyPage.Total = 1;
        MyPage.Query = strQuery;
    }
    protected void LinkButton2_Click(object sender, EventArgs e)   //商品检索
    {
        GetInfo();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
    protected void ddlCk_SelectedIndexChanged(object sender, EventArgs e) //切换仓库
    {
        GetInfo();
    }
    protected void ddlGroup_SelectedIndexChanged(object sender, EventArgs e)  //切换商品类型
    {
        GetInfo();
    }
    protected void ddlPp_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }

    /// <summary>
    /// Saves every grid row, changed or not. FindControl searches the row's naming container, so
    /// the Controls[2] index does not narrow the search. Numeric fields pass through StrToFloat
    /// with 0 as the second argument, and the row ID comes from the brand box's ToolTip.
    /// </summary>
    protected void Button3_Click1(object sender, EventArgs e)
    {
        for (int a = 0; a < GvData.Rows.Count; a++)
        {
            TextBox ppName = GvData.Rows[a].Controls[2].FindControl("tbPp") as TextBox;  //品牌
            TextBox Kcs = GvData.Rows[a].Controls[2].FindControl("tbKcs") as TextBox; //库存数
            TextBox cgj = GvData.Rows[a].Controls[2].FindControl("销售价格") as TextBox; //销售价格
            TextBox sgj = GvData.Rows[a].Controls[2].FindControl("成本价格") as TextBox; //进价
            TextBox hy1 = GvData.Rows[a].Controls[2].FindControl("会员价格1") as TextBox; //会员价格1
            TextBox hy2 = GvData.Rows[a].Controls[2].FindControl("会员价格2") as TextBox; //会员价格2
            TextBox hy3 = GvData.Rows[a].Controls[2].FindControl("会员价格3") as TextBox; //会员价格3
            TextBox hy4 = GvData.Rows[a].Controls[2].FindControl("会员价格4") as TextBox; //会员价格4
            TextBox hy5 = GvData.Rows[a].Controls[2].FindControl("会员价格5") as TextBox; //会员价格5
            TextBox hy6 = GvData.Rows[a].Controls[2].FindControl("会员价格6") as TextBox; //会员价格6
            TextBox Qdl = GvData.Rows[a].Controls[2].FindControl("起订量") as TextBox; //起订量
            TextBox Xgl = GvData.Rows[a].Controls[2].FindControl("限购数量") as TextBox; //限购数量
            TextBox Pxh = GvData.Rows[a].Controls[2].FindControl("排序") as TextBox; //排序
            TextBox Gg = GvData.Rows[a].Controls[2].FindControl("规格") as TextBox; //规格
            RunSql("Update S_商品库存 Set 规格='" + Gg.Text.Trim().Replace("'", "''") + "',品牌='" + ppName.Text.Trim().Replace("'", "''") + "',库存数=" + StrToFloat(Kcs.Text, 0) + ",销售价格=" + StrToFloat(cgj.Text, 0) + ",成本价格=" + StrToFloat(sgj.Text, 0) + ",会员价格1=" + StrToFloat(hy1.Text, 0) + ",会员价格2=" + StrToFloat(hy2.Text, 0) + ",会员价格3=" + StrToFloat(hy3.Text, 0) + ",会员价格4=" + StrToFloat(hy4.Text, 0) + ",会员价格6=" + StrToFloat(hy6.Text, 0) + ",会员价格5=" + StrToFloat(hy5.Text, 0) + ",起订量=" + StrToFloat(Qdl.Text, 0) + ",限购数量=" + StrToFloat(Xgl.Text, 0) + ",排序=" + StrToFloat(Pxh.Text, 0) + " Where ID=" + ppName.ToolTip);
        }
        // The message is shown once after the loop, and the grid is not reloaded.
        MsgBox("修改成功！");
    }
    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)      //第行创建时的事件
    {
        // Only rows with more than one cell are changed. Column 1 (ID) is always hidden, and
        // column 5 is hidden when Session["库存数修改"] is true. Column 6 shows only when ShowCpjg is
        // true, so with neither session value set, column 5 shows and column 6 is hidden.
        if (e.Row.Cells.Count > 1)
        {
            e.Row.Cells[1].Visible = false;                         //ID列不可见
            e.Row.Cells[5].Visible = !Convert.ToBoolean(Session["库存数修改"]);     //库存数
            e.Row.Cells[6].Visible = Convert.ToBoolean(Session["ShowCpjg"]);        //成本价格
        }
    }
    protected void LinkButton14_Click(object sender, EventArgs e)         //商品分类树
    {
        Response.Redirect("CommUpTree.aspx");
    }
}
