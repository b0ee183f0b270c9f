/*
 * Records an overflow entry for a product in a chosen warehouse and adds the entered quantity to
 * that warehouse's stock. On first load the page fills in the date, the warehouse list and the
 * handler list. On submit it checks both selections and that a stock row exists, then inserts an
 * S_报溢 row. Only if that insert succeeds does it raise the stock count and close the dialog.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_KcByAdd : FunClass
{
    /// <summary>
    /// 转义SQL字符串中的单引号
    /// </summary>
    private static string SqlText(object value)
    {
        // Doubling each single quote keeps the value inside a quoted SQL literal.
        return Convert.ToString(value).Replace("'", "''");
    }

    /// <summary>
    /// 初始化页面
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // 验证登陆信息
        ChkBraveroLogin();
        UserAuthorized("库存报损");

        // Filling the lists only on first load keeps the user's selections across postbacks.
        if (!Page.IsPostBack)
            GetInfo();
    }

    protected void GetInfo()
    {
        tbDate.Text = GetDate();
        GetUserCK(ddlCk, 1);

        string Sql = "";
        Sql = "Select 姓名 From A_人事 Order By ID";
        ddlUser.DataSource = RunDataTable(Sql);
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        // This placeholder sits at index 0, which is why Button1_Click rejects SelectedIndex below
        // 1.
        ddlUser.Items.Insert(0, new ListItem(" -- 选择经手人 -- "));
        if (ddlUser.Items.FindByValue(Session["UserName"].ToString()) != null)
            ddlUser.SelectedValue = Session["UserName"].ToString();
        // Only users whose FgsAdmin session flag is true may pick a handler other than themselves.
        if (!Convert.ToBoolean(Session["FgsAdmin"]))
            ddlUser.Enabled = false;
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        tbCommBh.Text = tbCommBh.Text;

        // 验证信息完整性
        if (ddlCk.SelectedIndex < 1)
        {
            MsgBox("请选择商品仓库");
            ddlCk.Focus();
            return;
        }

        if (ddlUser.SelectedIndex < 1)
        {
            MsgBox("请选择经手人");
            ddlUser.Focus();
            return;
        }

        // 该仓库没有此商品的库存行时，报溢无处可加
        if (Dal.SqlHelper.Query("Select 库存数 From S_商品库存 Where 仓库=? And 商品编号=?", ddlCk.SelectedValue, tbCommBh.Text).Rows.Count == 0)
        {
            MsgBox("该仓库未找到报溢商品");
            return;
        }

        // 写入报溢信息
        string Sql = "Select * From S_报溢 Where ID=0";
        // The ID=0 query supplies the table's column layout, so NewRow gets the right columns.
        DataRow dr = RunDataTable(Sql).NewRow();
        dr["日期"] = tbDate.Text;
        dr["商品编号"] = tbCommBh.Text;
        dr["商品名称"] = tbCommMc.Text;
        dr["单位"] = tbCommDw.Value;
        dr["仓库"] = ddlCk.SelectedValue;
        dr["经手人"] = ddlUser.SelectedValue;
        dr["报溢数量"] = tbSn.Text;
        dr["备注"] = tbMemo.Text;
        // Stock is changed only after the overflow row is stored, so a failed insert leaves stock
        // untouched.
        if(RunDataAdapterInsert(Sql, dr))
        {
            // 更新库存
            RunSql("Update S_商品库存 Set 库存数=库存数+" + StrToFloat(tbSn.Text, 0) + " Where 仓库='" + SqlText(ddlCk.SelectedValue) + "' And 商品编号='" + SqlText(tbCommBh.Text) + "'");
            // Sets the modal dialog's return value to 1 for the opening page, then closes the
            // window.
            Response.Write("<script language=JavaScript>window.returnValue = 1; window.close();</script> ");
        }
    }
}
