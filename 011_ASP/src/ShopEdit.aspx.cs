/*
 * Lets a logged-in shop client view and edit their own contact record. On first load, GetInfo
 * fills the delivery dropdown from the 配送方式 table and the text boxes from the Client row whose ID
 * is Session["ShopClientID"]. Button1_Click re-reads that row, copies the edited fields into it,
 * saves it with RunDataAdapterUpdate and then refreshes several session values. A session ID equal
 * to DemoID is sent to Login.aspx before ChkShopLogin runs.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
///<summary>
///修改客户资料
///</summary>

public partial class Shop_ShopEdit : FunClass, IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Convert.ToString(Session["ShopClientID"]) == DemoID) {
            // Response.End stops the request here, so the demo account never reaches the login
            // check or the form.
            Response.Redirect("Login.aspx");
            Response.End();
        }
        ChkShopLogin();
        // Filling only on the first request keeps the user's edits from being replaced by stored
        // values on the postback that runs Button1_Click.
        if (!IsPostBack) {
            GetInfo();
        }
    }

    //显示当前资料
    protected void GetInfo()
    {
        ddlEMS.DataSource = RunDataTable("Select * From 配送方式 Order By ID");
        ddlEMS.DataTextField = "配送方式";
        ddlEMS.DataValueField = "配送方式";
        ddlEMS.DataBind();
        // The placeholder has an empty value and stays selected when the stored default is not
        // listed.
        ddlEMS.Items.Insert(0, new System.Web.UI.WebControls.ListItem("-- 选择物流公司 --", ""));
        DataRow dr = RunDataRow("Select * From Client Where ID=" + Convert.ToInt32(Session["ShopClientID"]));
        tbCo.Text = dr["公司"].ToString();
        tbMan.Text = dr["姓名"].ToString();
        tbPhoto.Text = dr["手机"].ToString();
        tbTel.Text = dr["电话"].ToString();
        tbQQ.Text = dr["QQ"].ToString();
        tbMail.Text = dr["邮件"].ToString();
        tbAddr.Text = dr["地址"].ToString();
        tbCode.Text = dr["邮编"].ToString();
        tbWeb.Text = dr["网址"].ToString();
        // Setting SelectedValue to a value that is not in the list throws, so it is set only after
        // a match is found.
        if (ddlEMS.Items.FindByValue(dr["默认物流"].ToString()) != null) {
            ddlEMS.SelectedValue = dr["默认物流"].ToString();
        }
    }
    //存储客户资料
    protected void Button1_Click(object sender, EventArgs e)
    {
        // The same query reads the row and is passed to the update; Rows[0] requires the client
        // row to exist.
        string iSQL = "Select * From Client Where ID=" + Convert.ToInt32(Session["ShopClientID"]);
        DataTable dt = RunDataTable(iSQL);
        DataRow dr = dt.Rows[0];
        // 公司 is not assigned, so changes typed into tbCo are not saved.
        dr["姓名"] = tbMan.Text.ToString();
        dr["手机"] = tbPhoto.Text.ToString();
        dr["电话"] = tbTel.Text.ToString();
        dr["QQ"] = tbQQ.Text.ToString();
        dr["邮件"] = tbMail.Text.ToString();
        dr["地址"] = tbAddr.Text.ToString();
        dr["邮编"] = tbCode.Text.ToString();
        dr["网址"] = tbWeb.Text.ToString();
        dr["默认物流"] = ddlEMS.SelectedValue;
        RunDataAdapterUpdate(iSQL, dr);
        MsgBox("客户资料修改成功！");
        Session["公司"] = dr["公司"].ToString();
        Session["姓名"] = tbMan.Text.ToString();
        // Session["电话"] takes tbPhoto, the value saved to 手机, not tbTel.
        Session["电话"] = tbPhoto.Text.ToString();
        Session["地址"] = tbAddr.Text.ToString();
        Session["邮编"] = tbCode.Text.ToString();
        Session["默认物流"] = ddlEMS.SelectedValue;
    }

    //--------------------------------------------------------------------
    // ** 所需引用
    protected new System.Web.Profile.DefaultProfile Profile {
        // Casts the context's profile and application objects to their typed forms.
        get {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected new ASP.global_asax ApplicationInstance {
        get {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    //--------------------------------------------------------------------
    // ** 所需控件
    protected Shop_Top Top1;
    protected System.Web.UI.WebControls.Label 积分;
    protected System.Web.UI.WebControls.TextBox tbCo;
    protected System.Web.UI.WebControls.TextBox tbMan;
    protected System.Web.UI.WebControls.TextBox tbPhoto;
    protected System.Web.UI.WebControls.TextBox tbTel;
    protected System.Web.UI.WebControls.TextBox tbQQ;
    protected System.Web.UI.WebControls.TextBox tbMail;
    protected System.Web.UI.WebControls.TextBox tbAddr;
    protected System.Web.UI.WebControls.TextBox tbCode;
    protected System.Web.UI.WebControls.TextBox tbWeb;
    protected System.Web.UI.WebControls.DropDownList ddlEMS;
    protected System.Web.UI.WebControls.Button Button1;
    protected Mall_End End1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
