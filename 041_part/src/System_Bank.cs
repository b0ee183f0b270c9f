/*
 * Keeps the rows of A_银行 on a Web Forms page. The first load fills GvData and shows the total of
 * 金额. Each row's image buttons carry the row ID in CommandName, and use it to toggle 状态, to delete
 * the row, or to load it into the edit fields. The hidden hdID then carries that ID into
 * btnAdd_Click, which updates the matching row or inserts a new one. Each change except loading a
 * row for edit ends with Server.Transfer.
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

public partial class System_Bank : System.Web.UI.Page
{
	public System_Bank()
	{
	}
    /// <summary>
    /// These three fields are used only by btnAdd_Click; the other handlers build their own local
    /// DataSet and adapter.
    /// </summary>
    OleDbDataAdapter Adapter;
    OleDbCommandBuilder Builder;
    DataSet DS = new DataSet();
	
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
       {
           DataSet dt = new DataSet();
           string sql = "select 序号,银行,帐号,金额,状态,ID from A_银行 order by 状态 desc,序号 desc";
           OleDbDataAdapter da = new OleDbDataAdapter(sql,C_SystemSet.cnString_tt);
           da.Fill(dt);
           // An empty filter makes Compute sum 金额 over every row returned by the query.
           lbSumBank.Text = dt.Tables[0].Compute("sum(金额)", "").ToString();
           GvData.DataSource = dt;
           GvData.DataBind();
           tbBank.Focus();
        }

    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {//颜色处理变量
            e.Row.Attributes.Add("onMouseOver", "MM_changestyle()");
            e.Row.Attributes.Add("style", "Cursor:Hand");
            e.Row.Attributes.Add("onMouseOut", "MM_oldstyle()");
            // RowIndex counts from zero, so the first, third and fifth rows get #D6F1F8 and the
            // rows between them get #ECF9FC.
            if (e.Row.RowIndex % 2 == 0)
            {
                e.Row.Style.Add("background-color", "#D6F1F8");
            }
            else
            {
                e.Row.Style.Add("background-color", "#ECF9FC");
            }
        }
    }
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        Adapter = new OleDbDataAdapter("", C_SystemSet.cnString_tt);
        Builder = new OleDbCommandBuilder(Adapter);
        // An empty hdID becomes id=0, which takes the insert branch when no row has that ID.
        string in_sql = "select 序号,ID,银行,帐号,金额,状态 from A_银行 where id=" + int.Parse(hdID.Value == "" ? "0" : hdID.Value) + "";
        DS.Clear();
        Adapter.SelectCommand.CommandText = in_sql;
        Adapter.Fill(DS, "资金帐号");
        if (DS.Tables["资金帐号"].Rows.Count > 0)
        {
            DataRow DR = DS.Tables["资金帐号"].Rows[0];
            DR["银行"] = tbBank.Text;
            DR["帐号"] = tbZh.Text;
            // An empty amount is stored as 0; any other text must parse as a decimal.
            DR["金额"] = decimal.Parse(tbJq.Text == "" ? "0" : tbJq.Text);
            btnCancel.Visible = false;
        }
        else
        {
            DataRow DR = DS.Tables["资金帐号"].NewRow();
            DR["银行"] = tbBank.Text;
            DR["帐号"] = tbZh.Text;
            DR["金额"] = decimal.Parse(tbJq.Text == "" ? "0" : tbJq.Text);
            // Only new rows set 状态, starting at 1; an edited row keeps its current 状态.
            DR["状态"] = 1;
            DS.Tables["资金帐号"].Rows.Add(DR);

        }
        // Update returns the number of rows it changed, so the page transfers only when at least
        // one row was written.
        if (Adapter.Update(DS, "资金帐号") > 0)
        {
            Server.Transfer("Bank.aspx?state=" + Server.UrlEncode("添加成功！"));
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Server.Transfer("Bank.aspx?state=" + Server.UrlEncode("修改已取消！"));
    }
    protected void buttState_Click(object sender, ImageClickEventArgs e)
    {
        DataSet DS = new DataSet();
        DS.Clear();
        OleDbDataAdapter DA = new OleDbDataAdapter("select * from A_银行 where id=" + int.Parse(((ImageButton)sender).CommandName) + "", C_SystemSet.cnString_tt);
        DA.Fill(DS);
        // A value of "1" becomes 0, and any other value becomes 1.
        if (DS.Tables[0].Rows[0]["状态"].ToString() == "1")
        {
            C_HandleSql.SqlCommand("update A_银行 set 状态=0 where ID=" + int.Parse(((ImageButton)sender).CommandName) + "", C_SystemSet.cnString_tt);

        }
        else
        {
            C_HandleSql.SqlCommand("update A_银行 set 状态=1 where ID=" + int.Parse(((ImageButton)sender).CommandName) + "", C_SystemSet.cnString_tt);
        }
        Server.Transfer(this.AppRelativeVirtualPath);
    }
    protected void buttEdit_Click(object sender, ImageClickEventArgs e)
    {
        DataSet DS = new DataSet();
        OleDbDataAdapter DA = new OleDbDataAdapter("select * from A_银行 where id=" + int.Parse(((ImageButton)sender).CommandName) + "", C_SystemSet.cnString_tt);
        DA.Fill(DS, "资金帐号");
        if (DS.Tables["资金帐号"].Rows.Count == 0)
        {
            ClientScript.RegisterStartupScript(this.GetType(), "", "<script>alert('该账户不存在！');</script>");
        }
        else
        {
            tbBank.Text = DS.Tables["资金帐号"].Rows[0]["银行"].ToString();
            hdBank.Value = DS.Tables["资金帐号"].Rows[0]["银行"].ToString();
            tbZh.Text = DS.Tables["资金帐号"].Rows[0]["帐号"].ToString();
            tbJq.Text = DS.Tables["资金帐号"].Rows[0]["金额"].ToString();
            // Storing the ID here makes the next btnAdd_Click update this row instead of inserting
            // a new one.
            hdID.Value = DS.Tables["资金帐号"].Rows[0]["id"].ToString();
            btnCancel.Visible = true;
        }
    }
    protected void buttDel_Click(object sender, ImageClickEventArgs e)
    {
        // The row to delete is chosen by the ID in the clicked button's CommandName, and the page
        // then transfers back to its own path.
        C_HandleSql.SqlCommand("delete from A_银行 where ID=" + int.Parse(((ImageButton)sender).CommandName) + "", C_SystemSet.cnString_tt);
        Server.Transfer(this.AppRelativeVirtualPath);
    }
}
