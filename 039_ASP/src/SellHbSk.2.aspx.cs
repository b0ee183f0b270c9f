/*
 * Settles a customer's open sales orders and return orders in one combined payment. After the
 * login and module-permission check, two grids list unpaid sales orders and unrefunded return
 * orders, and labels show their totals. Make_GvData, Make_GvData0 and AjaxYeWuMoneyTaskId each
 * rebuild the same filter from tbBeginDate, tbEndDate and tbCo, and are called together whenever
 * the filter or customer changes. The customer lookup fills the name and prepaid-balance labels,
 * and cbYck derives the amount to collect from lbMoney and that balance. Button1_Click collects
 * the order numbers held in each checked row's CssClass, can book a prepaid payment, and then runs
 * SQL batches through FunPublicClass.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class ShopAdmin_SellHbSk : System.Web.UI.Page
{
    /// <summary>
    /// Passed, with the user name and the action text, to FunPublicClass.UserPopedomTF for the
    /// permission check.
    /// </summary>
    string GUID = "c3d3958a-c396-4a2a-8f53-29cf3546f1b2";//模块ID
    protected void Page_Load(object sender, EventArgs e)
    {
        // Unauthenticated requests get an alert script, and Response.End stops the page, so
        // nothing below runs for them; authenticated users still need the 查看 right.
        if (User.Identity.IsAuthenticated == false)
        {
            Response.Write("<script>alert('登录超时，请从新登录！');window.open('../Login.aspx','_top');</script>");
            Response.End();
        }
        else
        {
            if (!FunPublicClass.UserPopedomTF(GUID, User.Identity.Name, "查看"))//判断是否有权限
            {
                Response.Write("<script>alert('对不起，您没此【查看】的权限！');window.open('../Login.aspx','_top');</script>");
                Response.End();
            }
        }
        // Defaults are set only on the first request; on postbacks, view state keeps the dates,
        // customer and grid checkbox states the user entered.
        if (!IsPostBack)
        {
            // Each list item's value is the trimmed code and name joined by '-', and only rows
            // with 状态='1' are listed.
            DropDownListBind.DropDownListDaBind(ref ddlBank, "select [名称],rtrim([编号])+'-'+名称 as bianhao from 基础数据_账户资料 where 状态='1' order by 名称", "bianhao", "名称", 0);
            //当前登录用户
            DropDownListBind.DropDownListDaBind(ref ddlUser, "select rtrim(编号)+'-'+rtrim(姓名) as 姓名,编号 from 基础数据_区域人员 where 状态='1'   order by 排序", "编号", "姓名", 0);
            // Matches only when the login name equals an item's full "编号-姓名" text; SelectedIndex
            // is cleared first because a DropDownList rejects more than one selected item.
            if (ddlUser.Items.FindByText(User.Identity.Name) != null)
            {
                ddlUser.SelectedIndex = -1;//设置索引为空
                ddlUser.Items.FindByText(User.Identity.Name).Selected = true;//判断是否在列表中存在
            }
            cbYck.Checked = false;
            this.tbMoney.Enabled = true;
            this.tbMoney.Text = "0.00"; //收款金额
            // The end date is written in yyyy-MM-dd, the same form Convert(varchar(10),...,120)
            // produces, so the SQL filters can compare the dates as strings.
            tbBeginDate.Text = FunPublicClass.DateStrBegin(System.DateTime.Now.ToString("yyyyMMdd")); //开始日期
            tbEndDate.Text = System.DateTime.Now.ToString("yyyy-MM-dd"); //结束日期
            Make_GvData();    //销售订单绑定
            Make_GvData0();   //退货订单绑定
            AjaxYeWuMoneyTaskId();//业务金额汇总
        }
    }

    //SQL字符串转义
    private static string SqlStr(string s)
    {
        // Doubles each single quote so the text can sit inside a '...' SQL literal, so O'Neil
        // becomes O''Neil; null becomes an empty string.
        return s == null ? "" : s.Replace("'", "''");
    }

    //SQL数值
    private static string SqlNum(string s)
    {
        // Parses with StrToFloat and formats with the invariant culture, so the SQL always gets a
        // dot decimal separator whatever the server culture.
        return FunPublicClass.StrToFloat(s).ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    //添加销售数据绑定
    private void Make_GvData()
    {
        // Both ends compare yyyy-MM-dd strings with >= and <=, so orders made on the start date
        // and on the end date are both included.
        string sqlWhere = "and Convert(varchar(10),D.制单日期,120)>='" + SqlStr(tbBeginDate.Text) + "'";
        sqlWhere += " and Convert(varchar(10),D.制单日期,120)<='" + SqlStr(tbEndDate.Text) + "'";
        if (this.tbCo.Text.Trim() != "")
        {
            sqlWhere += " and D.往来单位编号='" + SqlStr(this.tbCo.Text) + "'";
        }
        // Binds the sales grid through GridViewDataBind with type 销售订单, state 未收款, D.订单号 and the
        // filter built above.
        FunPublicClass.GridViewDataBind(ref GvData, "订单类型", "销售订单", "未收款", "D.订单号", sqlWhere);
    }
    //添加退货数据绑定
    private void Make_GvData0()
    {
        // The filter must stay identical to Make_GvData and AjaxYeWuMoneyTaskId, or the grids and
        // the totals will describe different orders.
        string sqlWhere = "and Convert(varchar(10),D.制单日期,120)>='" + SqlStr(tbBeginDate.Text) + "'";
        sqlWhere += " and Convert(varchar(10),D.制单日期,120)<='" + SqlStr(tbEndDate.Text) + "'";
        if (this.tbCo.Text.Trim() != "")
        {
            sqlWhere += " and D.往来单位编号='" + SqlStr(this.tbCo.Text) + "'";
        }
        FunPublicClass.GridViewDataBind(ref GvData0, "订单类型", "退货订单", "未付款", "D.订单号", sqlWhere);
    }
    //业务金额汇总
    private void AjaxYeWuMoneyTaskId()
    {
        float a1, a2, a3;
        string sqlWhere = "and Convert(varchar(10),D.制单日期,120)>='" + SqlStr(tbBeginDate.Text) + "'";
        sqlWhere += " and Convert(varchar(10),D.制单日期,120)<='" + SqlStr(tbEndDate.Text) + "'";
        if (this.tbCo.Text.Trim() != "")
        {
            sqlWhere += " and D.往来单位编号='" + SqlStr(this.tbCo.Text) + "'";
        }
        a1 = FunPublicClass.SunMoneyFloat(sqlWhere, "订单类型", "销售订单", "未收款");//销售订单，未收款
        a2 = FunPublicClass.SunMoneyFloat(sqlWhere, "订单类型", "退货订单", "未付款");//退货订单，未付款
        // Worked example: a1=300 and a2=120 give a3=180, so the customer owes 180; a1=100 and
        // a2=150 give -50, a refund due.
        a3 = a1 - a2;  //收款总余额 . 大于0表示客户付款给商家，小于0表示商家退款给客户
        this.lbXsMoney.Text = string.Format("{0:F2}", a1);
        // The return total is rounded to two decimals, parsed back and negated, so 120 shows as
        // -120; no F2 format is applied, so 120.5 shows as -120.5.
        this.lbTkMoney.Text = ((-1) * FunPublicClass.StrToFloat(string.Format("{0:F2}", a2))).ToString();//表示负值
        // cbYck_CheckedChanged and Button1_Click later read lbMoney, so it must be refreshed each
        // time the filter changes.
        this.lbMoney.Text = string.Format("{0:F2}", a3);
    }

    //读取预存款余额
    private static float YckMoney(string Co)
    {
        float xs;
        // A blank customer code skips the query and counts as a zero prepaid balance.
        if (Co.Trim() == "")
        {
            xs = 0f;//空客户代码，直接返回0
        }
        else
        {
            xs = FunPublicClass.FunReadFloat("select Round(个人预存款,2) from 基础数据_页面填写 where 编号='" + SqlStr(Co) + "'");
        }
        return xs;
    }

    //========================================================================================================
      protected void btnOrder_Click(object sender, EventArgs e)
    {
        //根据编号查询客户资料 
        string[,] a2 = FunPublicClass.ReadData("select * from 基础数据_往来单位 where 往来类型='销售' and 状态=1 and 编号='" + SqlStr(tbCo.Text.Trim()) + "'");
        // A result whose [0,1] cell is "0" is treated as no match and leaves the page as it was;
        // otherwise column 4 of the first row is shown as the customer name.
        if (a2[0, 1] != "0")
        {
            this.lbCo.Text = a2[0, 4]; //客户名称
            // The prepaid balance is read only for customers of type 个人 with 往来类型 销售, through a
            // left join to 基础数据_页面填写.
            float YeMoney = FunPublicClass.FunReadFloat("select Round(C.个人预存款,2) from 基础数据_往来单位 A left join 基础数据_区域人员 B on A.介绍人编号=B.编号 left join 基础数据_页面填写 C on A.编号=C.编号 where A.类型='个人' and A.往来类型='销售' and A.编号='" + SqlStr(tbCo.Text.Trim()) + "'");
            this.lbYck.Text = string.Format("{0:F2}", YeMoney);//预存款
            // Resetting the prepaid choice is needed because lbMoney is recomputed below, which
            // would leave any earlier tbMoney value stale.
            cbYck.Checked = false;
            this.tbMoney.Enabled = true;
            Make_GvData();//销售订单绑定
            Make_GvData0();//退货订单绑定
            AjaxYeWuMoneyTaskId();//业务金额汇总  
        }
    }

    //客户编号输入框鼠标是否离开事件
    protected void tbCo_TextChanged(object sender, EventArgs e)
    {
        //根据编号查询客户资料 
        string[,] a2 = FunPublicClass.ReadData("select * from 基础数据_往来单位 where 往来类型='销售' and 状态=1 and 编号='" + SqlStr(tbCo.Text.Trim()) + "'");
        // Does the same work as btnOrder_Click, so changes to one must be made in the other as
        // well.
        if (a2[0, 1] != "0")
        {
            this.lbCo.Text = a2[0, 4]; //客户名称
            float a1 = FunPublicClass.FunReadFloat("select Round(C.个人预存款,2) from 基础数据_往来单位 A left join 基础数据_区域人员 B on A.介绍人编号=B.编号 left join 基础数据_页面填写 C on A.编号=C.编号 where A.类型='个人' and A.往来类型='销售' and A.编号='" + SqlStr(tbCo.Text.Trim()) + "'");
            this.lbYck.Text = string.Format("{0:F2}", a1);//预存款
            cbYck.Checked = false;//预存款取消选择
            this.tbMoney.Enabled = true;
            Make_GvData();     //销售订单绑定
            Make_GvData0();    //退货订单绑定
            AjaxYeWuMoneyTaskId();//业务金额汇总  
        }
    }

    //预存款是否支付选择
    protected void cbYck_CheckedChanged(object sender, EventArgs e)
    {
        // Checked: lbMoney 180 with balance 200 gives a=-20 and tbMoney "20.00"; with balance 100
        // it gives a=80 and tbMoney "0.00".
        if (this.cbYck.Checked!= false)
        {
            this.tbMoney.Enabled = false;
            float a;
            a=FunPublicClass.StrToFloat(this.lbMoney.Text) - YckMoney(this.tbCo.Text.Trim());//收款总余额-预存款
            if (a>=0)
            {
                this.tbMoney.Text = "0.00"; //收款总余额-预存款>=0
            }
            else
            {
                this.tbMoney.Text = string.Format("{0:F2}", (-1) * a);//收款总余额-预存款<0 取绝对值
            }
        }
        else
        {
            // Unchecked: lbMoney -50 fills "50.00", and any positive total fills "0.00"; the box
            // stays editable for manual entry.
            this.tbMoney.Enabled = true;//充值金额框才可以录入
            float a;
            a=FunPublicClass.StrToFloat(this.lbMoney.Text);//应收款
            if (a<=0)
            {
                this.tbMoney.Text =string.Format("{0:F2}", (-1) * a);
            }
            else
            {
                this.tbMoney.Text = "0.00";
            }
        }
    }

    /// <summary>
    /// Ticks every row in the sales grid; the cast assumes each row contains a chkSelect checkbox.
    /// </summary>
    protected void LinkButton3_Click1(object sender, EventArgs e)
    {
        foreach (GridViewRow gr in GvData.Rows)
        {
            System.Web.UI.Control gvc;
            gvc = gr.FindControl("chkSelect") as CheckBox;
            if (((CheckBox)gvc).Checked != true)
                ((CheckBox)gvc).Checked = true;
        }
    }
    protected void chkSelect_CheckedChanged(object sender, EventArgs e)
    {
        foreach (GridViewRow gr in GvData.Rows)
        {
            System.Web.UI.Control gvc;
            gvc = gr.FindControl("chkSelect") as CheckBox;
            if (((CheckBox)gvc).Checked != false)
            {
                string cs = ((CheckBox)gvc).CssClass;
            }
        }
    }
    protected void chkSelect0_CheckedChanged(object sender, EventArgs e)
    {
        foreach (GridViewRow gr in GvData0.Rows)
        {
            System.Web.UI.Control gvc;
            gvc = gr.FindControl("chkSelect0") as CheckBox;
            if (((CheckBox)gvc).Checked != false)
            {
                string cs = ((CheckBox)gvc).CssClass;
            }
        }
    }
    /// <summary>
    /// Ticks every row in the return grid, the counterpart of LinkButton3_Click1.
    /// </summary>
    protected void LinkButton4_Click(object sender, EventArgs e)
    {
        //选择退货订单
        foreach (GridViewRow gr in GvData0.Rows)
        {
            System.Web.UI.Control gvc;
            gvc = gr.FindControl("chkSelect0") as CheckBox;
            if (((CheckBox)gvc).Checked != true)
                ((CheckBox)gvc).Checked = true;
        }
    }

    //读取按钮
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // Re-reads both grids and the totals with the current dates and customer code.
        Make_GvData();    //销售订单绑定
        Make_GvData0();   //退货订单绑定
        AjaxYeWuMoneyTaskId();//业务金额汇总   
    }
    //确认收款
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Each checked row adds ",'<CssClass>'", so two rows give ",'A','B'"; the leading comma is
        // removed later with Substring(1) to make an IN list.
        string xscs = "";
        //销售订单
        foreach (GridViewRow gr in GvData.Rows)
        {
            System.Web.UI.Control gvc;
            gvc = gr.FindControl("chkSelect") as CheckBox;
            if (((CheckBox)gvc).Checked != false)
            {
                xscs += ",'" + SqlStr(((CheckBox)gvc).CssClass) + "'"; //合并字符
            }
        }
        string thcs = "";
        //退货订单
        foreach (GridViewRow gr in GvData0.Rows)
        {
            System.Web.UI.Control gvc;
            gvc = gr.FindControl("chkSelect0") as CheckBox;
            if (((CheckBox)gvc).Checked != false)
            {
                thcs += ",'" + SqlStr(((CheckBox)gvc).CssClass) + "'"; //合并字符
            }
        }
        //判断是否有单选择
        if (xscs != "" || thcs != "")
        {
            // The customer code is checked untrimmed here, though the queries below use the
            // trimmed value.
            if (this.tbCo.Text != "")
            {
                //读取预存款
                float xuM = YckMoney(this.tbCo.Text.Trim());
                //预存款处理
                if (ddlUser.SelectedItem.Text != "")
                {
                    // The prepaid booking runs only when the box is ticked and the stored balance
                    // is above zero; otherwise it is skipped silently.
                    if (cbYck.Checked != false && xuM > 0)
                    {
                        //更新预存款账户信息
                        string a1 = FunPublicClass.StrCut(ddlUser.SelectedItem.Text.Trim(), "-", 1);//未加"[]"符号
                        string b1 = FunPublicClass.StrCut(ddlUser.SelectedItem.Text.Trim(), "-", 2);//未加"[]"符号
                        // Runs on its own before the transaction and subtracts from the prepaid
                        // balance the amounts of the existing 收支单表 rows tagged '*'+code; sq2 then
                        // deletes those rows.
                        string sq1 = "update 基础数据_页面填写 set 个人预存款=A.个人预存款-B.金额";
                        sq1 += " from 基础数据_页面填写 A left join 基础数据_收支单表 B on A.编号=B.往来单位编号  where B.订单编号='*" + SqlStr(tbCo.Text.Trim()) + "'";
                        // In order: delete the '*'+code rows, insert a negative prepaid payment
                        // row, insert a row for tbMoney under Z02, then re-tag the selected
                        // orders' rows with '*'+code.
                        string[] sq2 = new string[10];
                        sq2[0] = "delete from 基础数据_收支单表 where 订单编号='*" + SqlStr(tbCo.Text.Trim()) + "'";
                        sq2[1] = "insert into 基础数据_收支单表 (订单编号,状态,资金类型,日期,往来单位编号,往来单位,金额,账户编号,账户名称,备注,经手人编号,经手人谅姓名,制单日期,制单人编号,制单人姓名 )";
                        sq2[2] = "select '*" + SqlStr(tbCo.Text.Trim()) + "'," + "0" + "," + "'" + "预存款支付" + "'," + "'" + DateTime.Now.ToString("yyyy-MM-dd") + "'," + "'" + SqlStr(tbCo.Text.Trim()) + "'," + "'" + SqlStr(lbCo.Text) + "',";
                        // The prepaid amount is the smaller of the balance and lbMoney, negated:
                        // balance 200 and total 180 give -(180).
                        sq2[3] = "-(" + Math.Min(xuM, FunPublicClass.StrToFloat(lbMoney.Text)).ToString(System.Globalization.CultureInfo.InvariantCulture) + "),'" + "m1" + "'," + "'" + "个人预存款" + "'," + "'预存款充值消费：" + SqlStr(lbCo.Text) + "',";
                        sq2[4] = "'" + SqlStr(a1) + "','" + SqlStr(b1) + "',getdate(),'" + SqlStr(User.Identity.Name.ToString().Trim()) + "','" + SqlStr(User.Identity.Name.ToString()) + "'";
                        sq2[5] = "insert into 基础数据_收支单表 (订单编号,状态,资金类型,日期,往来单位编号,往来单位,金额,账户编号,账户名称,备注,经手人编号,经手人谅姓名,制单日期,制单人编号,制单人姓名 )";
                        sq2[6] = "select '*" + SqlStr(tbCo.Text.Trim()) + "'," + "0" + "," + "'" + "预存款支付" + "'," + "'" + DateTime.Now.ToString("yyyy-MM-dd") + "'," + "'" + SqlStr(tbCo.Text.Trim()) + "'," + "'" + SqlStr(lbCo.Text) + "',";
                        sq2[7] = "" + SqlNum(tbMoney.Text.Trim()) + ",'" + "Z02" + "'," + "'" + "销售应收款" + "'," + "'预存款充值消费：" + SqlStr(lbCo.Text) + "',";
                        sq2[8] = "'" + SqlStr(a1) + "','" + SqlStr(b1) + "',getdate(),'" + SqlStr(User.Identity.Name.ToString().Trim()) + "','" + SqlStr(User.Identity.Name.ToString()) + "'";
                        sq2[9] = "update 基础数据_收支单表 set 订单编号='*" + SqlStr(tbCo.Text.Trim()) + "' Where 订单编号 in (" + (xscs + thcs).Substring(1) + ")";
                        FunPublicClass.FunExecSql(sq1);//更新账户信息
                        FunPublicClass.FunExecTran(sq2);//预存款处理
                    }
                }
                else
                {
                    // An empty handler stops the save before any order is updated.
                    Response.Write("<script>alert('收款经手人为空，请从新选择！');</script>");
                    return;
                }
                // Proceeds only when prepaid is ticked with tbMoney 0, or unticked with a non-zero
                // tbMoney; prepaid ticked with tbMoney 20 falls to the failure alert.
                if ((FunPublicClass.StrToFloat(tbMoney.Text) == 0 && cbYck.Checked != false) || (FunPublicClass.StrToFloat(tbMoney.Text) != 0 && cbYck.Checked == false))
                {
                    if (xscs != "")
                    {
                        string[] sq = new string[7];
                        // Order matters: 已收款 is set first, then 补足金额 = 订单金额-已收款 clamped at 0 (100
                        // and 70 give 30; 100 and 110 give 0), then 状态, then the customer's 应收余款
                        // from that shortfall.
                        sq[0] = "declare @LsbianHao int ";
                        sq[1] = "declare  @sk float ";
                        sq[2] = "set @sk=" + SqlNum(tbMoney.Text.Trim()) + "";  //收款金额
                        //销售实收款合并收款       
                        sq[3] = "Update A Set 已收款=round(IsNull(B.金额,0)+IsNull(C.金额,0),2) from 销售_销货单表 A,基础数据_收支单表 B,销售_辅助表 C Where Round(IsNull(B.金额,0)+IsNull(C.金额,0),2)<=Round(A.订单金额,2) and A.订单号=B.订单编号" + " and A.订单号=C.订单号 and A.订单号 in (" + xscs.Substring(1, xscs.Length - 1) + ")";
                        sq[4] = "Update A Set 补足金额=Round(Case When Round(订单金额-已收款,2)<=0 then 0 else Round(订单金额-已收款,2) end,2) from 销售_销货单表 A Where A.订单号 in (" + xscs.Substring(1, xscs.Length - 1) + ")";//补足金额     
                        sq[5] = "Update A Set 状态=Case When Round(预收款-已收款-补足金额,2)>0 Then '已收款' Else '未收款' End From 销售_销货单表 A Where A.订单号 in (" + xscs.Substring(1, xscs.Length - 1) + ")";
                        sq[6] = "update A set 应收余款=round(case when A.返回金额>0  then B.应收余款+IsNull(A.补足金额,0)-IsNull(A.返回金额,0) else B.应收余款+IsNull(A.补足金额,0) end,2) from 销售_销货单表 A,往来单位_应收款表 B Where A.补足金额 > 0 and A.订单号 in (" + xscs.Substring(1, xscs.Length - 1) + ") and A.往来单位编号=B.往来单位编号";
                        FunPublicClass.FunExecTran(sq);
                    }
                    if (thcs != "")
                    {
                        string[] sq = new string[9];
                        // Mirrors the sales batch for returns; @tk is set only when tbMoney is
                        // negative.
                        sq[0] = "declare  @tk float ";
                        if (FunPublicClass.StrToFloat(tbMoney.Text.Trim()) < 0)
                        {
                            sq[1] = "set @tk=" + SqlNum(tbMoney.Text.Trim()) + ""; //退款金额
                        }
                        //销售退款合并退款       
                        sq[2] = "Update A Set 已付款=round(IsNull(B.金额,0)+IsNull(C.金额,0),2) from 售后_退货单表 A,基础数据_收支单表 B,售后_辅助表 C Where Round(IsNull(B.金额,0)+IsNull(C.金额,0),2)<=Round(A.订单金额,2) and A.订单号=B.订单编号 and A.订单号=C.订单号 and A.订单号 in (" + thcs.Substring(1, thcs.Length - 1) + ")";
                        sq[3] = "Update A Set 退货金额=Round(Case When Round(订单金额-已付款,2)<=0 then 0 else Round(订单金额-已付款,2) end,2) from 售后_退货单表 A Where A.订单号 in (" + thcs.Substring(1, thcs.Length - 1) + ")";//退货金额  
                        sq[4] = "Update A Set 状态=Case When Round(预付款-已付款-退货金额,2)>0 Then '已退款' Else '未退款' End From 售后_退货单表 A Where A.订单号 in (" + thcs.Substring(1, thcs.Length - 1) + ")";
                        sq[5] = "update A set 应退余款=round(B.应退余款+IsNull(A.退货金额,0)-IsNull(A.补足金额,0),2) from 售后_退货单表 A,往来单位_应退款表 B Where A.退货金额 <> 0 and A.订单号 in (" + thcs.Substring(1, thcs.Length - 1) + ") and A.往来单位编号=B.往来单位编号";
                        sq[6] = "declare @YjTuiGuiXs float ";
                        // Sums 预计回柜运费KG over the selected returns whose 回柜状态 is '0' and multiplies
                        // the sum by 5.
                        sq[7] = "select @YjTuiGuiXs=Round(isnull(sum(B.预计回柜运费KG),0)*5,2) from 基础数据_收支单表 A left join 售后_退货单表_SK B on A.订单编号=B.订单号 where A.订单编号 in (" + thcs.Substring(1, thcs.Length - 1) + ") and B.回柜状态='0'";
                        sq[8] = "declare @YjTuiGuiTj float ";
                        FunPublicClass.FunExecTran(sq);

                    }
                    //自动产生编号
                    FunPublicClass.FunExecSql("declare @LsbianHao int set @LsbianHao=AutoIdentity()");
                    // Runs after both batches and numbers the 收支单表 rows of all selected orders
                    // from identity_field.
                    FunPublicClass.FunExecSql("update 基础数据_收支单表 Set 订单序号=A.identity_field From 基础数据_收支单表 A Where A.订单编号 in (" + (xscs + thcs).Substring(1) + ")");
                    // Redirecting to the page again makes the next request a first load, so the
                    // defaults and grids are rebuilt.
                    Response.Write("<Script language='JavaScript'>alert('合并收款保存成功！');window.location.href='SellHbSk.aspx';</Script>");
                }
                else
                {
                    Response.Write("<script>alert('合并收款失败！其中之一为0！');</script>");
                }
            }
            else
            {
                Response.Write("<script>alert('请输入客户编号！');</script>");
            }
        }
        else
        {
            Response.Write("<script>alert('请选择需要合并的订单！');</script>");
            return;
        }
    }
}
