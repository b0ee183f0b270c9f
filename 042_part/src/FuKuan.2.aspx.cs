/*
 * Shows a payment bill, chosen by the "id" request value, in form controls on first load. On
 * button click it reloads that record, overwrites only its memo and pay time from the form, saves
 * it and alerts the result.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using business;
using System.Collections.Generic;
using DBOperate;
 
public partial class Money_FuKuan : BasePage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding only on first load keeps a postback from overwriting the user's edits before
        // Button1_Click reads them.
        if (!Page.IsPostBack)
        {
            bind();
        }
    }

    private void bind()
    {
         MD_PayBill_P model = ds.GetFromDB<MD_PayBill_P>(int.Parse(Request["id"]));
        lbOrderNo.Text = model.OrderNo;
        // The box is ticked only when the trimmed text is exactly "True", so "true" stays
        // unticked.
        cbFp.Checked = model.IsHasHp.Trim()=="True";
        tbCo.Text = ds.GetFromDB<MD_CoInfo_I>(model.CoNo).CoName;
        tbCo.Attributes.Add("coNo", model.CoNo.ToString());
        tbDate.Text = model.PayTime.ToString("yyyy-MM-dd");
        tbFph.Text = model.HpCode;
        tbMemo.Text = model.Memo;
        tbMoney.Text = model.PayMoney.ToString();
        wzdown.Comp_DropDownList(ddlUser, "id", "userName", "MD_User_I", ds.GetTopRows<MD_User_I>(1000,string.Empty,string.Empty).Tables[0],model.SaleUser.ToString());
        // Both lists hold just the bill's current entry, so no other choice is offered.
        ddlMType.Items.Add(new ListItem(model.MTypeName, model.MType.ToString()));
        ddlBank.Items.Add(new ListItem(model.BankName,model.Bank.ToString()));
        tbMoney.Text = model.PayMoney.ToString();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        MD_PayBill_P model = ds.GetFromDB<MD_PayBill_P>(int.Parse(Request["id"]));
        model.Memo = List.RepCha(tbMemo.Text);
        // DateTime.Parse throws on an empty or malformed date.
        model.PayTime = DateTime.Parse(tbDate.Text);
        int flag = ds.Update<MD_PayBill_P>(model);
        if (flag > 0)
        {
            // Success also sets window.returnValue to '1'.
            Response.Write("<Script language=javascript>alert('更新付款单成功！');window.returnValue='1';</script>");
        }
        else
        {
            Response.Write("<script language='javascript'>alert('更新付款单失败！');</script>");
        }
    }
}
