/*
 * Shows the rows of the 配送方式 table in the GvData grid and lets a logged-in user add, edit, delete
 * and re-sort them. Page_Load and Button4_Click first compare an encrypted form of the request URL
 * against Session["TextKey"]. If it is not found, they write an error and end the response.
 * GetInfo is the one place that queries and rebinds the grid, building its ORDER BY from the
 * SortOrder and OrderDire values kept in ViewState. Each handler that changes the data or the
 * order calls it afterwards.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class ShopAdmin_YunFei : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {        
        //检查登职及权限///////////////////
        this.ChkBraveroLogin();
        // The login and permission checks run on every request, postbacks included, while the URL
        // check below runs only on the first load.
        this.UserAuthorized("客户销售设置");
        if (!IsPostBack)
        {
            //授权检查//////////////
            string TextKeyltr = "";
            if (Request.Url.Query == "")
            {
                TextKeyltr = Encrypt((Request.Url.ToString()).Replace("http://", "").ToLower(), "CHANGEME");
            }
            else
            {
                TextKeyltr = Encrypt((Request.Url.ToString()).Replace("http://", "").Replace(HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "CHANGEME");
            }
            // The next line calls ToString on Session["TextKey"], so GetTextKey has to leave it
            // set. The check passes if the encrypted URL appears anywhere in that string.
            if (Session["TextKey"] == null) GetTextKey();
            if (Session["TextKey"].ToString().IndexOf(TextKeyltr) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                // Response.End stops the page here, so GetInfo is never reached when the check
                // fails.
                Response.End();
            }

            // The default order is ID ascending. The leading space in " Asc" keeps it apart from
            // the column name when GetInfo concatenates them.
            ViewState["SortOrder"] = "ID";
            ViewState["OrderDire"] = " Asc";
            GetInfo();
        }        
    }
    protected void GetInfo()
    {       
        string str = "Select * From 配送方式 Order By " + ViewState["SortOrder"] + ViewState["OrderDire"];
        GvData.DataSource = RunDataTable(str);
        GvData.DataBind();

        MyPage.Total = 1;
        MyPage.Query = str;
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            case DataControlRowType.DataRow:
                break;
            case DataControlRowType.EmptyDataRow:
                break;
        }
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        //授权检查//////////////
        string TextKeyltr = "";
        if (Request.Url.Query == "")
        {
            TextKeyltr = Encrypt((Request.Url.ToString()).Replace("http://", "").ToLower(), "CHANGEME");
        }
        else
        {
            TextKeyltr = Encrypt((Request.Url.ToString()).Replace("http://", "").Replace(HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "CHANGEME");
        }
        if (Session["TextKey"] == null) GetTextKey();
        if (Session["TextKey"].ToString().IndexOf(TextKeyltr) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }
        CheckBox chk;
        bool Isdelete = false;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // Each row's checkbox carries that row's ID in its CssClass. A value that is not an
            // integer makes the loop skip the row.
            chk = (GvData.Rows[i].Cells[4].FindControl("chkDelete") as CheckBox);
            if (chk.Checked == true)
            {
                int id;
                if (!int.TryParse(chk.CssClass, NumberStyles.Integer, CultureInfo.InvariantCulture, out id)) continue;
                RunSql("Delete From 配送方式 Where ID=" + id.ToString(CultureInfo.InvariantCulture));
                Isdelete = true;
            }
        }
        // The grid is rebound only when at least one row was deleted.
        if (Isdelete == true)
        {
            GetInfo();
        }       
    }
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string sf = e.SortExpression;
        // Only sort expressions declared on the grid's columns reach ViewState and the query;
        // others leave the order unchanged.
        if (!IsColumnSortExpression(sf)) return;
        // Clicking the current column toggles the direction. Because the initial " Asc" differs
        // from " DESC", the first click on ID yields " DESC". Choosing another column keeps the
        // current direction.
        if (ViewState["SortOrder"].ToString() == sf)
        {
            if (ViewState["OrderDire"].ToString() == " DESC")
                ViewState["OrderDire"] = " ASC";
            else
                ViewState["OrderDire"] = " DESC";
        }
        else
        {
            ViewState["SortOrder"] = e.SortExpression;
        }
        GetInfo();
    }
    private bool IsColumnSortExpression(string sf)
    {
        if (string.IsNullOrEmpty(sf)) return false;
        foreach (DataControlField field in GvData.Columns)
        {
            if (field.SortExpression == sf) return true;
        }
        return false;
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }   
    protected void ibSave_Click(object sender, ImageClickEventArgs e)
    {
        int xno = StrToInt((sender as ImageButton).CommandName);
        // CommandName holds an absolute row number, which is turned into an index on the current
        // page. For example, 23 on page 3 with PageSize 10 gives 23 - 20 = 3.
        xno = xno - (MyPage.CurPage - 1) * Convert.ToInt16(Session["PageSize"]);
        TextBox tbtitle = GvData.Rows[xno].Cells[1].FindControl("tbTitle") as TextBox;
        TextBox tbprice = GvData.Rows[xno].Cells[2].FindControl("tbPrice") as TextBox;
        TextBox tbmemo = GvData.Rows[xno].Cells[3].FindControl("tbMemo") as TextBox;
        decimal price;
        // Invariant culture makes the dot the decimal separator. Text that is not a number shows a
        // message and saves nothing.
        if (!decimal.TryParse(tbprice.Text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out price)) { MsgBox("运费必须是数字！"); return; }
        int id;
        if (!int.TryParse((sender as ImageButton).CommandArgument, NumberStyles.Integer, CultureInfo.InvariantCulture, out id)) return;
        // Single quotes in the text fields are doubled inside the SQL literals, while price and ID
        // are written in invariant form.
        RunSql("Update 配送方式 Set 配送方式='" + tbtitle.Text.Trim().Replace("'", "''") + "',运费=" + price.ToString(CultureInfo.InvariantCulture) + ",说明='" + tbmemo.Text.Trim().Replace("'", "''") + "' Where ID=" + id.ToString(CultureInfo.InvariantCulture));
        GetInfo();
        MsgBox("修改成功！");
    }
    
    protected void LinkButton3_Click(object sender, EventArgs e)
    {
        // The new row gets a default name and cost 0, and is then edited in the grid like any
        // other row.
        RunSql("Insert Into 配送方式 (配送方式,运费) values ('新建配送方式',0)");
        GetInfo();
    }        
}
