/*
 * Manages client-specific prices for the stock item whose ID comes from the request. Page_Load
 * disables caching, checks login and permission, and on first load shows the item name. GetInfo
 * then hands the pager a query of that item's price rows, newest first. The delete, edit and add
 * handlers each change the price table with SQL and call GetInfo again so the grid shows the
 * change.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Product_CommClient : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected Label lbCommMc;
    protected TextBox tbCo;
    protected ImageButton ImageButton2;
    protected TextBox tbPrice;
    protected LinkButton LinkButton1;
    protected GridView GvData;
    protected usercontrol_PageNavigator2 MyPage;
    protected HiddenField tbCommDw;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        ChkBraveroLogin();
        UserAuthorized("库存添加");

        if (!IsPostBack)
        {
            DataRow dr = RunDataRow("Select * From S_商品库存 Where ID=" + StrToInt(Request["ID"]));
            lbCommMc.Text = "商品名称：" + dr["商品名称"];
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        string query = "Select * From S_商品指定价 Where CommID=" + StrToInt(Request["ID"]) + " Order By ID Desc";
        MyPage.Total = 1;
        MyPage.Query = query;
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        Response.Write("<script language=JavaScript> window.close();</script> ");
    }
    protected void buttDel_Click(object sender, EventArgs e)
    {

        // CommandName carries the price row's ID, which passes through StrToInt before it reaches
        // the SQL text.
        RunSql("Delete From S_商品指定价 Where ID=" + StrToInt(((ImageButton)sender).CommandName));
        GetInfo();
    }
    protected void buttEdit_Click(object sender, EventArgs e)
    {
        int j = StrToInt(((ImageButton)sender).CommandArgument);
        // CommandArgument holds the row's index across all pages, so subtracting ten rows per
        // earlier page gives the index within the current grid; for example, argument 23 on page 3
        // becomes row 3.
        j -= (MyPage.CurPage - 1) * 10;
        TextBox tbZrSn = GvData.Rows[j].Cells[4].FindControl("tbZrSn") as TextBox;
        // Entries that StrToFloat turns into 0 or less are rejected before any update runs.
        if (StrToFloat(tbZrSn.Text, 0) <= 0)
        {
            MsgBox("商品组装数量不能小于0");
            tbZrSn.Focus();
            return;
        }

        RunSql("Update S_商品指定价 Set Price=" + StrToFloat(tbZrSn.Text, 0) + " Where ID=" + StrToInt(((ImageButton)sender).CommandName));
        GetInfo();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        if (tbCo.Text.Trim() == "")
        {
            MsgBox("未选择客户！");
            return;
        }
        if (StrToFloat(tbPrice.Text, 0) <= 0)
        {
            MsgBox("未填写购买价格！");
            return;
        }
        // The client is matched by exact company name, with single quotes doubled for the SQL
        // literal; if there is no match, the add stops.
        DataRow dr = RunDataRow("Select ID From Client Where 公司='" + tbCo.Text.Replace("'", "''") + "'");
        if (dr == null)
        {
            MsgBox("客户资料错误，请重新选择。");
            return;
        }

        // Each client may hold only one price per item.
        if (RunDataTrue("Select * From S_商品指定价 Where CommID=" + StrToInt(Request["ID"]) + " And ClientID=" + dr["ID"] + ""))
        {
            MsgBox("已存在，请不要重新添加客户！");
            return;
        }

        RunSql("Insert Into S_商品指定价 (CommID,Price,ClientID,CoName) Values (" + StrToInt(Request["ID"]) + "," + StrToFloat(tbPrice.Text, 0) + "," + dr["ID"] + ",'" + tbCo.Text.Replace("'", "''") + "')");
        GetInfo();
        // The inputs are cleared only after a successful insert.
        tbCo.Text = "";
        tbPrice.Text = "";
    }
}
