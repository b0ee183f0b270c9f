/*
 * Adds a new record to the A_仓库 table from this page's form, after the login check and the "仓库"
 * authorization check have run. On first load the grid lists every A_人事 row ordered by 员工编号 so the
 * user can tick members. On a valid submit the name is checked for duplicates, each ticked row's
 * checkbox CssClass is joined into one string, the row is inserted, and script is written that
 * sets the window's returnValue to 1 and closes it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;

public partial class System_CkAdd : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("仓库");
        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    private void GetInfo()
    {
        string strSql = "Select * From A_人事 Order By 员工编号";
        GvData.DataSource = RunDataTable(strSql);
        GvData.DataBind();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (Page.IsValid)
        {
            // The name is trimmed and each single quote doubled before it is compared, so an input
            // of "A'B " is matched as 'A''B'.
            if (RunDataTrue("Select * From A_仓库 Where 仓库名称='"+仓库名称.Text.Trim().Replace("'", "''")+"'"))
            {
                MsgBox("仓库名称不能有重复！");
                return;
            }
            string sUsers = "";
            for (int i = 0; i < GvData.Rows.Count; i++)
            {
                CheckBox cb = GvData.Rows[i].Cells[0].FindControl("cbUser") as CheckBox;
                // Each ticked row adds its CssClass followed by "|", so ticking rows whose
                // CssClass values are 7 and 12 gives "7|12|". With none ticked the string stays
                // empty.
                if (cb.Checked)
                    sUsers = sUsers + cb.CssClass.ToString() + "|";
            }
            // This query supplies the column layout for NewRow, and the same query is passed to
            // RunDataAdapterInsert as the insert target.
            string strSql = "Select * From A_仓库 Where ID=0";
            DataRow objRow = RunDataTable(strSql).NewRow();
            objRow["仓库名称"] = 仓库名称.Text.Trim();
            objRow["仓库地址"] = 仓库地址.Text;
            objRow["仓管员"] = 仓管员.Text;
            objRow["电话"] = 电话.Text;
            objRow["仓库编号"] = 备注.Text;
            objRow["成员"] = sUsers.ToString();
            RunDataAdapterInsert(strSql, objRow);
            Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
        }
    }
}
