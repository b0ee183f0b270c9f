/*
 * Backs a mobile order-payment page. On first load it shows an order's outstanding amount, the
 * bank list for the order's company, that company's deposit balance and the order's existing
 * payment records. Button1_Click records a bank-transfer payment, with an optional proof image
 * saved by SaveImage. Button2_Click pays from the company's deposit after checking the balance
 * through GetOrderCompany and GetUserMoney. Both handlers insert a tbOrderFk row under a generated
 * number, read its ID back by that number, and pass the ID as $FCode into the deposit transaction
 * and the order update, so the insert must come first.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

public partial class Wap_OrderAlipay : System.Web.UI.Page
{
    /// <summary>
    /// Set from the Wap_WxPay app setting on each request and true only when it equals "1"; zfb
    /// follows Wap_AliPay the same way.
    /// </summary>
    public bool Wxp;
    public bool zfb;
    protected void Page_Load(object sender, EventArgs e)
    {
        Wxp = false;
        zfb = false;
        // Both settings must exist, because indexing a missing AppSettings key yields null and the
        // ToString call then throws.
        if (System.Configuration.ConfigurationManager.AppSettings["Wap_WxPay"].ToString() == "1")
        {
            Wxp = true;
        }
        if (System.Configuration.ConfigurationManager.AppSettings["Wap_AliPay"].ToString() == "1")
        {
            zfb = true;
        }

        BllClass bll = new BllClass();
        // Data is bound only on a first GET that carries OrderNo; postbacks reload nothing here,
        // so the handlers read whatever the user posted in the text boxes.
        if (Request.QueryString["OrderNo"] != null && !IsPostBack)
        {
            // A non-numeric OrderNo makes Convert.ToInt32 throw before any query runs; the parsed
            // integer is what gets spliced into every query below.
            int m1 =Convert.ToInt32(Request.QueryString["OrderNo"]);
            //订单基本信息
            string sql1 = SysFunction.GetSql("Wap_GetOrderInfo", "@OrderNo=" + m1);
            DataRow dr = bll.GetDataRow(sql1);
            if (dr != null)
            {
                this.lbOrderNo.Text = dr["Num"].ToString();
                this.lbState.Text = dr["状态"].ToString();
                // Outstanding amount is "实收" minus "累计付款". For example, 500 and 120 give "380",
                // and since double.ToString drops trailing zeros, 380.50 shows as "380.5".
                this.lbMoney.Text = ((Convert.ToDouble(dr["实收"])-Convert.ToDouble(dr["累计付款"])).ToString());
                // The already-paid note in lbWsk is filled only when the paid total is above zero.
                if (Convert.ToDouble(dr["累计付款"]) > 0.0)
                {

                    this.lbWsk.Text = " 已付款" + dr["累计付款"];
                }
                this.tbFkje.Text = this.lbMoney.Text;
            }

            //供应商
            string sql2 = SysFunction.GetSql("Wap_GetOrderCompany", "@OrderNo=" + m1);
            DataRow dr1 = bll.GetDataRow(sql2);
            // co stays 0 when the company lookup returns no row or DBNull; the bank list is then
            // left unbound, but the deposit query below still runs with 0.
            int co = 0;
            if (dr1 != null)
            {
                if(Object.Equals(dr1[0],DBNull.Value)==false)
                {
                  co=Convert.ToInt32(dr1[0]);
                }
                this.hdCo.Value = co.ToString();

                //客户支付宝
                if (co > 0)
                {
                    sql2 = SysFunction.GetSql("CompanyBank", "@strWhere=where cgd.ID=" + co, "@order= ");
                    this.OrderBank.DataSource = bll.GetDataTable(sql2);
                    this.OrderBank.DataBind();
                }


            }

            //客户预存款
            sql2 = SysFunction.GetSql("UserMoney", "@strWhere=where cgd.ID=" + co, "@order= ");
            // The deposit balance is read from the fourth column (index 3) of the UserMoney row;
            // with no row the label shows 0元.
            DataRow drMoney = bll.GetDataRow(sql2);
            //客户预存余额
            string cim_MoneyValue = "0";
            if (drMoney != null)
            {
                if (Object.Equals(drMoney[3], DBNull.Value) == false)
                {
                    cim_MoneyValue = drMoney[3].ToString();
                }
                // The GetMoneyStr result is parsed as a decimal and turned back into text, so a
                // non-numeric result throws here.
                cim_MoneyValue = Convert.ToDecimal(VerifyControls.GetMoneyStr(cim_MoneyValue, 2)) + "";
            }
            if(cim_MoneyValue=="" || cim_MoneyValue==null)
            {
                cim_MoneyValue="0";
            }
            this.lbYck.Text =  cim_MoneyValue + "元";
            // Both payment boxes start from the outstanding amount computed above.
            this.tbFkje0.Text = this.lbMoney.Text;
            // 加载订单明细
            sql2 = SysFunction.GetSql("OnLineOrderFk", "@strWhere=where j.OrderNo=" + m1, "@order= ORDER by j.ID desc");
            DataSet ds = new DataSet();
            int m;
            // Fills table tbFk of the DataSet with the order's payment records, in descending ID
            // order as given in the order clause, for the grid.
            bll.OpenDS1(SysFunction.LoadConn(), sql2, ref ds, "tbFk", 1, 100, out m);
            this.GvData.DataSource = ds;
            this.GvData.DataBind();

           
        }


    }

    /// <summary>
    /// 上传订单付款凭证
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Button1_Click(object sender, EventArgs e)
    {
        try
        {          

            // The payment number is a 16-digit timestamp down to hundredths of a second plus two
            // characters from index 0 to 8 of cNums, 18 characters in all. Because the inserted
            // row is found again by this number, it has to be distinct among tbOrderFk numbers.
            string cNum = DateTime.Now.ToString("yyyyMMddHHmmssff");
            string cNums = "1234567890";
            Random random = new Random();
            for (int i = 0; i < 2; i++)
            {
                cNum += cNums[random.Next(9)].ToString();
            }
            BllClass bll = new BllClass();

            if (tbFkje.Text == "0.00" || tbFkje.Text == "" || tbFkje.Text == null || Convert.ToDouble(tbFkje.Text) <= 0)
            {
                string strLabScript = "<<script language=\"javascript\" type=\"text/javascript\">alert('你未输入付款金额！')</scr" + "ipt>";
                Page.RegisterClientScriptBlock("aa", strLabScript);
                return;
            }

            int cOrder = Convert.ToInt32(Request.QueryString["OrderNo"]);
            string ccFkje = Convert.ToDecimal(tbFkje.Text).ToString();
            // Single quotes in the memo are doubled because the memo is substituted directly into
            // SQL text.
            string ccMemo = tbMemo.Text.Replace("'", "''");
            string ccBankID = ddlBank.SelectedValue;
            string ccBankNum = "";
            string ccBankMan = "";
            
            // A selected value of "-1020" stops the handler with an alert.
            if (ccBankID == "-1020")
            {
                string strLabScript = "<<script language=\"javascript\" type=\"text/javascript\">alert('请选择付款的银行！')</scr" + "ipt>";
                Page.RegisterClientScriptBlock("aa", strLabScript);
                return;
            }
            else
            {
                // Any other value is parsed as a bank row ID. The account number goes into $帐号 and
                // the account name, with spaces removed, into $银行, falling back to "开户行" when the
                // name is blank; with no row both stay empty.
                string sql = SysFunction.GetSql("OrderBank", "@strWhere=where cgd.ID=" + Convert.ToInt32(ccBankID));
                DataRow drM = bll.GetDataRow(sql);
                if (drM != null)
                {
                    ccBankNum = drM["账号"].ToString();
                    ccBankMan = drM["开户名"].ToString().Replace(" ", "");
                    if (ccBankMan == "")
                    {
                        ccBankMan = drM["开户行"].ToString().Replace(" ", "");
                    }
                  
                }
            }
            //录入一条付款明细
            string sql1 = SysFunction.GetSql("Wap_NewOrderFk");
            // Placeholders in the Wap_NewOrderFk text are filled by plain string replacement, and
            // the record starts in the "待确认" state.
            sql1 = sql1.Replace("$编号", cNum);
            sql1 = sql1.Replace("$订单号", cOrder.ToString());
            sql1 = sql1.Replace("$金额", ccFkje);
            sql1 = sql1.Replace("$备注", ccMemo);
            sql1 = sql1.Replace("$银行", ccBankMan);
            sql1 = sql1.Replace("$帐号", ccBankNum);
            sql1 = sql1.Replace("$状态", "待确认");
            // result01 is the affected-row count; a count of 0 aborts with an error alert before
            // any image or deposit work.
            int result01 = bll.ExeSql(sql1);
            string ccId = "";
            if (result01 > 0)
            {
                // The new row's ID is read back by its generated number. ccId stays empty if no
                // row or a blank value comes back, and that empty string is then what $FCode
                // receives.
                string sql2 = SysFunction.GetSql("GetIDBy", "@Table=tbOrderFk", "@order=where 编号='" + cNum + "'");
                DataRow drPV = bll.GetDataRow(sql2);
                if (drPV != null)
                {
                    if (drPV[0] != null && drPV[0].ToString().Trim() != "")
                    {
                        ccId = drPV[0].ToString();

                    }
                }

            }
            else
            {
                string strLabScript = "<<script language=\"javascript\" type=\"text/javascript\">alert('抱歉，操作出现错误！')</scr" + "ipt>";
                Page.RegisterClientScriptBlock("aa", strLabScript);
                return;
            }



            // The image step is optional, and photo type 14 sets both the stored picture type and
            // the target folder inside SaveImage.
            if (upflie.FileName != "")
            {
                //上传付款凭证图片
                int iPhotoType = 14;

                //上传图片
                SaveImage(iPhotoType, cNum);
            }

            if (result01 > 0)
            {
                // Only the deposit choice "-2" moves money. AddOrderFk runs through
                // bll.Transaction, and only when that returns true is the order credited via
                // UpdateOrderCredit with the same amount, company ID and payment ID.
                if (ccBankID == "-2")
                {
                    int i = 0;
                    int coId = GetOrderCompany(bll, cOrder);
                    ArrayList arr = new ArrayList();
                    string sqlkt = SysFunction.GetSql("AddOrderFk", "@cim_MoneyValue=" + Convert.ToDecimal(ccFkje));
                    sqlkt = sqlkt.Replace("$cim_ID", coId.ToString());
                    sqlkt = sqlkt.Replace("$cim_MoneyType", "30"); //类型：30预存款 
                    sqlkt = sqlkt.Replace("$cim_AccountID", UserRight.UserID.ToString()); //操作人
                    sqlkt = sqlkt.Replace("$cim_Remark", ccMemo); //备注
                    sqlkt = sqlkt.Replace("$cim_Module", "1");  //类型：1在线付款-预存款付款
                    sqlkt = sqlkt.Replace("$FCode", ccId);
                    arr.Add(sqlkt);
                    if (bll.Transaction(arr) == true)
                    {
                        string cUpdateOrderCredit = SysFunction.GetSql("UpdateOrderCredit");
                        cUpdateOrderCredit = cUpdateOrderCredit.Replace("$cim_MoneyValue", ccFkje).Replace("$OrderNo", cOrder.ToString()).Replace("$cim_ID", coId.ToString()).Replace("$UserName", UserRight.UserName).Replace("$FCode", ccId);
                        i = bll.ExeSql(cUpdateOrderCredit);
                    }
                    else
                    {
                        Response.Write("预存款操作失败！");
                        Response.End();
                    }
                }
                
                // The client then reloads this page for the same order as a GET, so Page_Load
                // rebinds everything, including the new record.
                Response.Write("<script>alert('提交成功！');</script>");
                Response.Write("<script>location.href='OrderAlipay.aspx?OrderNo=" + cOrder + "'</script>");
            }
            else
            {
                //无记录
                Response.Write("<script>alert('提交失败！');</script>");
            }

        }
        catch (Exception m)
        {
            // Any exception, including a failed parse of the amount or bank ID, ends as a browser
            // alert showing its message.
            Response.Write("<script>alert('" + m.Message.ToString() + "');</script>");

        }
    }
    /// <summary>
    /// 保存图片
    /// </summary>
    /// <param name="iPhotoType"></param>
    /// <param name="lbPhotoNum"></param>
    /// <returns></returns>
    private string SaveImage(int iPhotoType, string lbPhotoNum)
    {
        // Returns "" after saving, or when the picture-number check fails; otherwise returns a
        // message for an empty file, a rejected extension, or a size over 2097152 bytes (2 × 1024
        // × 1024).
        BllClass bll = new BllClass();
        //上传附件
        string[] arr = { ".jpg", ".png", ".gif" };
        // An empty posted file skips everything and returns the prompt message.
        if (upflie.PostedFile.ContentLength != 0)
        {
            // The .jpg/.png/.gif list goes to VerifyControls.CheckUploadFiles, and a false result
            // returns the format message.
            if (VerifyControls.CheckUploadFiles(upflie.FileName, arr))
            {
                if (upflie.PostedFile.ContentLength > 2097152)
                return "附件超过2兆！";
                //判断文件夹
                string physicsFolder = HttpContext.Current.Server.MapPath("../") + this.ReadFolderPath(2);
                // The folder from ReadFolderPath(2), under the mapped parent path, is created when
                // absent.
                if (Directory.Exists(physicsFolder) == false)
                {
                    Directory.CreateDirectory(physicsFolder);
                }
                int T = 0;
                // The payment ID comes from the FKID query value when present, else from tbOrderFk
                // by the number passed in. T stays 0 if neither yields a value, and that 0 is
                // stored as @HuaID.
                if (Request.QueryString["FKID"] != null)
                {
                    T = Convert.ToInt32(Request.QueryString["FKID"]);
                }
                else
                {
                    DataRow drFk = bll.GetDataRow(SysFunction.GetSql("GetIDBy", "@Table=tbOrderFk", "@order=where 编号='" + lbPhotoNum + "'"));
                    if (drFk != null && Object.Equals(drFk[0], DBNull.Value) == false && drFk[0].ToString().Trim() != "")
                    {
                        T = Convert.ToInt32(drFk[0]);
                    }
                }
                string lbFkNo = T.ToString();
                FileInfo file = new FileInfo(upflie.FileName);


                // The incoming number is replaced by the first column from GetVNoByType_New for
                // type orderphotoNum when that is non-blank; otherwise the payment number passed
                // in is kept and becomes the file name.
                string sql = SysFunction.GetSql("GetVNoByType_New", "@Type=orderphotoNum");
                DataRow drPV = bll.GetDataRow(sql);
                if (drPV != null)
                {
                    if (drPV[0] != null && drPV[0].ToString().Trim() != "")
                    {
                        lbPhotoNum = drPV[0].ToString();
                    }
                }
                // A number of "0", "-1" or "" registers an alert that steps back in history, and
                // returns "" without saving anything.
                if (lbPhotoNum == "0" || lbPhotoNum == "-1" || lbPhotoNum == "")
                {
                    string strLabScript = "<<script language=\"javascript\" type=\"text/javascript\">alert('采购单号不存在！'); history.go(-1);</scr" + "ipt>";
                    Page.RegisterClientScriptBlock("aa", strLabScript);

                    return "";
                }

                // 取新名称
                string strNewName = lbPhotoNum + file.Extension;
                // 写入数据库
                string cWLOption = SysFunction.GetSql("SetPictureOption", "@HuaID=" + lbFkNo, "@PhotoNum=" + lbPhotoNum, "@PhotoType=" + iPhotoType, "@UsedState=1", "@Source=" + Request.UserHostAddress.ToString(), "@IsMainPic=0");
                // The picture record is written first, and the file is saved only when that insert
                // reports affected rows.
                int i = bll.ExeSql(cWLOption);
                // 存储
                if (i > 0)
                {
                    #region 存放路径
                    // The folder text is concatenated without adding a separator. For example, if
                    // ReadFolderPath(14) returns "a/" and the number is "123" with a .png upload,
                    // the file is saved as ../a/123.png mapped to disk.
                    string path1 = HttpContext.Current.Server.MapPath("../") + this.ReadFolderPath(iPhotoType) + strNewName;
                    #endregion

                    // 存储图片
                    upflie.PostedFile.SaveAs(path1);
                }
                return "";
            }
            else
            {
                return "上传文件格式有误，请检查！";
            }
        }
        return "请选择图片文件！";
    }
    public string ReadFolderPath(int i)
    {
        // Returns the first column of the GetFolderPath row for the given number, or "" when no
        // row comes back; a DBNull value also becomes "" through ToString.
        BllClass bll = new BllClass();
        string sql = SysFunction.GetSql("GetFolderPath", "@A=" + i);
        DataRow dr = bll.GetDataRow(sql);
        if (dr != null)
        {
            if (dr[0] != null)
            {
                return dr[0].ToString();
            }
            else
            {
                return "";
            }

        }
        return "";

    }

    private int GetOrderCompany(BllClass bll, int orderNo)
    {
        // Same lookup as in Page_Load: the first column of Wap_GetOrderCompany as an int, or 0
        // when there is no row or the value is DBNull.
        int co = 0;
        DataRow dr = bll.GetDataRow(SysFunction.GetSql("Wap_GetOrderCompany", "@OrderNo=" + orderNo));
        if (dr != null && Object.Equals(dr[0], DBNull.Value) == false)
        {
            co = Convert.ToInt32(dr[0]);
        }
        return co;
    }

    private decimal GetUserMoney(BllClass bll, int co)
    {
        // Matches the balance shown by Page_Load but returns a decimal; a DBNull value is read as
        // "0", and with no row the result is 0.
        decimal money = 0;
        DataRow dr = bll.GetDataRow(SysFunction.GetSql("UserMoney", "@strWhere=where cgd.ID=" + co, "@order= "));
        if (dr != null)
        {
            string value = "0";
            if (Object.Equals(dr[3], DBNull.Value) == false)
            {
                value = dr[3].ToString();
            }
            money = Convert.ToDecimal(VerifyControls.GetMoneyStr(value, 2));
        }
        return money;
    }
    /// <summary>
    /// 删除
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        BllClass bll = new BllClass();
        try
        {
            // The grid button carries the payment ID in CommandName and the order number in
            // CommandArgument; a non-numeric ID throws and shows the failure alert.
            int id = Convert.ToInt32(((ImageButton)sender).CommandName);
            string cOrderNo = ((ImageButton)sender).CommandArgument;

            int i = 0;
            // The log entry is written before the delete, so it is recorded even when
            // DeleteOrderFk affects no rows.
            string sql = SysFunction.GetSql("OperLog", "@Log=删除在线付款=" + id, "@Memo='" + "方式:WAP手机端" + "'");
            bll.ExeSql(sql);
            sql = SysFunction.GetSql("DeleteOrderFk", "@cim_ID=" + id, "@cim_PvID=" + cOrderNo);
            i = bll.ExeSql(sql);
            if (i > 0)
            {
                // On success the script sends the browser back to this page for the same order,
                // which rebinds the list.
                string strLabScript = "<<script language=\"javascript\" type=\"text/javascript\">alert('删除成功！'); window.location='OrderAlipay.aspx?OrderNo=" + cOrderNo + "'</scr" + "ipt>";
                Page.RegisterClientScriptBlock("aa", strLabScript);
                return;
            }
            else
            {
                string strLabScript = "<<script language=\"javascript\" type=\"text/javascript\">alert('删除失败！'); history.back()</scr" + "ipt>";
                Page.RegisterClientScriptBlock("aa", strLabScript);
                return;
            }

        }
        catch (Exception)
        {
            string strLabScript = "<<script language=\"javascript\" type=\"text/javascript\">alert('删除失败！'); history.back()</scr" + "ipt>";
            Page.RegisterClientScriptBlock("aa", strLabScript);
            return;
        }
    }

    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        switch (e.Row.RowType)
        {
            case DataControlRowType.DataRow:
                // Evaluated for each data row; when true, cells 4 and 5 of that row are hidden,
                // while header and footer rows keep all their cells.
                if (IFromHeadQuarters() == true)
                {
                    e.Row.Cells[4].Visible = false;
                    e.Row.Cells[5].Visible = false;
                }

                break;
        }
    }

    public bool IFromHeadQuarters()
    {
        // 看系统是否设置了总公司查询使用未审核凭证
        if (SysFunction.IsSysBool_ZiGongSi("IsFromHeadQuarters", Request.UserHostAddress.ToString()) == true)
        {

            // The IsFromHeadQuarters system flag, checked with the client's address, is tested
            // first and returns false when set.
            return false;
        }
        // Without that flag, only a trimmed cSys_CompanyID of exactly "9999" returns false and
        // keeps the columns visible; every other value returns true.
        if (SysFunction.IsSysValue("cSys_CompanyID").Trim() == "9999")
        {

            return false;
        }
        else
        {

            return true;
        }


    }

    protected void liWxPlay_Click(object sender, ImageClickEventArgs e)
    {
        // Redirects by writing a script to the WeChat page under the Wap_WxPayUrl base; the order
        // number is parsed as an int again, so a non-numeric value throws here.
        string sUrl = SysFunction.IsSysValue("Wap_WxPayUrl");
        Response.Write("<script>location.href='" + sUrl + "/Wap/Weixinzf/js_api_call.aspx?OrderNo=" + Convert.ToInt32(Request.QueryString["OrderNo"]) + "'</script>");
       
    }
    protected void liAliPlay_Click(object sender, ImageClickEventArgs e)
    {
        BllClass bll = new BllClass();
        int m = Convert.ToInt32(Request.QueryString["OrderNo"]);
        string sql2 = SysFunction.GetSql("Wap_GetOrderInfo", "@OrderNo=" + m);
        DataRow dr = bll.GetDataRow(sql2);

        string sUrl = SysFunction.IsSysValue("Wap_AliPayUrl");
        string strLabScript="";
        if (dr != null)
        {
           // Sends the same outstanding value Page_Load shows; for example, 500 − 120 gives
           // Money=380. Without an order row, the Money parameter is left out of the URL.
           double m2 = (Convert.ToDouble(dr["实收"])-Convert.ToDouble(dr["累计付款"]));
           strLabScript = "<<script language=\"javascript\" type=\"text/javascript\">window.location='" + sUrl + "/Alipay/WapAlipay.aspx?ID=" + m + "&Money=" + m2 + "'</scr" + "ipt>";
        }
        else
        {
            strLabScript = "<<script language=\"javascript\" type=\"text/javascript\">window.location='" + sUrl + "/Alipay/WapAlipay.aspx?ID=" + m + "'</scr" + "ipt>";
        }
        Page.RegisterClientScriptBlock("aa", strLabScript);




    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        try
        {          

            // Same 18-character payment-number scheme as Button1_Click.
            string cNum = DateTime.Now.ToString("yyyyMMddHHmmssff");
            string cNums = "1234567890";
            Random random = new Random();
            for (int i = 0; i < 2; i++)
            {
                cNum += cNums[random.Next(9)].ToString();
            }
            BllClass bll = new BllClass();
            int cOrderNo = 0;
            // A missing OrderNo stops with an alert before any parsing or query.
            if (Request.QueryString["OrderNo"] == null)
            {
                string strLabScript = "<<script language=\"javascript\" type=\"text/javascript\">alert('订单号为空！')</scr" + "ipt>";
                Page.RegisterClientScriptBlock("aa", strLabScript);
                return;
            }

            if (this.tbFkje0.Text == "0.00" || this.tbFkje0.Text == "" || this.tbFkje0.Text == null || Convert.ToDouble(this.tbFkje0.Text) <= 0)
            {
                string strLabScript = "<<script language=\"javascript\" type=\"text/javascript\">alert('你未输入付款金额！')</scr" + "ipt>";
                Page.RegisterClientScriptBlock("aa", strLabScript);
                return;
            }

            // The amount may not exceed the deposit balance of the order's company; a balance of
            // 200 rejects 250 but accepts 200. When no balance row exists the balance is 0, which
            // rejects any positive amount.
            if (Convert.ToDouble(tbFkje0.Text) > Convert.ToDouble(GetUserMoney(bll, GetOrderCompany(bll, Convert.ToInt32(Request.QueryString["OrderNo"])))))
            {
                string strLabScript = "<<script language=\"javascript\" type=\"text/javascript\">alert('余额不足！')</scr" + "ipt>";
                Page.RegisterClientScriptBlock("aa", strLabScript);
                return;
            }

            cOrderNo = Convert.ToInt32(Request.QueryString["OrderNo"]);
            string ccFkje = Convert.ToDecimal(tbFkje0.Text).ToString();
            string ccMemo = tbMemo0.Text.Replace("'", "''");
            // The bank ID is fixed at "-2", so the deposit branch below always runs, and $银行
            // records the deposit label instead of a bank name.
            string ccBankID = "-2";
            string ccBankNum = "";
            string ccBankMan = "";
            string ccOrderFK = "0";
           
            //常规表OrderFk
            ccBankMan = "预存款";
            string sql1 = SysFunction.GetSql("Wap_NewOrderFk");
            sql1 = sql1.Replace("$编号", cNum);
            sql1 = sql1.Replace("$订单号", cOrderNo.ToString());
            sql1 = sql1.Replace("$金额", ccFkje);
            sql1 = sql1.Replace("$备注", ccMemo);
            sql1 = sql1.Replace("$银行", ccBankMan);
            sql1 = sql1.Replace("$帐号", ccBankNum);
            sql1 = sql1.Replace("$状态", "待确认");
            int result01 = bll.ExeSql(sql1);
            string ccId = "";
            if (result01 > 0)
            {
                string sql2 = SysFunction.GetSql("GetIDBy", "@Table=tbOrderFk", "@order=where 编号='" + cNum + "'");
                DataRow drPV = bll.GetDataRow(sql2);
                if (drPV != null)
                {
                    if (drPV[0] != null && drPV[0].ToString().Trim() != "")
                    {
                        ccId = drPV[0].ToString();

                    }
                }

            }
            else
            {
                string strLabScript = "<<script language=\"javascript\" type=\"text/javascript\">alert('抱歉，操作出现错误！')</scr" + "ipt>";
                Page.RegisterClientScriptBlock("aa", strLabScript);
                return;
            }
            if (result01 > 0)
            {
                if (ccBankID == "-2")
                {
                    int i = 0;
                    int coId = GetOrderCompany(bll, cOrderNo);
                    ArrayList arr = new ArrayList();
                    string sqlkt = SysFunction.GetSql("AddOrderFk", "@cim_MoneyValue=" + Convert.ToDecimal(ccFkje));
                    sqlkt = sqlkt.Replace("$cim_ID", coId.ToString());
                    sqlkt = sqlkt.Replace("$cim_MoneyType", "30"); //类型：30预存款 
                    sqlkt = sqlkt.Replace("$cim_AccountID", UserRight.UserID.ToString()); //操作人
                    sqlkt = sqlkt.Replace("$cim_Remark", ccMemo); //备注
                    sqlkt = sqlkt.Replace("$cim_Module", "1");  //类型：1在线付款-预存款付款
                    sqlkt = sqlkt.Replace("$FCode", ccId);
                    arr.Add(sqlkt);
                    if (bll.Transaction(arr) == true)
                    {
                        // Unlike Button1_Click, the order is credited through
                        // OnLineOrderCreditWap, and success redirects to UsersManage.aspx instead
                        // of reloading this page.
                        string cUpdateOrderCredit = SysFunction.GetSql("OnLineOrderCreditWap");
                        cUpdateOrderCredit = cUpdateOrderCredit.Replace("$cim_MoneyValue", ccFkje).Replace("$OrderNo", cOrderNo.ToString()).Replace("$cim_ID", coId.ToString()).Replace("$UserName", UserRight.UserName).Replace("$FCode", ccId);
                        i = bll.ExeSql(cUpdateOrderCredit);
                        Response.Write("<script>location.href='UsersManage.aspx'</script>");
                    }
                    else
                    {
                        Response.Write("预存款操作失败！");
                        Response.End();
                    }
                }



            }
            else
            {
                //无记录
                Response.Write("<script>alert('提交失败！');</script>");
            }

        }
        catch (Exception m)
        {
            // As in Button1_Click, parse failures and other exceptions end as a browser alert with
            // the exception message.
            Response.Write("<script>alert('" + m.Message.ToString() + "');</script>");

        }
    }
}
