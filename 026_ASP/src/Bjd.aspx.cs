/*
 * Lists quotations still in State '0' (unapproved) in a paged grid, and acts on the rows ticked in
 * it. Page_Load binds the first view after the login check. Row binding puts each quotation number
 * into the row's links, status button and checkbox CssClass. GetChecked later reads those
 * checkboxes back into the shared cid list for the convert and delete handlers. The row status
 * button sets State '5' (approve); converting copies a quotation into SOrder/SOrderD and sets
 * State '10', and either change removes the row from this list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using UtilityHelper;


public partial class Function_Bjd : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Nothing is bound when the login check fails, so the grid stays empty.
        if (common_function.CheckLogin() == false) return;

        if (!IsPostBack)
        {
            tbBeginDate.Text = Helper.StringStartMonth();
            // Appending " 23:59" makes the end box cover the last day of the month through its
            // final minute, not just its midnight start.
            tbEndDate.Text = Helper.StringEndMonth() + " 23:59";
            dt = GetSqlNew();
            GvData.DataSource = dt;
            GvData.DataKeyNames = new string[] { "报价单号" };
            GvData.DataBind();
        }

    }

    /// <summary>
    /// Page-level copy of the last bound result; BindData uses its row count to size the pager.
    /// </summary>
    DataTable dt = new DataTable();

    private DataTable GetSqlNew()
    {
        // Only rows with State '0' are returned. The two LEFT OUTER JOINs keep a quotation even
        // with no matching contract or employee, leaving CorderNo or 经手人 null.
        return Helper.GetTable("　seb_Bjd.OrderNo 报价单号, seb_Bjd.Date 日期, seb_Bjd.State, '未审核单' AS 状态, seb_Bjd.Number 数量,"
                                + "  seb_Bjd.Amount 订单金额, seb_Bjd.xTo, seb_Bjd.To_Attn,"
                                + " seb_Bjd.To_Tel, seb_EmpInfo.EmpName AS 经手人, seb_Bjd.Remark 备注, seb_ContractTable.OrderNo AS CorderNo", 
        " seb_Bjd LEFT OUTER JOIN"
        + " seb_ContractTable ON seb_Bjd.OrderNo = seb_ContractTable.bOrderNo LEFT OUTER JOIN"
        + " seb_State ON seb_Bjd.State = seb_State.StateID LEFT OUTER JOIN"
        + " seb_EmpInfo ON seb_Bjd.AdminNo = seb_EmpInfo.EmpNo"
        , " seb_Bjd.State= '0'", "", "");
    }

    protected void LinkButton18_Click(object sender, EventArgs e)
    {
        if (GetChecked())
        {
            for (int i = 0; i < cid.Count; i++)
            {
                // Doubling single quotes keeps the number inside the SQL literal, e.g. A'1 becomes
                // A''1. This local dt hides the page field.
                DataTable dt = Helper.GetTable("seb_Bjd", "OrderNo='" + cid[i].ToString().Replace("'", "''") + "'");
                string orderNo = MakeNo.GetRequest("AutoOrder", "SOrder", false, "OrderNo", Helper.GetDateTime());
                // The quotation header is copied with its OrderNo set to the newly made number, so
                // the copy and the quotation have separate numbers.
                Helper.InsertByTableSchema("SOrder", dt, "OrderNo", orderNo);   //插入订单数据
                // The two column lists pair up by position, the first naming SOrderD columns and
                // the second seb_Bjdd ones: Size takes Sizeat and Currency takes Cur.
                Helper.InsertInfo("SOrderD", "OrderNo,ProductNo,Number,Price,Amount,DiscountAmount,Size,PreArrive,Remark,Color,CPrice,DiscountNum,CPrice2,PaperType,Remark2,Xmno,Currency,Exchange,xyCur,xyeq,PotNo,UnitNo",
                             "OrderNo,ProductNo,Number,Price,Amount,DiscountAmount,Sizeat,PreArrive,Remark,Color,CPrice,DiscountNum,CPrice2,PaperType,Remark2,Xmno,Cur,Exchange,xyCur,xyeq,PotNo,UnitNo",
                             "seb_Bjdd", "OrderNo='" + cid[i].ToString().Replace("'", "''") + "'", "OrderNo", orderNo);        //插入订单详细数据

                // Setting State '10' after both copies means a converted quotation no longer
                // matches the State='0' filter and cannot be converted again from this list.
                Helper.ExecuteSql("update seb_Bjd set State='10' where OrderNo='" + cid[i].ToString().Replace("'", "''") + "'");    //确定销售单
            }
        }
        Helper.Success("操作成功", GvData.PageIndex, null);
    }

    /// <summary>
    /// 删除记录
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Button4_Click(object sender, EventArgs e)
    {
        if (GetChecked())
        {
            for (int i = 0; i < cid.Count; i++)
            {
                // State is re-read from the database instead of from the grid, so only quotations
                // still at "0" when the click arrives are deleted.
                DataRow dr = Helper.GetDataRow("select State from seb_Bjd where OrderNo = '" + cid[i].ToString().Replace("'", "''") + "'");
                // A missing row (null) or any other state is skipped without notice, and the
                // success message still follows.
                if (dr != null && dr["State"].ToString() == "0")
                {

                    Helper.ExecuteSql("delete from seb_Bjd where OrderNo='" + cid[i].ToString().Replace("'", "''") + "'");   //删除主表
                    // The header is deleted first, then its detail rows by the same OrderNo.
                    Helper.ExecuteSql("delete from seb_Bjdd where OrderNo='" + cid[i].ToString().Replace("'", "''") + "'");  //删除明细
                }

            }
        }
        Helper.Success("操作成功", GvData.PageIndex, null);
    }

    /// <summary>
    /// 列表绑定事件
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            case DataControlRowType.DataRow:
                DataRowView drv = e.Row.DataItem as DataRowView;        //绑定列

                #region 指定行的用户首先鼠标事件

                e.Row.Attributes.Add("onmouseover", "currentcolor=this.style.backgroundColor;this.style.backgroundColor='#D6F1F8'");
                e.Row.Attributes.Add("onmouseout", "this.style.backgroundColor=currentcolor;");

                #endregion

                HyperLink h1 = (HyperLink)e.Row.FindControl("HyperLink2");      //编辑
                // Each link carries the quotation number in the query string of the page it opens.
                h1.NavigateUrl = "javascript:openwin('BjdEdit.aspx?OrderNo=" + drv["报价单号"] + "','760','600')"; ;

                HyperLink h2 = (HyperLink)e.Row.FindControl("HyperLink4");      //打印
                h2.NavigateUrl = "javascript:openwin2('BjdPrint.aspx?OrderNo=" + drv["报价单号"] + "','850','520')";

                HyperLink h4 = (HyperLink)e.Row.FindControl("HyperLink5");      //合同
                // The contract link is shown only when State is "5"; otherwise it is hidden and
                // gets no URL.
                if (drv["State"].ToString() != "5")
                {
                    h4.Visible = false;
                }
                else
                {
                    h4.NavigateUrl = "javascript:openwin2('BjdHtPrint.aspx?OrderNo=" + drv["报价单号"] + "','850','520')";
                }

                ImageButton i1 = (ImageButton)e.Row.FindControl("buttState");      //状态
                // The button carries the quotation number in CommandName and its state in
                // CommandArgument, which buttState_Click reads back.
                i1.CommandName = drv["报价单号"].ToString();
                i1.CommandArgument = drv["State"].ToString();
                if (drv["State"].ToString() != "0")
                {
                    i1.Enabled = false;
                }

                CheckBox c = (CheckBox)e.Row.FindControl("chkDelete");
                // CssClass stores the quotation number so GetChecked can recover which record a
                // ticked box belongs to.
                c.CssClass = drv["报价单号"].ToString();
                break;
        }
    }

    protected void buttState_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton button = (ImageButton)sender;
        // A button with no quotation number in CommandName does nothing.
        if (button.CommandName == "" || button.CommandName == "0")
        {
            return;
        }
        Helper.ExecuteSql("update seb_Bjd set State= '5' where OrderNo='" + button.CommandName.Replace("'", "''") + "'");    //审核
        Helper.Success("操作成功", GvData.PageIndex, null);

    }


    #region 分页
    void BindData()
    {
        GvData.DataSource = dt = GetSqlNew();
        GvData.DataKeyNames = new string[] { "报价单号" };
        GvData.PageSize = MyPage.PageSize;
        GvData.DataBind();
        MyPage.RecordCount = dt.Rows.Count;
    }
    protected void GvData_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GvData.PageIndex = e.NewPageIndex;
        // No rebinding happens here; the new index is passed on to Helper.Success.
        Helper.Success("操作成功", e.NewPageIndex, null);
    }
    protected void MyPage_PageChanged(object sender, System.EventArgs e)
    {
        // The pager counts from 1 and the grid from 0, so CurrentPage 3 becomes PageIndex 2.
        GvData.PageIndex = MyPage.CurrentPage - 1;
        BindData();
    }


    #endregion

    #region 转服务器checkbox的checked值并获取所选记录
    /// <summary>
    /// 转服务器checkbox的checked值 并获取所选记录
    /// </summary>
    /// <returns></returns>
    List<string> cid;
    private bool GetChecked()
    {
        // cid is rebuilt on every call, so it holds only the current post's selection.
        cid = new List<string>();
        int i;
        CheckBox c;
        bool result = false;
        for (i = 0; i < GvData.Rows.Count; i++)
        {
            c = (CheckBox)GvData.Rows[i].FindControl("chkDelete");
            if (c == null) continue;
            // A ticked HTML checkbox posts "on", while an unticked one posts nothing and gives
            // null, which never matches.
            if (Request.Form[c.UniqueID] == "on") //选择
            {
                cid.Add(c.CssClass);
                result = true;
            }
        }

        return result;
    }
    #endregion




    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        // Passes the pager control to Helper.Success instead of a page index.
        Helper.Success(null, null, MyPage);
    }


    protected void LinkButton9_Click(object sender, EventArgs e)
    {
        Helper.Success(null, GvData.PageIndex, null);
    }
    protected void ibUpdata_Click(object sender, EventArgs e)
    {
        Helper.Success(null, GvData.PageIndex, null);
    }
}
