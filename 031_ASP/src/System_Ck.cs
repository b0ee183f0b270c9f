/*
 * Shows the S_仓库 rows in GvData and lets the user delete one or mark one as the default. Page_Load
 * turns off caching and runs the inherited login and "库房管理" checks, then binds the grid on the
 * first request only. Row events add hover colors and pick each row's state icon. Each button
 * action reads its row's value from CommandName, rebinds the grid, and shows a message.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Web.SessionState;


    public partial class System_Ck : FunClass
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Buffer = true;
            Response.Expires = -1;
            Response.Expires = 0;
            Response.CacheControl = "no-cache";
            ChkBraveroLogin();
            UserAuthorized("库房管理");
            if (!IsPostBack)
            {
                GetInfoList();
            }
        }
        protected void GetInfoList()
        {
            GvData .DataSource =RunDataSet("Select * From S_仓库");
            GvData.DataBind();
        }
        protected void buttDel_Click(object sender, ImageClickEventArgs e)
        {
            ImageButton ibt = (ImageButton)sender;
            int id;
            // A CommandName that is not a number skips the delete, but the grid is still rebound
            // and the message still appears.
            if (int.TryParse(ibt.CommandName, out id))
                RunSql("Delete From S_仓库 Where ID=" + id);
            GetInfoList();
            MsgBox("删除完成！");
        }
        protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // The old background is kept in the page-global currentcolor so that onmouseout
                // can restore it.
                e.Row.Attributes.Add("onmouseover", "currentcolor=this.style.backgroundColor;this.style.backgroundColor='#ccddee';");
                e.Row.Attributes["onmouseout"] = "this.style.backgroundColor=currentcolor ";
            }
        }

        protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                ImageButton ibt = (ImageButton)e.Row.FindControl("buttState");
                // Cell 7 depends on the grid's column order, and the value "1" selects the check2
                // icon.
                if (e.Row.Cells[7].Text == "1")
                    ibt.ImageUrl = "~/Images/01/check2.gif";
                else
                    ibt.ImageUrl = "~/Images/01/check.gif";
            }
        }

        protected void buttState_Click(object sender, ImageClickEventArgs e)
        {
            ImageButton ibt = (ImageButton)sender;
            // Clearing every row first means only rows whose name matches end up as the default,
            // which is one row when names are unique.
            RunSql ("Update S_仓库 Set 默认仓库=0");
            RunSql("Update S_仓库 Set 默认仓库=1 Where 仓库名称='" + Convert.ToString(ibt.CommandName).Replace("'", "''") + "'");
            GetInfoList();
            MsgBox("修改完成！");
        }
    }
