/*
 * Admin page that shows and edits the online payment settings stored in the 在线支付 table. Page_Load
 * checks login and the 客户销售设置 permission, then GetInfo reads every row and fills four status
 * labels, one per payment method, turning a label red when its status is 启用. A setup link loads
 * one row's partner id and key into Panel1, and saving writes them back using the name held in
 * lbName. The state links switch a row between 启用 and 停用, and every write ends with GetInfo, which
 * also hides Panel1.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_alipay : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {        
        //检查登职及权限///////////////////
        this.ChkBraveroLogin();
        this.UserAuthorized("客户销售设置");
        if (!IsPostBack)
        {
            GetInfo();
        }        
    }
    protected void GetInfo()
    {        
        // Colours are reset to black first so that a label whose method is no longer 启用, or has no
        // row, does not keep the red from an earlier render.
        lbState.ForeColor = System.Drawing.Color.Black;
        lbState1.ForeColor = System.Drawing.Color.Black;
        lbState2.ForeColor = System.Drawing.Color.Black;
        lbState3.ForeColor = System.Drawing.Color.Black;
        DataTable tb = RunDataTable("Select * From 在线支付");
        foreach (DataRow row in tb.Rows)
        {
            if (row["支付方式"].ToString() == "支付宝")
            {
                lbState.Text = row["状态"].ToString();
                if (lbState.Text == "启用") lbState.ForeColor = System.Drawing.Color.Red;
            }
            if (row["支付方式"].ToString() == "财付通")
            {
                lbState1.Text = row["状态"].ToString();
                if (lbState1.Text == "启用") lbState1.ForeColor = System.Drawing.Color.Red;
            }
            if (row["支付方式"].ToString() == "网银")
            {
                lbState2.Text = row["状态"].ToString();
                if (lbState2.Text == "启用") lbState2.ForeColor = System.Drawing.Color.Red;
            }
            if (row["支付方式"].ToString() == "快钱")
            {
                lbState3.Text = row["状态"].ToString();
                if (lbState3.Text == "启用") lbState3.ForeColor = System.Drawing.Color.Red;
            }
        }
        // Hiding the panel here means a refresh, a save or a state switch always closes the edit
        // form.
        Panel1.Visible = false;
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }   
    protected void ibSave_Click(object sender, EventArgs e)
    {
        // lbName stays empty until lbSetup_Click has loaded a row, so saving before a method is
        // chosen does nothing.
        if (lbName.Text == "") return;

        if (tbPID.Text.Trim() == "") { MsgBox("合作者身份名称不能为空"); return; }
        if (tbKey.Text.Trim() == "") { MsgBox("安全校验码不能为空"); return; }
        // Each single quote is doubled so that a value containing ' stays inside its SQL string
        // literal.
        RunSql("Update 在线支付 Set 合作者身份='" + tbPID.Text.Replace("'", "''") + "',校验码='" + tbKey.Text.Replace("'", "''") + "' Where 支付方式='" + lbName.Text.Replace("'", "''") + "'");
        MsgBox("设置完成！");
        GetInfo();
    }
    protected void ibCancel_Click(object sender, EventArgs e)
    {
        Panel1.Visible = false;
    }
    protected void lbSetup_Click(object sender, EventArgs e)
    {
        Panel1.Visible = true;       
        DataRow row = RunDataRow("Select * From 在线支付 Where 支付方式='" + (sender as LinkButton).CommandName + "'");        
        lbName.Text = row["支付方式"].ToString();
        tbPID.Text = row["合作者身份"].ToString();
        tbKey.Text = row["校验码"].ToString();
    }
    protected void lbState_Click(object sender, EventArgs e)
    {
        // When SysTrue is false, the status change is refused with a demo message.
        if (this.SysTrue == false)
        {
            MsgBox("演示程序不允许修改。");
            return;
        }
        
        // The link's text is taken as the current state: text reading 停用 sets the row to 启用, and
        // any other text sets it to 停用. The link's CommandName picks the row.
        if ((sender as LinkButton).Text == "停用")
            RunSql("Update 在线支付 Set 状态='启用' Where 支付方式='" + (sender as LinkButton).CommandName + "'");
        else
            RunSql("Update 在线支付 Set 状态='停用' Where 支付方式='" + (sender as LinkButton).CommandName + "'");
        GetInfo();
    }   
}
