/*
 * Lists the warehouse records in A_仓库 and lets the user mark one warehouse as the default or
 * delete one. Page_Load first runs the login and "仓库" permission checks. On the first request it
 * then encrypts the current address and looks for the result in the session's TextKey string, and
 * ends the response if it is not there. The same address check runs again before the default
 * warehouse is changed. After each change, GetInfo rebinds the grid so that it shows the current
 * table.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class System_Ck : FunClass
{
    protected GridView GvData;
    protected ImageButton ibUpdata;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Buffer = true;
        Response.Expires = -1;
        Response.Expires = 0;
        Response.CacheControl = "no-cache";

        ChkBraveroLogin();
        UserAuthorized("仓库");

        if (!IsPostBack)
        {
            string url = "";
            if (Request.Url.Query == "")
                url = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "vaqUKb59");
            else
                url = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "vaqUKb59");

            if (Session["TextKey"] == null) { GetTextKey(); }
            // This is a substring test, so the page is allowed when the encrypted address occurs
            // anywhere in TextKey.
            if (Session["TextKey"].ToString().IndexOf(url) == -1)
            {
                Response.Write("授权错误，请与管理人员联系。");
                // Ending the response here stops the grid from being bound for a request that
                // fails the check.
                Response.End();
            }

            GetInfo();
        }
    }

    private void GetInfo()
    {
        string sqlstr = "Select * From A_仓库 Order By ID";
        GvData.DataSource = RunDataTable(sqlstr);
        GvData.DataBind();
    }

    protected void buttState_Click(object sender, ImageClickEventArgs e)
    {
        string url = "";
        if (Request.Url.Query == "")
            url = Encrypt(Request.Url.ToString().Replace("http://", "").ToLower(), "vaqUKb59");
        else
            url = Encrypt(Request.Url.ToString().Replace("http://", "").Replace(HttpUtility.UrlDecode(Request.Url.Query), "").ToLower(), "vaqUKb59");

        if (Session["TextKey"] == null) { GetTextKey(); }
        if (Session["TextKey"].ToString().IndexOf(url) == -1)
        {
            Response.Write("授权错误，请与管理人员联系。");
            Response.End();
        }

        // All flags are cleared first, so afterwards only rows whose name equals the button's
        // CommandName are marked as default.
        RunSql("Update A_仓库 Set 默认仓库=False");
        RunSql("Update A_仓库 Set 默认仓库=True Where 仓库名称='" + ((ImageButton)sender).CommandName.Replace("'", "''") + "'");

        // The chosen warehouse name is kept in the session under defaultCk.
        Session["defaultCk"] = ((ImageButton)sender).CommandName;
        GetInfo();
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // This relies on the column order: cell 5 holds the state button and cell 8 shows the
            // default flag as the text "True" or "False".
            ImageButton ib = (ImageButton)e.Row.Cells[5].FindControl("buttState");
            if (e.Row.Cells[8].Text == "True")
            {
                ib.ImageUrl = "~/Images/01/06.gif";
            }
            else
            {
                ib.ImageUrl = "~/Images/01/06-2.gif";
            }
        }
    }

    protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
    }

    protected void buttDel_Click(object sender, EventArgs e)
    {
        // The row whose ID is 1 is refused here, before any stock lookup is made.
        if (((ImageButton)sender).CommandName == "1")
        {
            MsgBox("默认系统仓库不能删除！");
            return;
        }

        // CommandArgument carries the warehouse name, which is matched against the 仓库 column of
        // S_商品库存.
        if (RunDataTrue("Select ID From S_商品库存 Where 仓库='" + ((ImageButton)sender).CommandArgument.Replace("'", "''") + "'"))
        {
            MsgBox("该仓库下有关联商品，不能删除。");
            return;
        }

        int id;
        // If CommandName is not numeric, the method returns without deleting anything or
        // refreshing the grid.
        if (!int.TryParse(((ImageButton)sender).CommandName, out id))
            return;

        RunSql("Delete From A_仓库 Where ID=" + id);

        GetInfo();
    }

    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
}
