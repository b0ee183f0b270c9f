/*
 * Edits the S_报溢 stock record named by the ID request value, after a permission check for 库存报损. On
 * the first load, GetInfo fills the form from that row and lists the staff names from A_人事 as
 * handlers. Button1_Click reloads the same row, writes back only the date, handler and memo, and
 * saves it with RunDataAdapterUpdate. On success it closes the dialog with returnValue 1.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data;

public partial class Product_KcByEdit : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {

        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        ChkBraveroLogin();
        UserAuthorized("库存报损");

        if (!IsPostBack) { GetInfo(); }
    }



    protected void GetInfo()
    {
        long id;
        // If ID is missing or not a number, TryParse leaves id at 0 and the query looks for ID=0.
        long.TryParse(Request["ID"], out id);
        DataRow drInfo = this.RunDataRow("Select * From S_报溢 Where ID=" + id);
        tbDate.Text = StrToDate(drInfo["日期"].ToString());
        tbCommBh.Text = drInfo["商品编号"].ToString();
        tbCommMC.Text = drInfo["商品名称"].ToString();
        tbSn.Text = drInfo["报溢数量"].ToString();
        tbMemo.Text = drInfo["备注"].ToString();
        // Only the stored warehouse is listed, so it is shown but cannot be switched to another.
        ddlCk.Items.Insert(0, new ListItem(drInfo["仓库"].ToString()));



        string s = "";
        s = "Select 姓名 From A_人事 Order By ID";
        ddlUser.DataSource = this.RunDataTable(s);
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        // The placeholder sits at index 0, which is why Button1_Click treats a SelectedIndex below
        // 1 as no handler chosen.
        ddlUser.Items.Insert(0, new ListItem(" -- 选择经手人 -- "));
        ddlUser.SelectedValue = drInfo["经手人"].ToString();

        // Users without the AllRecord session flag keep the stored handler.
        if (!Convert.ToBoolean(Session["AllRecord"])) { ddlUser.Enabled = false; }

    }



    protected void Button1_Click(object sender, EventArgs e)
    {
        if (ddlUser.SelectedIndex < 1)
        {
            MsgBox("请选择经手人");
            ddlUser.Focus();
            return;
        }


        long id;
        long.TryParse(Request["ID"], out id);
        string s = "Select * From S_报溢 Where ID=" + id;
        DataRow drInfo = this.RunDataTable(s).Rows[0];        
        drInfo["日期"] = tbDate.Text;
        drInfo["经手人"] = ddlUser.SelectedValue;
        drInfo["备注"] = tbMemo.Text;

        // Product, quantity and warehouse keep their loaded values; only the three assigned
        // columns change.
        if (this.RunDataAdapterUpdate(s, drInfo))
        {
            Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
        }
    }
}
