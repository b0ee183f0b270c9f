/*
 * Lets a logged-in user pick approved, unpaid purchase orders for one supplier and settle them
 * with a single combined payment. Page_Load sends anonymous visitors away, then fills the handler
 * and bank dropdowns and binds the order grid. Each grid checkbox carries an amount in its ToolTip
 * and an order number in its CssClass. The select-all and checkbox handlers keep lbMoney as a
 * running total. Button1_Click recomputes that total and rechecks the selection against a fresh
 * query from SetOrderSource. It then saves one collection record, one payment line per order, and
 * finally calls DotClass.Collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Product_BuyHbFk : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The login check runs before the cookie is read, and the return after the redirect stops
        // the rest of the method.
        if (GetCookies.IsLogin() != true)
        {
            Response.Redirect("../Index.html");
            return;
        }
        GetCookies model = GetCookies.GetCook();
        // Only the first request resets the total and binds the controls, so postbacks keep the
        // user's selections and dropdown values.
        if (!IsPostBack)
        {
            this.lbMoney.Text = "0.00";
            this.GetBank(model.EID);
            this.GetUser(model.EID, model.DepNo);
            this.GetOrder();
        }
    }

    //选择关键动作
    protected void chkSelect_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox chk = (CheckBox)sender;
        // This relies on lbMoney holding a parseable number. For example, with "100.50" shown,
        // checking a box whose ToolTip is 25.25 gives "125.75", and unchecking it returns
        // "100.50".
        float fTotal = float.Parse(this.lbMoney.Text);
        if (chk.Checked == true)
        {
            fTotal += float.Parse(chk.ToolTip);
            // The highlight style is only added on check and is not removed on uncheck.
            chk.Attributes.Add("style", "background-color:#ECF9FC");
        }
        else
            fTotal -= float.Parse(chk.ToolTip);
        this.lbMoney.Text = fTotal.ToString("f2");
    }
    //读取未付款订单
    private void GetOrder()
    {
        this.SetOrderSource();
        GvData.DataSource = DsDot;
        GvData.DataBind();
    }
    //未付款订单查询条件
    private void SetOrderSource()
    {
        GetCookies model = GetCookies.GetCook();
        string strSql = "";
        // Returns orders where 审核 = 1, 操作类型 = 1, 制单人 is the current user and the supplier is the
        // one in tbCo. 已付款 must be zero, or positive but below 订单金额, so fully paid orders are left
        // out.
        strSql = "select A.id,A.进货单号,A.进货日期,A.数量,A.订单金额,A.已付款,A.经手人,A.供应商 from Buy A,Dep B where A.Departmen=B.Number and A.审核 =1 and A.操作类型=1 and A.制单人=@UsName and A.SupplierNo=@SupplierNo and ((A.已付款>0 and A.订单金额>A.已付款) or (A.已付款=0)) order by 订单金额 desc";
        DsDot.SelectCommand = strSql;
        // The parameters are cleared before they are added, because GetOrderNos calls this method
        // again on the same data source.
        DsDot.SelectParameters.Clear();
        DsDot.SelectParameters.Add("UsName", model.UsName);
        DsDot.SelectParameters.Add("SupplierNo", this.tbCo.Text);
    }
    //当前供应商的未付款订单号
    private List<string> GetOrderNos()
    {
        // The query is re-run with the current tbCo text, so the check reflects the database at
        // submit time rather than the rows shown in the grid.
        this.SetOrderSource();
        List<string> list = new List<string>();
        IEnumerable rows = DsDot.Select(DataSourceSelectArguments.Empty);
        if (rows != null)
        {
            foreach (object row in rows)
            {
                // Order numbers are kept as strings so Button1_Click can compare them with the
                // checkbox CssClass values.
                list.Add(Convert.ToString(DataBinder.Eval(row, "进货单号")));
            }
        }
        return list;
    }
    //收款方式
    private void GetBank(string EID)
    {
        DepClass.GetDllBank(ref this.ddlBank, EID, "");
    }
    //经手人
    private void GetUser(string EID, string strDepNo)
    {
        DepClass.GepUserGroupDll(ref this.ddlUser, EID, "", strDepNo);
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // A supplier number is required before the unpaid orders are queried.
        if (this.tbCo.Text.Trim().Length == 0)
        {
            function.WriteErrMsg("请选择订单供应商!");
            return;
        }
        this.GetOrder();
    }
    //全选
    protected void LinkButton3_Click1(object sender, EventArgs e)
    {
        // The total is reset and then rebuilt from every row, so rows with 10 and 20.5 give 30.50,
        // rounded to two places by FormatFloat.
        this.lbMoney.Text = "0.00";
        for (int i = 0; i < this.GvData.Rows.Count; i++)
        {
            ((CheckBox)this.GvData.Rows[i].FindControl("chkSelect")).Checked = true;
            this.lbMoney.Text = FunClass.FormatFloat(FunClass.StrToFloat(this.lbMoney.Text, 0) + FunClass.StrToFloat(((CheckBox)this.GvData.Rows[i].FindControl("chkSelect")).ToolTip), 2).ToString();
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // This first check compares the entered amount with the displayed total. It is repeated
        // after the total is rebuilt from only the checked rows.
        if (functionClass.StringToFolat(this.tbMoney.Text) > functionClass.StringToFolat(this.lbMoney.Text))
        {
            function.WriteErrMsg("合并付款金额不能大于合计应付款金额!");
            return;
        }
        string strDoue = "";
        // The total is recomputed from the checked rows, so a stale label value is not trusted.
        this.lbMoney.Text = "0.00";
        for (int i = 0; i < this.GvData.Rows.Count; i++)
        {
            if (((CheckBox)this.GvData.Rows[i].FindControl("chkSelect")).Checked == true)
            {
                if (this.lbMoney.Text.Trim().Length == 0)
                {
                    this.lbMoney.Text = "0.00";
                }
                // Each order number gets a leading comma, so ",A1,A2" becomes "A1,A2" once the
                // first character is removed before splitting.
                strDoue += "," + ((CheckBox)this.GvData.Rows[i].FindControl("chkSelect")).CssClass;
                this.lbMoney.Text = FunClass.FormatFloat(FunClass.StrToFloat(this.lbMoney.Text, 0) + FunClass.StrToFloat(((CheckBox)this.GvData.Rows[i].FindControl("chkSelect")).ToolTip), 2).ToString();
            }
        }
        if (strDoue.Trim().Length == 0)
        {
            function.WriteErrMsg("请选择要合并收款的订单!");
            return;
        }
        if (functionClass.StringToFolat(this.tbMoney.Text) > functionClass.StringToFolat(this.lbMoney.Text))
        {
            function.WriteErrMsg("合并付款金额不能大于合计应付款金额!");
            return;
        }
        GetCookies model = GetCookies.GetCook();
        strDoue = strDoue.Remove(0, 1);
        string[] arrDou = strDoue.Split(',');
        List<string> listOrder = this.GetOrderNos();
        for (int i = 0; i < arrDou.Length; i++)
        {
            // Any selected order that is not in the unpaid list aborts the method before anything
            // is written.
            if (!listOrder.Contains(arrDou[i]))
            {
                function.WriteErrMsg("所选订单不是该供应商的未付款订单!");
                return;
            }
        }
        //添加一笔收款
        UcCollect ucCl = new UcCollect();
        ucCl.ClientNo = this.tbCo.Text;  //供应商编号
        ucCl.CDate = DateTime.Parse(System.DateTime.Now.ToString("yyyy-MM-dd"));  //收据日期
        ucCl.SkTotal = decimal.Parse(this.tbMoney.Text);  //付款金额未认领款
        ucCl.Money1 = decimal.Parse(this.tbMoney.Text);  //付款金额未认领款
        ucCl.Money2 = 0;  //折扣金额
        ucCl.Money3 = 0;   //还款
        ucCl.UsID = this.ddlUser.Text; //经手人
        ucCl.UsName = this.ddlUser.SelectedItem.Text;
        ucCl.RUser = "";   //复核人
        ucCl.BankCode = this.ddlBank.Text; //收款帐户
        ucCl.ClType = 1;  //收款类型
        ucCl.OtherID = "";  //关联编号
        ucCl.AdminID = model.UsID;
        ucCl.AdminName = model.UsName;
        ucCl.DepartmenID = model.DepNo;
        ucCl.PassOption = "";  //审核权限
        ucCl.Pass = 0;   //是否审核
        ucCl.UsDate = DateTime.Parse(System.DateTime.Now.ToString("yyyy-MM-dd"));  //制单日期
        // The returned ID becomes SkID on every payment line below.
        int UcID = new UcCollectAction().AddUcRegister(ucCl);
        //按单核销
        UcPayment ucLast = null;
        for (int i = 0; i < arrDou.Length; i++)
        {
            BuyOrder order = BuyClass.GetBuyInfo(arrDou[i].ToString());

            UcPayment ucW = new UcPayment();
            ucW.SkID = UcID;
            ucW.ClientNo = this.tbCo.Text;
            ucW.OrderID = order.OrderNo;
            ucW.OrderDate = order.OrderDate;
            ucW.Total = order.OrderMoney;
            ucW.Recedivable = order.ClearMoney;
            ucW.NoClear = order.OrderMoney - order.ClearMoney;   //客户欠款
            ucW.CDate = DateTime.Parse(System.DateTime.Now.ToString("yyyy-MM-dd"));  //收款日期
            ucW.meno = "";
            ucW.UsID = this.ddlUser.Text; //经手人
            ucW.UsName = this.ddlUser.SelectedItem.Text;
            ucW.RUser = "";
            ucW.BankCode = this.ddlBank.Text;
            ucW.DepartmenID = model.DepNo;
            ucW.AdminID = model.UsID;
            ucW.AdminName = model.UsName;
            ucW.UsDate = System.DateTime.Now;
            // This is a running remainder. The first order starts from tbMoney and each later
            // order starts from the previous line's value. For example, a payment of 300 against
            // outstanding amounts of 120 and 100 gives 180 and then 80.
            ucW.WfzTotal = (ucLast == null ? functionClass.StringToFolat(this.tbMoney.Text) : ucLast.WfzTotal) - (order.OrderMoney - order.ClearMoney);  //未分帐金额
            ucLast = ucW;
            ucW.isYJ = "";     //是否材料预算单据

            UcCollectAction att = new UcCollectAction();
            int ID = att.AddUcPayment(ucW);
            // The credit update runs only when the insert returns a positive ID.
            if (ID > 0)
            {
                //更新客户信誉度
                functionClass.UpdateXyd(1);
            }
        }
        //跟新供应商收款单的金额
        //由于使用触发器所以一开始便预留了一个收款的记录，所以当我们往收款分帐表中插入数据时
        //收款登记表中的数据也会自动的更新。
        DotClass.Collection(UcID);

        // Shows the success message with this page as its target.
        function.WriteSuccessMsg("合并付款完成!", "BuyHbFk.aspx");
    }
}
