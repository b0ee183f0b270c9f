/*
 * Code-behind for a page that lists a chosen customer's product sale prices. On first load it
 * fills the product-group and warehouse lists and reads the customer id from the "Client" query
 * string to look up the company name. It binds the grid at once only if that lookup filled in a
 * name. After that, the search button calls Bind again. Bind passes the current customer, group
 * and client id to dal_Users.UpdateCustVal before it queries the prices.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Product_CommClientPrice2 : System.Web.UI.Page
{
    protected global::System.Web.UI.WebControls.TextBox tbCo;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    protected global::System.Web.UI.WebControls.DropDownList ddlCk;
    protected global::System.Web.UI.WebControls.DropDownList ddlGroup;
    protected global::System.Web.UI.WebControls.LinkButton LinkButton2;
    protected global::System.Web.UI.WebControls.HyperLink hlExcel;
    protected global::System.Web.UI.WebControls.GridView GvData;
    protected global::ASP.ascx_pagenavigator2_ascx MyPage;
    protected global::System.Web.UI.WebControls.HiddenField hdClientID;
    protected global::System.Web.UI.WebControls.HiddenField hdHydj;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            LoadDDLGroup();
            
            SetComm();
            // The raw query value is stored first, so the hidden field keeps it even if the lookup
            // finds no row. A found row then replaces it with that row's ClientId.
            hdClientID.Value = Request.QueryString["Client"];
            if (Request.QueryString["Client"] != null && Request.QueryString["Client"].ToString().Trim() != "")
            {
                productDAL dal = new productDAL();
                DataSet ds = dal.GetProductByCoID(Request.QueryString["Client"].ToString().Trim());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    tbCo.Text = ds.Tables[0].Rows[0]["CompanyName"].ToString();
                    hdClientID.Value = ds.Tables[0].Rows[0]["ClientId"].ToString();
                }
                
            }
            // For access type "1", the group list is rebound to only the user's own groups.
            // DataBind replaces the items, so the "-1" placeholder added by LoadDDLGroup is
            // dropped.
            if (Session["CM_AccessType"].ToString().Trim() == "1")
            {
                dalOrder dal = new dalOrder();
                DataTable dt = dal.GetProductGroup_ByRYID(Session["CM_UserID"].ToString());
                ddlGroup.DataSource = dt;
                ddlGroup.DataTextField = "GroupName";
                ddlGroup.DataValueField = "ID";
                ddlGroup.DataBind();
            }
            // Guarding on the name means a first visit without a known customer shows the empty
            // page instead of hitting Bind's alert-and-redirect.
            if (tbCo.Text.Trim() != "")
            {
                Bind();
            }
        }
      
    }
    /// <summary>
    /// 设置可见仓库
    /// </summary>
    private void SetComm()
    {
        DataSet ds = dal_Users.GetUserComm(Session["CM_UserID"].ToString().Trim());
        WareHouseDAO dao = new WareHouseDAO();
        // With a CommValue row, the warehouses come from the first row's CommValue. Without one,
        // GetWareHouse supplies the list.
        if (ds.Tables[0].Rows.Count > 0)
        {
            ddlCk.DataSource = dao.GetInitWareHouse(ds.Tables[0].Rows[0]["CommValue"].ToString().Trim());
            ddlCk.DataValueField = "id";
            ddlCk.DataTextField = "Name";
            ddlCk.DataBind();
        }
        else
        {
            ddlCk.DataSource = dao.GetWareHouse();
            ddlCk.DataValueField = "id";
            ddlCk.DataTextField = "Name";
            ddlCk.DataBind();
        }

    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        Bind();
    }

    private void Bind()
    {
        //保存默认客户
        dal_Users.UpdateCustVal("Product/CommClientPrice2.aspx", tbCo.Text.Trim(),ddlGroup.SelectedValue,hdClientID.Value);
        // This check runs after UpdateCustVal, so an empty customer is still saved before the
        // redirect.
        if (tbCo.Text.Trim() == "")
        {
            Alert.ShowAndRedirect("请选择客户", "CommClientPrice2.aspx");
            return;
        }

        dalOrder dal = new dalOrder();
        // The warehouse is passed by its displayed name, not its id. The group is passed as "-1"
        // when the placeholder is selected.
        DataTable dt = dal.CommPriceList(tbCo.Text.Trim(), ddlCk.SelectedItem.Text.Trim(), ddlGroup.SelectedValue);
        GvData.DataSource = dt;
        GvData.DataBind();
        if (this.Master != null)
        {
            ((BaseClass)this.Master).LblRecords = dt.Rows.Count.ToString();
        }
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // The mouseover stores the row's colour and cursor in page-level variables c and p, so
            // the mouseout handler can restore them.
            e.Row.Attributes["onmouseover"] = "c=this.style.backgroundColor;p=this.style.cursor;t=this.style.color;this.style.backgroundColor='#D6F1F8';this.style.cursor='pointer'";
            e.Row.Attributes["onmouseout"] = "this.style.backgroundColor=c;this.style.cursor=p";
        }
    }
    /// <summary>
    /// 加载商品分类
    /// </summary>
    private void LoadDDLGroup()
    {

        ProductGroup bl = new ProductGroup();
        DataTable dt = bl.GetProductGroup();

        ddlGroup.DataSource = dt;
        ddlGroup.DataTextField = "GroupName";
        ddlGroup.DataValueField = "ID";
        ddlGroup.DataBind();

        // The placeholder goes in at index 0, so the default selection means no group, sent on as
        // "-1".
        ListItem li = new ListItem();
        li.Text = "--请选择商品分类--";
        li.Value = "-1";
        ddlGroup.Items.Insert(0, li);
        dt.Dispose();
    }
}
