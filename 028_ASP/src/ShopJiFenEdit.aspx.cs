/*
 * Edits one 积分兑换 row picked by the ID request value. On first load it fills ddlUser with names
 * from A_人事: every name when the AllRecord session flag is set, otherwise only the user's own 部门.
 * The list is enabled only for BmAdmin, and GetInfo then copies the row into the controls.
 * Button1_Click reloads the same row, writes back 经手人, 状态, 备注, 联系人, 电话 and 地址, saves through
 * RunDataAdapterUpdate and closes the window with returnValue 1.
 */
using System;
using System.Data;

public class Shop_JiFenEdit : FunClass
{
    /// <summary>
    /// Page controls are declared by hand here and matched to the markup by their IDs.
    /// </summary>
    protected System.Web.UI.WebControls.TextBox tbCo;
    protected System.Web.UI.WebControls.Label lbCo;
    protected System.Web.UI.WebControls.TextBox tbDate;
    protected System.Web.UI.WebControls.TextBox 数量;
    protected System.Web.UI.WebControls.TextBox 积分;
    protected System.Web.UI.WebControls.TextBox tbCommBh;
    protected System.Web.UI.WebControls.TextBox tbCommMc;
    protected System.Web.UI.WebControls.TextBox 仓库;
    protected System.Web.UI.WebControls.TextBox tbMan;
    protected System.Web.UI.WebControls.TextBox tbTel;
    protected System.Web.UI.WebControls.TextBox tbAddr;
    protected System.Web.UI.WebControls.DropDownList ddlUser;
    protected System.Web.UI.WebControls.DropDownList ddlState;
    protected System.Web.UI.WebControls.TextBox 备注;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.WebControls.HiddenField tbCommDw;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();

        if (!IsPostBack)
        {
            // Convert.ToBoolean turns a missing session value into false, so a user without
            // AllRecord gets the department-filtered list.
            if (Convert.ToBoolean(Session["AllRecord"]))
            {
                ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
            }
            else
            {
                ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Where 部门='" + Convert.ToString(Session["UserBm"]).Replace("'", "''") + "' Order By ID");
            }
            ddlUser.DataTextField = "姓名";
            ddlUser.DataValueField = "姓名";
            ddlUser.DataBind();
            ddlUser.Items.Insert(0, new System.Web.UI.WebControls.ListItem(" - 选择经手人 - ", ""));
            // A disabled list still shows its selection, so non-admins see the 经手人 but cannot
            // change it.
            ddlUser.Enabled = Convert.ToBoolean(Session["BmAdmin"]);
            // Runs after DataBind so that GetInfo can select the stored name from the bound items.
            GetInfo();
        }
    }

    protected void GetInfo()
    {
        // A missing ID query value converts to 0.
        DataRow dr = RunDataRow("Select * From 积分兑换 Where ID=" + Convert.ToInt32(Request["ID"]));
        lbCo.Text = dr["客户名称"].ToString();
        tbMan.Text = dr["联系人"].ToString();
        tbTel.Text = dr["电话"].ToString();
        tbAddr.Text = dr["地址"].ToString();
        tbCommBh.Text = dr["商品编号"].ToString();
        tbCommMc.Text = dr["商品名称"].ToString();
        仓库.Text = dr["仓库"].ToString();
        tbDate.Text = dr["日期"].ToString();
        数量.Text = dr["数量"].ToString();
        积分.Text = dr["积分"].ToString();
        // When no 经手人 is stored yet, the current user's name is preselected.
        if (dr["经手人"].ToString() == "")
        {
            ddlUser.SelectedValue = Session["UserName"].ToString();
        }
        else
        {
            ddlUser.SelectedValue = dr["经手人"].ToString();
        }
        ddlState.SelectedValue = dr["状态"].ToString();
        备注.Text = dr["备注"].ToString();
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // The row is fetched again on postback, and only the six fields below change; customer,
        // product, quantity, points and date keep their stored values.
        string strSql = "Select * From 积分兑换 Where ID=" + Convert.ToInt32(Request["ID"]);
        DataRow dr = RunDataTable(strSql).Rows[0];
        dr["经手人"] = ddlUser.SelectedValue;
        dr["状态"] = ddlState.SelectedValue;
        dr["备注"] = 备注.Text;
        dr["联系人"] = tbMan.Text;
        dr["电话"] = tbTel.Text;
        dr["地址"] = tbAddr.Text;
        // Given the same query that loaded the row, so the changed columns go back to that record.
        RunDataAdapterUpdate(strSql, dr);

        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");        
    }
    protected void tbAddr_TextChanged(object sender, EventArgs e)
    {

    }
}
