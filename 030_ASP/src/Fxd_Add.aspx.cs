/*
 * Records a new repair order in S_维修单. On first load the page fills the return date and the
 * warehouse list, and binds the handler list from A_人事 with the logged-in user selected. On submit
 * it requires a handler, works out the next WX order number from the highest one stored, and fills
 * a new row from the form fields. It inserts that row and writes script that closes the dialog
 * with a return value of 1.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Function_FxdAdd : FunClass
{
    protected TextBox tbCo;
    protected Label lbOrderIndex;
    protected DropDownList ddlUser;
    protected DropDownList ddlCk;
    protected TextBox tbMan;
    protected ImageButton ImageButton2;
    protected TextBox tbTel;
    protected TextBox tbAddr;
    protected TextBox tbCommBh;
    protected ImageButton ImageButton3;
    protected TextBox tbCommMc;
    protected TextBox tbDate;
    protected TextBox tbif;
    protected TextBox tbjg;
    protected TextBox 快递公司;
    protected TextBox 快递费用;
    protected TextBox 快递单号;
    protected DropDownList ddlState;
    protected TextBox tbDate0;
    protected TextBox tbMoney;
    protected Button Button1;
    protected HiddenField tbCommDw;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, including postbacks, before any data is loaded.
        ChkBraveroLogin();

        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        tbDate0.Text = GetDate();
        GetUserCK(ddlCk, 1);
        ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        ddlUser.Items.Insert(0, new ListItem(" -- 选择经手人 -- "));
        // Preselects the logged-in user. If the session name is not in the bound list, setting
        // SelectedValue throws.
        ddlUser.SelectedValue = Session["UserName"].ToString();
        // The handler can be changed only when the session's AllRecord flag is true.
        ddlUser.Enabled = Convert.ToBoolean(Session["AllRecord"]);
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Index 0 is the inserted placeholder, so a handler is required before anything is saved.
        if (ddlUser.SelectedIndex < 1)
        {
            MsgBox("请选择经手人"); ddlUser.Focus();
            return;
        }

        //生成单号
        DataRow dr = RunDataRow("Select 订单号 From S_维修单 Order By 订单号 Desc");
        // With no existing orders, numbering starts at WX000001.
        if (dr == null)
        {
            lbOrderIndex.Text = "WX" + "000001";
        }
        else
        {
            // For example, WX000041 becomes "000041", which parses to 41 and is incremented to 42.
            // That is padded to six digits, giving WX000042.
            string strID = dr["订单号"].ToString().Replace("WX","");
            float fID = StrToFloat(strID, 0);
            fID = fID + 1;
            lbOrderIndex.Text = "WX" + fID.ToString().PadLeft(6, Convert.ToChar("0"));
        }

        string sql;
        DataRow rowNew;
        // This query serves only for its column layout: NewRow builds an empty row shaped like
        // S_维修单.
        sql = "Select * From S_维修单 Where ID=0";
        rowNew = RunDataTable(sql).NewRow();
        
        rowNew["订单号"] = lbOrderIndex.Text;
        rowNew["经手人"] = ddlUser.SelectedValue;
        rowNew["客户名称"] = tbCo.Text;
        rowNew["联系人"] = tbMan.Text;
        rowNew["电话"] = tbTel.Text;
        rowNew["地址"] = tbAddr.Text;
        rowNew["仓库"] = ddlCk.SelectedValue;
        rowNew["商品编号"] = tbCommBh.Text;
        rowNew["商品名称"] = tbCommMc.Text;
        rowNew["返修日期"] = tbDate0.Text;
        rowNew["销售日期"] = tbDate.Text;
        rowNew["维修费用"] = StrToFloat(tbMoney.Text, 0);
        rowNew["返修原因"] = tbif.Text;
        rowNew["处理结果"] = tbjg.Text;
        rowNew["状态"] = ddlState.SelectedValue;
        rowNew["State"] = "0";
        rowNew["快递单号"] = 快递单号.Text;
        rowNew["快递公司"] = 快递公司.Text;
        rowNew["快递费用"] = StrToFloat(快递费用.Text,0);
        // The same SQL is passed so the adapter can build the insert for the matching columns.
        RunDataAdapterInsert(sql, rowNew);
        
        // Sets returnValue to 1 so the page that opened the dialog can tell a save happened, then
        // closes the window.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
}
