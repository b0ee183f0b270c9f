/*
 * Shows one order's payment details to the logged-in customer and records, lists and removes its
 * payments. Page_Load sends the user to login or to the order list when the session or OrderNo is
 * missing, then checks that the order belongs to the user. It fills the labels from ShopOrder,
 * ShopBasic and ShopOrderPay. On first load only, it binds the bank lists and the OrderPayEBank
 * records. The buttons write through ShopOrderPay.Yck or ShopOrderPay.Add, and ibDel removes a
 * record through ShopOrderPay.Del.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
public partial class Shop_OrderAlipay : PageBase 
{
	protected void Page_Load(object sender, EventArgs e)
    {
		if(Session["UserID"] == null)
        {
			// For a query "?OrderNo=A1" the stored value is "order?OrderNo=A1".
			string url ="order"+ Request.Url.Query;
			Session["LoginInUrl"] = url;
			Response.Redirect("login.aspx");
			return;
		}
		if(Request["OrderNo"]==null)
        {
			Response.Redirect("order.aspx");
			return;
		}
		// 判断订单编号是否属于当前登录的客户
		if(!ShopOrder.CheckOwn(Request["OrderNo"].ToString(),"客户",UserID,LoginType))
        {
			Response.Write("没有查询到该订单");
			// Response.End stops the request here, so none of the labels below are filled for an
			// order that fails CheckOwn.
			Response.End();
		}
        else
        {
            lbCo.Text = ShopBasic.Find("CoName") + " " + ShopBasic.Find("CoTel");
			lbOrderNo.Text = Request["OrderNo"].Trim();
            // "#0.00" gives two decimals with at least one integer digit, e.g. 5 becomes "5.00"
            // and 0.456 becomes "0.46".
            lbWsk.Text = (Convert.ToDouble(ShopOrderPay.Get_wskje(lbOrderNo.Text)).ToString("#0.00"));
            lbYck.Text = (Convert.ToDouble(ShopOrderPay.Get_yckje(lbOrderNo.Text)).ToString("#0.00"));
            // The guard keeps an amount the user typed into tbFkje0 across postbacks. The prefill
            // is the rounded lbWsk text parsed back.
            if (!Page.IsPostBack)
                tbFkje0.Text = Convert.ToDouble(lbWsk.Text).ToString("#0.00");
            DataRow dr = ShopOrder.DrFind(lbOrderNo.Text,"开单日期,客户名称");
            lbDate.Text = FunClass.StrToDateTime(dr["开单日期"].ToString()).ToString("yyyy-MM-dd");
            lbMoney.Text = dr["客户名称"].ToString();
			if (!Page.IsPostBack)
            {
				// 显示收款银行
				DataTable dt = ShopBasic.Query("付款银行");
				OrderBank.DataSource = dt;						
				OrderBank.DataBind();
				ddlBank.DataSource = dt;
				ddlBank.DataTextField = "银行";
				ddlBank.DataValueField = "银行";
				ddlBank.DataBind();
				ddlBank.Items.Insert(0, new ListItem("请选择", string.Empty));
				// 显示付款记录
				DataTable dt2 = new DataTable();
                SqlDataAccess.Query("OrderPayEBank", "SELECT * FROM OrderPayEBank WHERE 类型='客户' AND 客户编号=@客户编号 AND 说明=@说明", new SqlParameter[]{
                    new SqlParameter("@说明", lbOrderNo.Text),
                    new SqlParameter("@客户编号", ShopOrder.Find(lbOrderNo.Text,"客户编号"))}, dt2);
				// Only the first matching record prefills tbFkje and tbMemo. Its amount goes
				// through StrToInt with 0 as the fallback.
				if(dt2.Rows.Count>0)
                {
					DataRow dr2 = dt2.Rows[0];
					tbFkje.Text = Convert.ToString(FunClass.StrToInt(dr2["金额"].ToString(),0));
					tbMemo.Text = dr2["备注"].ToString();
				}
				GvData.DataSource = dt2;
				GvData.DataBind();
			}

            // Unlike the lists above, the Alipay repeater is queried and rebound on every request,
            // including postbacks.
            DataTable dt3 = new DataTable();
            SqlDataAccess.Query("OrderAlipay", "SELECT * FROM Alipay WHERE 说明=@说明", new SqlParameter[]{
                new SqlParameter("@说明",lbOrderNo.Text)}, dt3);
            OrderAlipay.DataSource = dt3;
            OrderAlipay.DataBind();
		}
	}

    protected void OrderAlipay_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            TextBox tbMoney = (TextBox)e.Item.FindControl("tbMoney");   
            if (tbMoney != null)
            {
                DataRowView drv=((DataRowView)e.Item.DataItem);
                // StrToFloat falls back to 0, and "F2" shows two decimals, e.g. 3.5 as "3.50".
                tbMoney.Text = FunClass.StrToFloat(drv["金额"].ToString(), 0).ToString("F2");
            }
        }
    }

	private void scriptMessage(string str, string url)
    {
		Context.Response.Write("<script language=\"javascript\">");
		Context.Response.Write("alert('"+str+"');");
		// An empty url leaves the user on the current page after the alert.
		if(url!="")Context.Response.Write("window.location.href='"+url+"';");
		Context.Response.Write("</script>");
	}

    
    protected void Button1_Click(object sender, EventArgs e)
    {
        ShopOrderPay.Yck(lbOrderNo.Text, ShopOrder.Find(lbOrderNo.Text,"客户编号"), "客户", FunClass.StrToInt(tbFkje.Text, 0), ddlBank.SelectedValue,tbMemo.Text,Admin.Name);
        // Redirecting reloads the page as a fresh request, so the first-load bindings run again
        // with the new record.
        Response.Redirect("OrderAlipay.aspx?OrderNo="+lbOrderNo.Text);
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        float fkje = FunClass.StrToFloat(tbFkje0.Text, 0);
        // The amount must lie between 0 and the Get_wskje value, which is read fresh here rather
        // than taken from lbWsk. With 100.00 outstanding, 100 is added, 100.01 gets the second
        // message and -1 the third.
        if (fkje >= 0)
        {
            float wskje = FunClass.StrToFloat(ShopOrderPay.Get_wskje(lbOrderNo.Text), 0);
            if (fkje <= wskje)
            {
                ShopOrderPay.Add(lbOrderNo.Text, ShopOrder.Find(lbOrderNo.Text,"客户编号"), "客户", ShopOrderPay.OrderType.现款, fkje, "", tbMemo0.Text, Admin.Name, "已审", Admin.Name);
                this.scriptMessage("付款成功！","OrderAlipay.aspx?OrderNo="+lbOrderNo.Text);
            }
            else
            {
                this.scriptMessage("付款金额不能大于未收欠款！", "");
            }
        }
        else {
            this.scriptMessage("付款金额不能为负！", "");
        }
    }
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton myB = (ImageButton)sender;
        // The clicked button's CommandName and CommandArgument identify the record. An empty
        // result from Del means success and reloads the page; otherwise the returned text is
        // written out.
        string msg = ShopOrderPay.Del(myB.CommandName,myB.CommandArgument, Admin.Type, Admin.Name);
        if (msg == "")
        {
            Response.Redirect("OrderAlipay.aspx?OrderNo=" + Request["OrderNo"]);
        }
        else
        {
            Response.Write(msg);
        }
    }
    
    public void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)//是数据行则按状态显示编辑或删除
        { 
            var drv = ((DataRowView)e.Row.DataItem);
            // Cell indexes 4 to 6 depend on GvData's column order. A "未审" row shows red status
            // text and cell 5, and any other row shows cell 6 instead.
            if ("未审".Equals(drv["状态"].ToString()))
            {
                e.Row.Cells[4].Text = "未审";
                e.Row.Cells[4].ForeColor = System.Drawing.Color.Red;
                e.Row.Cells[5].Visible = true;
                e.Row.Cells[6].Visible = false;
            }
            else
            {
                e.Row.Cells[5].Visible = false;
                e.Row.Cells[6].Visible = true;
            }
        }
    }
}
