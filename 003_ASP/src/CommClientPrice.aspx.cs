/*
 * Lets a logged-in user view and set per-client product prices for a chosen warehouse. GetInfo
 * checks the warehouse and client choices, looks up the client's ID and builds a SQL query that it
 * hands to the MyPage navigator, which pages it into GvData. The delete, edit and save-all
 * handlers write S_商品指定价 rows keyed by product ID (a button's CommandName) and the client ID saved
 * by GetInfo, so GetInfo must have run on an earlier request. A request with Type=Excel instead
 * exports the query held in Session["SqlExcel"].
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public class Product_CommClientPrice : FunClass, System.Web.SessionState.IRequiresSessionState
{
    protected TextBox tbCo;
    protected ImageButton ImageButton2;
    protected DropDownList ddlCk;
    protected DropDownList ddlGroup;
    protected CheckBox cbType;
    protected TextBox tbKey;
    protected LinkButton LinkButton2;
    protected GridView GvData;
    protected usercontrol_PageNavigator2 MyPage;
    protected Button Button3;
    protected HiddenField tbCommDw;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";
        // The Excel export runs before the login and permission checks, and Response.End stops the
        // rest of Page_Load.
        if (Request["Type"] == "Excel") {
            DataTable dT = RunDataTable(Session["SqlExcel"].ToString());
            DataTableToExcel(dT, Request["Co"] + "-商品指定价");
            Response.Write("<script language=JavaScript>window.close();</script> ");
            Response.End();
        }
        ChkBraveroLogin();
        UserAuthorized("库存添加");
        // The dropdowns are filled only on the first load, so postbacks keep the user's
        // selections.
        if (!IsPostBack)
        {
            GetXmlTreeDDL(ddlGroup);
            GetUserCK(ddlCk, 1);
        }
    }

    protected void GetInfo()
    {
        // Index 0 is the dropdown's first entry, which counts as no warehouse chosen.
        if (ddlCk.SelectedIndex == 0)
        {
            MsgBox("未选择仓库");
            ddlCk.Focus();
            return;
        }

        string TempStr = "";
        if (tbCo.Text == "")
        {
            MsgBox("未选择客户名称！");
            return;
        }
        // Doubling single quotes keeps the company name inside the SQL literal; a null row means
        // no client has exactly that name.
        DataRow MyRow2 = RunDataRow("Select ID From Client Where 公司='" + tbCo.Text.Replace("'", "''") + "'");
        if (MyRow2 == null)
        {
            MsgBox("客户资料错误，请重新选择。");
            return;
        }
        // The write handlers read the client ID back from this ToolTip on later postbacks.
        tbCo.ToolTip = MyRow2[0].ToString();
        if (ddlCk.SelectedIndex > 0)
            TempStr += " And S_商品库存.仓库='" + ddlCk.SelectedValue.Replace("'", "''") + "'";
        // This keeps products whose category text contains "|" plus the group value, ignoring
        // case; for example, group "ab" matches category "x|AB".
        if (ddlGroup.SelectedIndex>0)
            TempStr += " And S_商品库存.商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + ddlGroup.SelectedValue.Replace("'", "''") + "'),0)<>0)";
        if (tbKey.Text.Trim() != "") TempStr += " And ((S_商品库存.商品编号 like ('%" + tbKey.Text.Trim().Replace("'", "''") + "%')) or (S_商品库存.商品名称 like ('%" + tbKey.Text.Trim().Replace("'", "''") + "%')) or (S_商品库存.品牌 like ('%" + tbKey.Text.Trim().Replace("'", "''") + "%')) ) ";
        string SqlNum = "";
        // Unchecked lists every product that passes the filters, with the client's price or null
        // from a subquery. Checked joins the two tables, so only products that already have a
        // price for this client appear.
        if (!cbType.Checked)
            SqlNum = "Select ID,商品编号,商品名称,规格,品牌,计量单位,销售价格,(Select Price From S_商品指定价 Where ClientID=" + tbCo.ToolTip + " And S_商品指定价.CommID=S_商品库存.ID) As 指定价 From S_商品库存 Where ID>0" + TempStr + " Order By 商品编号 Desc";
        else
            SqlNum = "Select S_商品指定价.Price As 指定价,S_商品库存.ID,S_商品库存.商品编号,S_商品库存.商品名称,S_商品库存.规格,S_商品库存.品牌,S_商品库存.销售价格,S_商品库存.计量单位 From S_商品指定价,S_商品库存 Where S_商品指定价.CommID=S_商品库存.ID And S_商品指定价.ClientID=" + tbCo.ToolTip + TempStr + " Order By S_商品库存.商品编号";
        MyPage.Total = 1;
        MyPage.Query = SqlNum;
    }

    protected void buttDel_Click(object sender, EventArgs e)
    {
        RunSql("Delete From S_商品指定价 Where CommID=" + (sender as ImageButton).CommandName + " And ClientID=" + tbCo.ToolTip);
        GetInfo();
    }

    protected void buttEdit_Click(object sender, EventArgs e)
    {
        // The row index comes from the CommandArgument set in GvData_RowDataBound, and cell 4
        // holds that row's price box.
        int Row = StrToInt((sender as ImageButton).CommandArgument);
        TextBox tbZrSn = (GvData.Rows[Row].Cells[4].FindControl("tbZrSn") as TextBox);
        float tbsl = StrToFloat(tbZrSn.Text, 0f);
        // A zero, negative or unparsable price (StrToFloat falls back to 0) removes the client's
        // price instead of storing it.
        if (tbsl <= 0)
        {
            RunSql("Delete From S_商品指定价 Where CommID=" + (sender as ImageButton).CommandName + " And ClientID=" + tbCo.ToolTip);
            GetInfo();
            return;
        }
        // An existing row for this product and client is updated; otherwise a new one is inserted
        // with the company name as CoName.
        if (RunDataTrue("Select ID From S_商品指定价 Where CommID=" + (sender as ImageButton).CommandName + " And ClientID=" + tbCo.ToolTip))
            RunSql("Update S_商品指定价 Set Price=" + StrToFloat(tbZrSn.Text, 0) + " Where CommID=" + (sender as ImageButton).CommandName + " And ClientID=" + tbCo.ToolTip);
        else
            RunSql("Insert Into S_商品指定价 (CommID,ClientID,Price,CoName) values (" + (sender as ImageButton).CommandName + "," + tbCo.ToolTip + "," + StrToFloat(tbZrSn.Text, 0) + ",'" + tbCo.Text.Replace("'", "''") + "') ");
        GetInfo();
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Storing the row index lets buttEdit_Click find the price box on the same row.
            ImageButton buttEdit = (e.Row.Cells[4].FindControl("buttEdit") as ImageButton);
            buttEdit.CommandArgument = e.Row.RowIndex.ToString();
        }
    }

    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void Button3_Click1(object sender, EventArgs e)
    {
        
        // Applies the same delete, update or insert rule to every row, reaching the controls
        // through Controls[2]. Unlike the single-row edit, it does not call GetInfo afterwards.
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            ImageButton buttEdit = (GvData.Rows[i].Controls[2].FindControl("buttEdit") as ImageButton);
            TextBox tbZrSn = (GvData.Rows[i].Controls[2].FindControl("tbZrSn") as TextBox);
            float tbsl = StrToFloat(tbZrSn.Text, 0f);
            if (tbsl <= 0)
            {
                RunSql("Delete From S_商品指定价 Where CommID=" + buttEdit.CommandName + " And ClientID=" + tbCo.ToolTip);
                continue;
            }
            if (RunDataTrue("Select ID From S_商品指定价 Where CommID=" + buttEdit.CommandName + " And ClientID=" + tbCo.ToolTip))
                RunSql("Update S_商品指定价 Set Price=" + StrToFloat(tbZrSn.Text, 0) + " Where CommID=" + buttEdit.CommandName + " And ClientID=" + tbCo.ToolTip);
            else
                RunSql("Insert Into S_商品指定价 (CommID,ClientID,Price,CoName) values (" + buttEdit.CommandName + "," + tbCo.ToolTip + "," + StrToFloat(tbZrSn.Text, 0) + ",'" + tbCo.Text.Replace("'", "''") + "') ");
        }
    }
}
