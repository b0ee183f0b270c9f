/*
 * Edits per-province shipping rates for one courier, whose name arrives in request parameter T and
 * filters every query on table 配送方式_省. The lbSF list box holds that courier's provinces, and its
 * selected value is the province that the load, save and delete handlers act on. Provinces are
 * added one at a time or all at once from the 省份 drop-down. Selecting a province loads its rates
 * into the text boxes, and the save handlers write those values back for one province or for all
 * of them.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_YunFei : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, including postbacks, before any data is read.
        ChkBraveroLogin();
        if (!IsPostBack)
        {
            // The raw parameter is HTML-encoded before display; SQL use goes through SqlText
            // instead.
            Label2.Text = HttpUtility.HtmlEncode(Request["T"]);
            GetInfo();
        }
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a '...' SQL literal, for example
    /// O'Neil becomes O''Neil, and turns null into an empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    protected void GetInfo()
    {
        // Text and value are both the province name, so lbSF.SelectedValue is the exact name that
        // later Where clauses match on.
        string msql = "Select 省份 From 配送方式_省 Where 快递公司='"+SqlText(Request["T"])+"' Order By 省份";
        lbSF.DataSource = RunDataTable(msql);
        lbSF.DataTextField = "省份";
        lbSF.DataValueField = "省份";
        lbSF.DataBind();
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
        }
    }

    protected void Button4_Click(object sender, EventArgs e)//保存省内
    {
        // An empty SelectedValue means nothing is selected in the list box.
        if (lbSF.SelectedValue == "")
        {
            MsgBox("未选择省份");
            lbSF.Focus();
            return;
        }
        // Only the row matching both the courier and the selected province is updated.
        string msql = "Update 配送方式_省 Set 首重=" + StrToFloat(首重.Text, 1) + ",首重费用=" + StrToFloat(首重费用.Text, 0) + ",续重=" + StrToFloat(续重.Text, 1)
            + ",续重费用=" + StrToFloat(续重费用.Text, 0) + ",备注='" + SqlText(备注.Text.Trim()) + "' Where 快递公司='" + SqlText(Request["T"]) + "' And 省份='" + SqlText(lbSF.SelectedValue) + "'";
        RunSql(msql);
        MsgBox("保存成功！");
    }

    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string sortExpression = e.SortExpression;	
        // Clicking the same column again flips between ASC and DESC. A different column just
        // becomes the new sort key and keeps the current direction.
        if(ViewState["SortOrder"].ToString() == sortExpression)
        {
            if(ViewState["OrderDire"].ToString()==" DESC")
            {ViewState["OrderDire"] = " ASC";}
            else
            {ViewState["OrderDire"] = " DESC" ;}
        }
        else
        {
            ViewState["SortOrder"] = e.SortExpression;
        }
        GetInfo();
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void ibSave_Click(object sender, ImageClickEventArgs e)
    {
        StrToInt(((ImageButton)sender).CommandName);
        // The row ID comes from the button's CommandArgument.
        RunSql("Update 配送方式_省 Set 运费='' Where ID=" + StrToInt(((ImageButton)sender).CommandArgument));
        MsgBox("修改成功！");
    }
    protected void Button1_Click(object sender, EventArgs e)//增加省份
    {
        // Index 0 of the drop-down is treated as the unselected placeholder.
        if (省份.SelectedIndex == 0)
        {
            MsgBox("未选择省份");
            return;
        }
        string msql = "Select * From 配送方式_省 Where 快递公司='" + SqlText(Request["T"]) + "' And 省份='" + SqlText(省份.SelectedValue) + "'";
        // The existence check keeps each courier and province pair to a single row.
        if (RunDataTrue(msql))
        {
            MsgBox("省份已经存在");
            return;
        }
        msql = "Insert Into 配送方式_省 (快递公司,省份) values ('" + SqlText(Request["T"]) + "','" + SqlText(省份.SelectedValue) + "')";
        RunSql(msql);
        GetInfo();
        // Resets the drop-down to the placeholder for the next addition.
        省份.SelectedIndex = 0;
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        if (lbSF.SelectedValue=="")
        {
            MsgBox("未选择省份");
            lbSF.Focus();
            return;
        }
        string msql = "Delete From 配送方式_省 Where 快递公司='" + SqlText(Request["T"]) + "' And 省份='" + SqlText(lbSF.SelectedValue) + "'";
        RunSql(msql);
        // Rebinding removes the deleted province from lbSF.
        GetInfo();
    }

    protected void lbSF_SelectedIndexChanged(object sender, EventArgs e)
    {
        string msql = "Select * From 配送方式_省 Where 快递公司='" + SqlText(Request["T"]) + "' And 省份='" + SqlText(lbSF.SelectedValue) + "'";
        // Copies the stored rates into the text boxes so that Button4_Click can save the edited
        // values.
        DataRow dr = RunDataRow(msql);
        首重.Text = dr["首重"].ToString();
        首重费用.Text = dr["首重费用"].ToString();
        续重.Text = dr["续重"].ToString();
        续重费用.Text = dr["续重费用"].ToString();
        备注.Text = dr["备注"].ToString();
    }
    protected void Button3_Click1(object sender, EventArgs e)
    {
        RunSql("Update 配送方式_省 Set 运费='' Where ID=");
        MsgBox("修改成功！");
    }
    protected void Button5_Click(object sender, EventArgs e)//全部添加
    {
        foreach(ListItem li in 省份.Items)
        {
            // Items with an empty value are skipped. Each remaining province is inserted only if
            // it is missing, so repeated clicks add no duplicates.
            if(li.Value!="")
            {
                if(!RunDataTrue("Select ID From 配送方式_省 Where 快递公司='" + SqlText(Request["T"]) + "' And 省份='" + SqlText(li.Value) + "'"))
                {
                    RunSql("Insert Into 配送方式_省 (快递公司,省份) values ('" + SqlText(Request["T"]) + "','" + SqlText(li.Value) + "')");
                }
            }
        }
        MsgBox("已全部添加！");
        GetInfo();
    }
    protected void Button6_Click(object sender, EventArgs e)//全部保存
    {
        // The same text box values are written to every province in lbSF, replacing their
        // individual rates.
        foreach (ListItem li in lbSF.Items)
        {
            string msql = "Update 配送方式_省 Set 首重=" + StrToFloat(首重.Text, 1) + ",首重费用=" + StrToFloat(首重费用.Text, 0) + ",续重=" + StrToFloat(续重.Text, 1)
            + ",续重费用=" + StrToFloat(续重费用.Text, 0) + ",备注='" + SqlText(备注.Text.Trim()) + "' Where 快递公司='" + SqlText(Request["T"]) + "' And 省份='" + SqlText(li.Value) + "'";
            RunSql(msql);
        }
        MsgBox("保存成功！");
    }
}
