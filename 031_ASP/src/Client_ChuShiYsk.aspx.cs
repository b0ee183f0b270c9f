/*
 * Records an opening balance for a customer or a supplier as a single order row. On first load the
 * page fills the date and a staff list preselected to the session user. On submit it checks that a
 * company is given and the amount is positive, and looks the counterparty up by company and
 * contact. It then inserts one row into S_销售单 (receivable, code prefix YS) or S_进货单 (payable,
 * prefix YF). RadioButtonList1 picks the branch, and its change handler keeps the picker popup and
 * button label matching that choice.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Client_ChuShiYsk : FunClass
{
    /// <summary>
    /// The login and permission checks run on every request, postbacks included; GetInfo runs only
    /// on the first load so later postbacks keep the user's entries.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("收款");

        if (!IsPostBack)
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        tbDate.Text = FunClass.GetDate();
        string sQuery = "";
        sQuery = "Select 姓名 From A_人事 Order By ID";
        ddlUser.DataSource = RunDataTable(sQuery);
        ddlUser.DataTextField = "姓名";
        ddlUser.DataValueField = "姓名";
        ddlUser.DataBind();
        // Text and value are both the name, so the chosen name is what lands in 经手人; the blank
        // placeholder is inserted after DataBind so it stays at index 0. Setting SelectedValue
        // requires the session user name to be one of the bound names, since a value missing from
        // the list throws.
        ddlUser.Items.Insert(0, new ListItem(" -选择员工- ", ""));
        ddlUser.SelectedValue = Session["UserName"].ToString();
        // The staff list can be changed only when the session AllRecord value converts to true;
        // otherwise entries stay under the session user.
        ddlUser.Enabled = Convert.ToBoolean(Session["AllRecord"]);
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (tbCo.Text.Trim() == "")
        {
            MsgBox("未选择单位");
            tbCo.Focus();
            return;
        }
        // Zero or negative amounts stop here; for example 0 or -5 shows the message and focuses
        // the amount box.
        if (StrToFloat(tbPrice.Text,0)<=0)
        {
            MsgBox("客户初始欠款金额不能小于0");
            tbPrice.Focus();
            return;
        }
        string sQuery = "";
        if (RadioButtonList1.SelectedIndex == 0)
        {
            // Single quotes are doubled so a name containing an apostrophe stays inside the SQL
            // literal; both company and contact must match one existing row.
            sQuery = "Select ID From Client Where 公司='" + tbCo.Text.Trim().Replace("'", "''") +
                     "' And 姓名='" + tbMan.Text.Trim().Replace("'", "''") + "'";
            if (RunDataTrue(sQuery))
            {
                // The ID=0 query supplies the column layout for NewRow, and the same text is
                // handed to RunDataAdapterInsert together with the filled row.
                sQuery = "Select * From S_销售单 Where ID=0";
                DataRow dr = RunDataTable(sQuery).NewRow();
                dr["销售单号"] = GetOrderCode("YS");
                dr["客户名称"] = tbCo.Text;
                dr["联系人"] = tbMan.Text;
                dr["客户电话"] = tbTel.Value;
                dr["交货地址"] = tbAddr.Value;
                dr["销售日期"] = tbDate.Text;
                // Quantity 1 and zero fees, freight and discount leave 订单金额 as the whole balance,
                // with 已收款 at 0 so none of it counts as collected.
                dr["数量"] = 1;
                dr["订单金额"] = StrToFloat(tbPrice.Text,0);
                dr["费用"] = 0;
                dr["运费"] = 0;
                dr["优惠金额"] = 0;
                dr["经手人"] = ddlUser.SelectedValue;
                dr["备注"] = "期初应收款 "+ tbMemo.Text;
                dr["仓库"] = "";
                dr["已收款"] = "0";
                dr["State"] = "1";
                RunDataAdapterInsert(sQuery, dr);
            }
            else
            {
                MsgBox("该客户不存在！");
                return;
            }
        }
        else
        {
            sQuery = "Select ID From 供应商 Where 公司='" + tbCo.Text.Trim().Replace("'", "''") + 
                     "' And 姓名='" + tbMan.Text.Trim().Replace("'", "''") + "'";
            if (RunDataTrue(sQuery))
            {
                sQuery = "Select * From S_进货单 Where ID=0";
                DataRow dr = RunDataTable(sQuery).NewRow();
                dr["进货单号"] = GetOrderCode("YF");
                dr["供应商"] = tbCo.Text;
                dr["联系人"] = tbMan.Text;
                dr["联系电话"] = tbTel.Value;
                dr["进货地址"] = tbAddr.Value;
                dr["进货日期"] = tbDate.Text;
                dr["数量"] = 1;
                dr["订单金额"] = StrToFloat(tbPrice.Text,0);
                dr["费用"] = 0;
                dr["优惠金额"] = 0;
                dr["经手人"] = ddlUser.SelectedValue;
                dr["仓库"] = "";
                dr["备注"] = "期初应付款 "+ tbMemo.Text;
                dr["已付款"] = "0";
                dr["State"] = "1";
                RunDataAdapterInsert(sQuery, dr);
            }
            else
            {
                MsgBox("该供应商不存在！");
                return;
            }
        }
        // Reached only after an insert, since both not-found branches return first.
        MsgBoxClose("期初建帐完成！");
    }
    protected void RadioButtonList1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 0 is the customer branch, matching the same check in Button1_Click.
        if (RadioButtonList1.SelectedIndex == 0)
        {
            ImageButton2.OnClientClick = "openwin('../Client/GetClient.aspx'" + ",'780','468');return false;";
            Button1.Text = " 新增应收款 ";
        }
        else
        {
            ImageButton2.OnClientClick = "openwin('../Client/GetGys.aspx'" + ",'780','468');return false;";
            Button1.Text = " 新增应付款 ";
        }
    }
}
