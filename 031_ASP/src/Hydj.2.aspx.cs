/*
 * Lists, adds, edits and deletes member-level rows, each a name and a discount. Login is checked
 * on every request, and the grid is filled on first load and again after each delete, add or
 * update. Edit copies a row into the text boxes, keeps its ID in a hidden field and relabels the
 * add button as "修改". btnAdd_Click chooses insert or update from that label, and a finished update
 * or cancel restores it.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using DAL;

public partial class System_Hydj : PageBase
{
    protected void Page_Load(object sender, EventArgs e)
    {
        CheckLogin();   //检测是否登陆

        if (!IsPostBack)
        {
            Show();    // 显示会员等级信息
        }
    }
    /// <summary>
    /// 显示会员等级信息
    /// </summary>
    public void Show()
    {
        // Rows come sorted by 序号, then by 行号 within equal 序号.
        DataTable dt = bll.GetDataTable(" select 自动编号, 名称, 建帐日期, 折扣,行号,序号 from 会员等级 order by 序号,行号 "); 

        GvData.DataSource = dt;

        GvData.DataBind();
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }

    /// <summary>
    /// 删除按钮
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void buttDel_Click(object sender, ImageClickEventArgs e)
    {
        string ID = ((ImageButton)sender).CommandName.ToString();
        long id;
        // A CommandName that is not a number skips the delete, but the grid is still reloaded.
        if (long.TryParse(ID, out id))
            bll.GetDataTable("delete 会员等级 where ID = " + id);
        Show();
    }

    /// <summary>
    /// 修改按钮
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void buttEdit_Click(object sender, ImageClickEventArgs e)
    {
        string ID = ((ImageButton)sender).CommandName.ToString();
        long id;
        // dt stays null when the ID does not parse, so that case also ends in the not-found
        // message.
        DataTable dt = long.TryParse(ID, out id) ? bll.GetDataTable("select * from 会员等级 where ID = " + id) : null;
        if (dt != null && dt.Rows.Count > 0)
        {
            // The hidden field carries the ID across the postback to btnAdd_Click.
            hdID.Value = ID;
            tbTitle.Text = dt.Rows[0]["名称"].ToString().Trim();
            tbZq.Text = dt.Rows[0]["折扣"].ToString().Trim();

            btnCancel.Visible = true;
            btnAdd.Text = "修改";
        }
        else
            LogFile.ShowMsgBoxAndRefresh(Page, "对应记录未找到");
    }

    /// <summary>
    /// 新增按钮
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnAdd_Click(object sender, EventArgs e)
    {
       // The mode is chosen by exact text match, space included, so every place that resets the
       // label must write the same string.
       if (btnAdd.Text == "添 加")
            if (bll.GetDataTable("select ID from 会员等级 where 名称='"+tbTitle.Text.Trim().Replace("'", "''") +"'").Rows.Count>0)
                  LogFile.ShowMsgBoxAndBack(Page, "该会员等级已存在，不允许重复");
            else
                  bll.Execute("insert into 会员等级(名称,折扣) values('" + tbTitle.Text.Trim().Replace("'", "''") + "','" + tbZq.Text.Trim().Replace("'", "''") + "') ");
       else
       {
           long id;
           // A hidden ID that does not parse skips the update but still returns the form to add
           // mode.
           if (long.TryParse(hdID.Value, out id))
               bll.Execute("update 会员等级 set 名称='" + tbTitle.Text.Trim().Replace("'", "''") + "',折扣='" + tbZq.Text.Trim().Replace("'", "''") + "' where ID = " + id);
 
           btnAdd.Text = "添 加";
           btnCancel.Visible = false;
       }
 
        Show();
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        // The text boxes are not cleared here.
        btnAdd.Text = "添 加";
        btnCancel.Visible = false;
    }
}
