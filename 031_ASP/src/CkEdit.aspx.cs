/*
 * Lets a user edit one warehouse record, picked by the ID in the query string, along with the set
 * of staff who belong to it. On first load GetInfo fills the text boxes and binds the staff grid,
 * and GvData_RowDataBound ticks the members stored in the record. On save, the name is checked for
 * uniqueness and the ticked staff keys are joined into one string. If the name changed, it is then
 * copied into every table that stores the warehouse by name.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;

public partial class System_CkEdit : FunClass
{
    /// <summary>
    /// Member keys from the 成员 column, filled by GetInfo before GvData is bound so that
    /// GvData_RowDataBound can read them during binding.
    /// </summary>
    public string[] ArrUser;
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("仓库");
        if (!IsPostBack)
        {
            GetInfo();
        }
    }   

    int RecordId()
    {
        int id;
        // A missing or non-numeric ID leaves id at 0.
        int.TryParse(Request["ID"], out id);
        return id;
    }

    static string SqlText(string value)
    {
        // Doubles single quotes so the value can sit inside a quoted SQL literal, for example a'b
        // becomes a''b, and null becomes an empty string.
        return value == null ? "" : value.Replace("'", "''");
    }

    void GetInfo()
    {
        DataRow Dw = RunDataTable("Select * From A_仓库 Where ID=" + RecordId()).Rows[0];
        仓库名称.Text = Dw["仓库名称"].ToString();
        // Kept in a hidden field because the text box may be edited, and the save step needs the
        // old name to find rows to rename.
        hdCKName.Value = Dw["仓库名称"].ToString();//原始仓库名称，用于保存成功后用来查找需要级联修改的仓库名称列 
        仓库地址.Text = Dw["仓库地址"].ToString();
        仓管员.Text = Dw["仓管员"].ToString();
        电话.Text = Dw["电话"].ToString();
        备注.Text = Dw["仓库编号"].ToString();
        // Keys are stored as key|key|, so "E01|E02|" splits to E01, E02 and a trailing empty
        // entry.
        ArrUser = Dw["成员"].ToString().Split(Convert.ToChar("|"));
        
        string strSql;
        strSql = "Select * From A_人事 Order By 员工编号";
        GvData.DataSource = RunDataTable(strSql);
        GvData.DataBind();        
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (Page.IsValid)
        {
            // Checks for another record, with a different ID, that already has the trimmed name.
            if (RunDataTrue("Select * From A_仓库 Where 仓库名称='" + SqlText(仓库名称.Text.Trim()) + "' And ID<>" + RecordId() + ""))
            {
                MsgBox("仓库名称不能有重复，请重新填写。");
                return;
            }
            string UserChk = "";
            for (int i = 0; i < GvData.Rows.Count; i++)
            {
                // The checkbox's CssClass carries the staff key, the same value matched against
                // ArrUser when the grid binds.
                CheckBox cb = GvData.Rows[i].Cells[1].FindControl("cbUser") as CheckBox;
                if (cb.Checked)
                {
                    UserChk = UserChk + cb.CssClass.ToString() + "|";
                }  
            }
            string strSql;
            strSql = "Select * From A_仓库 Where ID=" + RecordId() + "";
            DataRow Dw = RunDataTable(strSql).Rows[0];

            Dw["仓库名称"] = 仓库名称.Text.Trim();
            Dw["仓库地址"] = 仓库地址.Text;
            Dw["仓管员"] = 仓管员.Text;
            Dw["电话"] = 电话.Text;
            Dw["仓库编号"] = 备注.Text; 
            // Saved with a trailing separator, matching the split in GetInfo.
            Dw["成员"] = UserChk.ToString();

            if (RunDataAdapterUpdate(strSql, Dw))
            {
                // Compares trimmed old and new names, so a change in outer spaces alone does not
                // start the rename.
                if (hdCKName.Value.Trim() != 仓库名称.Text.Trim())
                {
                    string newName = SqlText(仓库名称.Text.Trim());
                    string oldName = SqlText(hdCKName.Value.Trim());
                    RunSql("Update S_进货单 Set 仓库='" + newName + "' Where 仓库='" + oldName + "'");
                    RunSql("Update S_进货单_明细 Set 仓库='" + newName + "' Where 仓库='" + oldName + "'");
                    RunSql("Update S_进货退货 Set 仓库='" + newName + "' Where 仓库='" + oldName + "'");
                    RunSql("Update S_进货退货_明细 Set 仓库='" + newName + "' Where 仓库='" + oldName + "'");
                    RunSql("Update S_销售单 Set 仓库='" + newName + "' Where 仓库='" + oldName + "'");
                    RunSql("Update S_销售单_明细 Set 仓库='" + newName + "' Where 仓库='" + oldName + "'");
                    RunSql("Update S_销售退货 Set 仓库='" + newName + "' Where 仓库='" + oldName + "'");
                    RunSql("Update S_销售退货_明细 Set 仓库='" + newName + "' Where 仓库='" + oldName + "'");
                    RunSql("Update S_报损 Set 仓库='" + newName + "' Where 仓库='" + oldName + "'");
                    RunSql("Update S_报溢 Set 仓库='" + newName + "' Where 仓库='" + oldName + "'");
                    // Transfer orders name a warehouse in two columns, so each column gets its own
                    // update.
                    RunSql("Update S_调拨单 Set 调入仓库='" + newName + "' Where 调入仓库='" + oldName + "'");
                    RunSql("Update S_调拨单 Set 调出仓库='" + newName + "' Where 调出仓库='" + oldName + "'");
                    RunSql("Update S_盘点单 Set 仓库='" + newName + "' Where 仓库='" + oldName + "'");
                    RunSql("Update S_盘点单_明细 Set 仓库='" + newName + "' Where 仓库='" + oldName + "'");
                    RunSql("Update S_报价单 Set 仓库='" + newName + "' Where 仓库='" + oldName + "'");
                    RunSql("Update S_报价单_明细 Set 仓库='" + newName + "' Where 仓库='" + oldName + "'");
                    RunSql("Update S_商品库存 Set 仓库='" + newName + "' Where 仓库='" + oldName + "'");
                    RunSql("Update S_订购单 Set 仓库='" + newName + "' Where 仓库='" + oldName + "'");
                    RunSql("Update S_订购单_明细 Set 仓库='" + newName + "' Where 仓库='" + oldName + "'");
                    RunSql("Update Client Set 仓库='" + newName + "' Where 仓库='" + oldName + "'");
                }
                // Sets the dialog's return value to 1 so the opener can tell the save worked, then
                // closes the window.
                Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
            }
            else
            {
                MsgBox("修改失败！");
            }
        }
    }


    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow && e.Row.RowState == DataControlRowState.Normal | e.Row.RowState == DataControlRowState.Alternate)
        {
            CheckBox cb = e.Row.Cells[1].FindControl("cbUser") as CheckBox;
           
            // Ticks the box when its key appears among the stored members.
            foreach (string str in ArrUser)
            {
                if (str.ToString() == cb.CssClass.ToString())
                {
                    cb.Checked = true;
                    break;
                }
            }
        }
    }
    protected void ddlFGS_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Reloads the record and rebinds the grid, which resets the ticks to the stored members.
        GetInfo();
    }
}
