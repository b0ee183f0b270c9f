/*
 * Loads one repair-order row, chosen by the ID query value, into an edit form, and writes the form
 * back to that row. On the first request it fills the warehouse and handler lists, then copies
 * each column into its control. On save it requires a handler, re-reads the same row, copies the
 * controls back column by column, updates it, and closes the window with a return value of 1.
 * GetRecordId supplies the ID to both paths, so load and save address the same row.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;

public partial class Product_FxdEdit : FunClass
{
    #region 页面事件

    /// <summary>
    /// 页面初始化
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        // Loading only on the first request keeps a postback from overwriting the user's edits
        // with stored values.
        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    #endregion

    /// <summary>
    /// 取得记录ID
    /// </summary>
    private int GetRecordId()
    {
        int id;
        // A missing or non-numeric ID, such as "abc", leaves id at 0.
        int.TryParse(Request["ID"], out id);
        return id;
    }

    /// <summary>
    /// 载入维修单资料
    /// </summary>
    protected void GetInfo()
    {
        tbDate0.Text = GetDate();
        GetUserCK(ddlCk, 1);

        ddlUser.DataSource = RunDataTable("Select 姓名 From A_人事 Order By ID");
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        // The placeholder sits at index 0, which the save handler's SelectedIndex < 1 check
        // depends on.
        ddlUser.Items.Insert(0, new ListItem(" -- 选择经手人 -- "));
        // A missing AllRecord session value converts to false, so the handler list is disabled.
        ddlUser.Enabled = Convert.ToBoolean(Session["AllRecord"]);

        DataRow dr = RunDataRow("Select * From S_维修单 Where ID=" + GetRecordId());

        lbOrderIndex.Text = dr["订单号"].ToString();
        // Text and value are both the person's name, so the stored handler name selects the
        // matching item.
        ddlUser.SelectedValue = dr["经手人"].ToString();

        tbCo.Text = dr["客户名称"].ToString();
        tbMan.Text = dr["联系人"].ToString();
        tbTel.Text = dr["电话"].ToString();
        tbAddr.Text = dr["地址"].ToString();

        ddlCk.SelectedValue = dr["仓库"].ToString();
        tbCommBh.Text = dr["商品编号"].ToString();
        tbCommMc.Text = dr["商品名称"].ToString();

        tbDate0.Text = StrToDate(dr["返修日期"].ToString());
        tbDate.Text = dr["销售日期"].ToString();
        tbMoney.Text = StrToFloat(dr["维修费用"].ToString(), 0).ToString();

        tbif.Text = dr["返修原因"].ToString();
        tbjg.Text = dr["处理结果"].ToString();
        ddlState.SelectedValue = dr["状态"].ToString();

        快递费用.Text = StrToFloat(dr["快递费用"].ToString(), 0).ToString();
        快递公司.Text = dr["快递公司"].ToString();
        快递单号.Text = dr["快递单号"].ToString();
    }

    /// <summary>
    /// 保存
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (ddlUser.SelectedIndex < 1)
        {
            MsgBox("请选择经手人");
            ddlUser.Focus();
            return;
        }

        string sqlText = "Select * From S_维修单 Where ID=" + GetRecordId();
        // The row is read again here because RunDataAdapterUpdate is given this same query text to
        // write it back.
        DataRow dr = RunDataTable(sqlText).Rows[0];

        dr["订单号"] = lbOrderIndex.Text;
        dr["经手人"] = ddlUser.SelectedValue;

        dr["客户名称"] = tbCo.Text;
        dr["联系人"] = tbMan.Text;
        dr["电话"] = tbTel.Text;
        dr["地址"] = tbAddr.Text;

        dr["仓库"] = ddlCk.SelectedValue;
        dr["商品编号"] = tbCommBh.Text;
        dr["商品名称"] = tbCommMc.Text;

        dr["返修日期"] = tbDate0.Text;
        dr["销售日期"] = tbDate.Text;
        dr["维修费用"] = StrToFloat(tbMoney.Text, 0);

        dr["返修原因"] = tbif.Text;
        dr["处理结果"] = tbjg.Text;
        dr["状态"] = ddlState.SelectedValue;

        dr["快递单号"] = 快递单号.Text;
        dr["快递公司"] = 快递公司.Text;
        dr["快递费用"] = StrToFloat(快递费用.Text, 0);

        RunDataAdapterUpdate(sqlText, dr);
        // The value 1 tells the opening window that the record was saved.
        Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
    }
}
