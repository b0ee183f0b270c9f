/*
 * Lists 预定物资 orders for a date range through MyPage and lets the user change, annotate or delete
 * them from GvData. GetInfo only builds the query and hands it to MyPage rather than binding the
 * grid itself; each handler that changes data calls it afterwards. Row binding restores each row's
 * status dropdown from its CssClass, and deletion removes an order's uploaded images before its
 * rows.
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
using System.Globalization;

public partial class Function_QueHuo : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Unlike the quotation page, only the login check runs here, with no function-level
        // authorization.
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            tbBeginDate.Text = GetDateOne();
            tbEndDate.Text = GetDate();
            GetInfo();
        }
    }

    //SQL 日期文本
    private static string SqlDate(string text, string format)
    {
        DateTime value = DateTime.Parse(text.Replace("#", ""), CultureInfo.CurrentCulture);
        return value.ToString(format, CultureInfo.InvariantCulture);
    }

    //显示数据
    protected void GetInfo()
    {
        // The end date is written as a date alone and " 23:59:59" is appended, so the whole last
        // day is included.
        string SqlStr = "Select * From 预定物资 Where 日期>=#" + SqlDate(tbBeginDate.Text, "yyyy-MM-dd HH:mm:ss") + "# And 日期<=#" + SqlDate(tbEndDate.Text, "yyyy-MM-dd") + " 23:59:59# Order By 订单号 Desc";      

        MyPage.Total = 1;
        MyPage.Query = SqlStr;
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            DropDownList ddl = (DropDownList)e.Row.Cells[2].FindControl("ddlState");
            // The current status is carried in the dropdown's CssClass and selected here on each
            // bind.
            ddl.SelectedValue=ddl.CssClass;

            //双击行
            e.Row.Attributes.Add("ondblclick", "javascript:openwin2('../Shop/QueHuoPrint.aspx?OrderNo=" + e.Row.Cells[1].Text + "','850','520')");
        }
    }

    //删除
    protected void Button4_Click(object sender, EventArgs e)
    {
        bool IsDel = false;

        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            CheckBox btnDel = (GvData.Rows[i].Cells[2].FindControl("chkDelete") as CheckBox);
            if (btnDel.Checked == true)
            {                
                // Image names are read from the detail rows before those rows are deleted, since
                // they are no longer available afterwards; empty names are skipped.
                DataTable dt = RunDataTable("Select 图片 From 预定物资_明细 Where 订单号='" + btnDel.CssClass.ToString() + "'");

                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["图片"].ToString() != "")
                    {
                        DeleteFile("../UploadFiles/Images/" + dr["图片"].ToString());
                    }
                }

                RunSql("Delete From 预定物资 Where 订单号='" + btnDel.CssClass.ToString() + "'");
                RunSql("Delete From 预定物资_明细 Where 订单号='" + btnDel.CssClass.ToString() + "'");

                IsDel = true;
            }
        }

        if (IsDel == true)
        {
            GetInfo();
        }
    }

    //查询
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }

    //状态
    protected void buttState_Click(object sender, EventArgs e)
    {
        RunSql("Update 预定物资 Set State=" + (sender as ImageButton).CommandArgument + " Where 订单号='" + (sender as ImageButton).CommandName + "'");
        GetInfo();
    }

    protected void ibSave_Click(object sender, ImageClickEventArgs e)
    {
        // CommandName holds the grid row index and CommandArgument the record ID; the status and
        // memo are read from cell 3 of that row.
        int i = FunClass.StrToInt((sender as ImageButton).CommandName);
        TextBox tbMemo = ((TextBox)GvData.Rows[i].Cells[3].FindControl("tbMemo"));
        DropDownList ddlState = ((DropDownList)GvData.Rows[i].Cells[3].FindControl("ddlState"));

        // Single quotes are doubled in both user values before they are placed in the statement.
        RunSql("Update 预定物资 Set 状态='" + ddlState.SelectedValue.Replace("'", "''") + "',备注='" + tbMemo.Text.Trim().Replace("'", "''") + "' Where ID=" + (sender as ImageButton).CommandArgument);
        GetInfo();
        MsgBox("修改成功！");
    }

    //刷新
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
}
