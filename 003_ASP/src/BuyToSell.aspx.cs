/*
 * Runs a sales-bill page with two jobs: showing a stored bill and saving the working cart as a new
 * bill. To show a bill, it looks up the bill number, then reads the header, totals and detail
 * lines into the OrderList grid and hidden fields. Cart lines live in the single server file
 * ../XML/OrderList.xml; the edit, delete, total and save handlers all read it back on each
 * postback. Totals from btn_SelectList or btn_3fs go into lbOrderIndex, lbOrderCount, lbOrderPrice
 * and hfOrderPrice, and Button1_Click reads them back, so one of those must run before saving.
 * Saving joins every insert and the final update into one SQL text and runs it in a single call.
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
using System.Globalization;
using  System.Data.OleDb;
using  MyClass;

public partial class Product_BuyToSell : System.Web.UI.Page
{
 //==================================================================网页开始  //
    clsPublicFunction PF = new clsPublicFunction();
    protected void Page_Load(object sender, EventArgs e)
    {
        // The permission check runs on every request; Response.Redirect(url) ends the response, so
        // nothing below runs for a refused user.
        if (PF.f_Power(this.Page, "123k", "3", 1))
        {
        }
        else
        {
            Response.Redirect("../login_no.aspx"); 
        }

        // Dropdowns are bound only on the first request; rebinding on postback would reset the
        // user's selections kept in view state.
        if (!this.IsPostBack)
        {
            
            ddlCk.DataSource = PF.f_GiveDataSet("select  ck_id,ck_name from tb_ck order by ck_fullid asc").Tables[0].DefaultView;
            ddlCk.DataTextField = "ck_name";
            ddlCk.DataValueField = "ck_id";
            ddlCk.DataBind();

            // Only the first two characters of user_id decide the sort order.
            ddlUser.DataSource = PF.f_GiveDataSet("select  user_id,user_name from  tb_user order by left(user_id,2) asc").Tables[0].DefaultView;
            ddlUser.DataTextField = "user_name"; 
            ddlUser.DataValueField = "user_id";
            ddlUser.DataBind();
            tbDate.Text = f_wc(ret_drq()) ;
            // An empty id loads the newest bill of ddlUser's selected value, which here is the
            // first bound user.
            btn_SelectBill("");   //按当前条件显示该用户第一条销售单。
        }
       
        

       
        
    }
    //转义SQL字符串中的单引号
    private static string SqlStr(string s)
    {
        // Doubling quotes lets the value sit inside a '...' literal, e.g. O'Neil becomes O''Neil;
        // null becomes an empty string.
        return s == null ? "" : s.Replace("'", "''");
    }
    //把数值写成SQL数字文本
    private static string SqlNum(object v)
    {
        // Parsing with the invariant culture makes non-numeric text, including "" and null, throw
        // FormatException before it reaches SQL; Float allows an exponent, so "1e3" is written as
        // 1000, but "1,5" throws.
        return decimal.Parse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
    }
    /// <summary>
    /// Resolves a bill number, checks the sale header exists, then fills the header fields, the
    /// hidden totals and the grid from three queries.
    /// </summary>
    protected void btn_SelectBill(string Bill_id)
    {
        //如果销售单ID为空：显示用户最近出/入库的单号；如果为empty，则是为显示第一条数据
        if (Bill_id == "" || Bill_id == "empty")
        {
            // "" picks the selected user's latest bill by Bill_ord; "empty" switches to the
            // earliest bill across all users.
            string sql = "select top 1 bill_no from tb_kucun where bill_type='A01' and user_id = '" + SqlStr(ddlUser.SelectedValue) + "'  order by Bill_ord desc";
            if (Bill_id == "empty")    //如果为empty，则是为显示第一条数据
                sql = "select top 1 bill_no from tb_kucun where bill_type='A01'   order by Bill_ord asc";
            SqlDataReader objReader = PF.GetDataReader(sql);
            objReader.Read();
            // With no matching row the method returns and leaves the form as it was.
            if (objReader.HasRows)
            {
                Bill_id = objReader.GetValue(0).ToString();
                objReader.Close();
            }
            else   //如果没找到；则返回不显示。
            {
                return;
            }
        }
        //如果销售单ID不为空
        //查此单是否存在
        DataSet ds = new DataSet();
        // Passing the id through SqlNum means a non-numeric id throws here rather than building
        // the query.
        string sql1 = "select    bill_no,shops_id ,totals from tb_xiaoshou where bill_no=" + SqlNum(Bill_id);
        OleDbDataAdapter ad = new OleDbDataAdapter(sql1, PF.Connstr);
        ad.Fill(ds);
        // A missing sale header stops the load, so lbOrderIndex keeps its previous value.
        if (ds.Tables[0].Rows.Count <= 0)
        {
            this.Response.Write("<script>window.alert('销售单" + Bill_id + "不存在！');</script>");
            return;
        }
        
        
        lbOrderIndex.Text = Bill_id;
        //销售单公用参数
        tbCo.Text = PF.f_GetCoName(ds.Tables[0].Rows[0]["shops_id"].ToString());  //客户
        // The shop id is kept in hfMyct because Button1_Click writes it into several columns on
        // save.
        hfMyct.Value  = ds.Tables[0].Rows[0]["shops_id"].ToString();  //客户
        //
        DataSet ds1 = new DataSet();
        string sql11 = "select    bill_total_quantity ,bill_total_zhekou ,bill_total_free,bill_total_new from tb_kucun where (bill_type='A01' and bill_no=" + SqlNum(Bill_id) + ")";
        
        OleDbDataAdapter ad1 = new OleDbDataAdapter(sql11, PF.Connstr);
        ad1.Fill(ds1);
        // The bill totals are parked in hidden fields so they survive the postback.
        hfQuantity.Value = Convert.ToString( PF.f_Double(ds1.Tables[0].Rows[0]["bill_total_quantity"].ToString()));
        hfzhekou.Value = ds1.Tables[0].Rows[0]["bill_total_zhekou"].ToString();
        hffree.Value =  ds1.Tables[0].Rows[0]["bill_total_free"].ToString();
        hfnew.Value = ds1.Tables[0].Rows[0]["bill_total_new"].ToString();
        
        //销售单商品列表
        DataSet ds2 = new DataSet();
        int index = 0;

        // Lines are ordered by l_ord, which Button1_Click writes as the 1-based cart position.
        string sql22 = "select A.product_id,product_name,product_spec,bill_Num,bill_Price,bill_zhekou,retail_price,pifa_price,bill_Memo,dbo.fun_GetProd_Total_Yse(bill_Num,A.product_id) AS total from tb_kucun_detail a,tb_product p where a.bill_type='A01' and bill_no=" + SqlNum(Bill_id) + "and a.product_id=p.product_id order by l_ord";
        OleDbDataAdapter ad2 = new OleDbDataAdapter(sql22, PF.Connstr);
        ad2.Fill(ds2);
        this.OrderList.DataSource = ds2.Tables[0].DefaultView;
        this.OrderList.DataBind();
        // Repeater items are matched to table rows by index, so the grid must have one item per
        // row in the same order.
        for (index = 0; index < ds2.Tables[0].Rows.Count; index++)
        {
            TextBox tbSn = OrderList.Items[index].FindControl("tbSn") as TextBox;
            tbSn.Text = ds2.Tables[0].Rows[index]["bill_Num"].ToString();
            TextBox tbPrice = OrderList.Items[index].FindControl("tbPrice") as TextBox;
            tbPrice.Text = ds2.Tables[0].Rows[index]["bill_Price"].ToString();
            TextBox tbZq = OrderList.Items[index].FindControl("tbZq") as TextBox;
            tbZq.Text = ds2.Tables[0].Rows[index]["bill_zhekou"].ToString();
        }
    }
    /// <summary>
    /// Reads the row's three boxes, then overwrites them: a blank zq becomes 1 and a blank price
    /// keeps the box's current price. For example, zq "" and price "12.5" give "1" and "12.5".
    /// </summary>
    protected void f_NumCompute(string sn, string zq, string price, int index)
    {
        TextBox tbSn = OrderList.Items[index].FindControl("tbSn") as TextBox;
        TextBox tbPrice = OrderList.Items[index].FindControl("tbPrice") as TextBox;
        TextBox tbZq = OrderList.Items[index].FindControl("tbZq") as TextBox;


        // Int32.Parse throws if the quantity box does not hold a whole number, before any box is
        // changed.
        int sn1 = Int32.Parse(tbSn.Text);
        Double zq1 = 1.00;
        Double price1 = Convert.ToDouble (tbPrice.Text);
        


        tbSn.Text = sn;

        if (zq != "") zq1 = Convert.ToDouble(zq);
        if (price != "") price1 = Convert.ToDouble(price);

        tbZq.Text = zq1.ToString();
        tbPrice.Text = price1.ToString();


         


    }
    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton ib = (ImageButton)sender;
        // The row index travels in the button's CssClass, so the markup must set it to the item
        // index.
        int RowIndex = Convert.ToInt32(ib.CssClass);
        TextBox tbSn = OrderList.Items[RowIndex].FindControl("tbSn") as TextBox;
        TextBox tbPrice = OrderList.Items[RowIndex].FindControl("tbPrice") as TextBox;
        TextBox tbZq = OrderList.Items[RowIndex].FindControl("tbZq") as TextBox;
        string sn = tbSn.Text;
        string price = tbPrice.Text;
        string zq = tbZq.Text;

        // The values just read are passed back, so the only change is a blank discount becoming 1.
        f_NumCompute(sn, zq, price, RowIndex);
        Keys k = new Keys();
        k.WriteXml(Server.MapPath("../XML/OrderList.xml"));
        btn_SelectList();
        Js.Alert(this.Page, "修改成功!","BuyToSell.aspx","");
    }
    /// <summary>
    /// Rebinds the grid from the cart XML with a per-line Total column, then sums quantity and
    /// amount, e.g. lines (2 × 3.5) and (1 × 10) give 3 and 17.
    /// </summary>
    public void btn_SelectList()
    {
        int index = 0;
        DataSet myDs = new DataSet();
        myDs.ReadXml(Server.MapPath("../XML/OrderList.xml"));
        myDs.Tables[0].Columns.Add("Total", typeof(String));
        for (index = 0; index < myDs.Tables[0].Rows.Count; index++)
        {
            myDs.Tables[0].Rows[index]["Total"] = Double.Parse(myDs.Tables[0].Rows[index]["number"].ToString()) * Double.Parse(myDs.Tables[0].Rows[index]["price"].ToString());
        }
        this.OrderList.DataSource = myDs.Tables[0].DefaultView;
        this.OrderList.DataBind();

        int Quantity = 0;
        double total = 0.0;          
        for (int i = 0; i < myDs.Tables[0].Rows.Count; i++)
        {
            // The first loop accepts a decimal number but this one uses Int32.Parse, so a value
            // like "2.5" throws here.
            Quantity = Quantity + Int32.Parse(myDs.Tables[0].Rows[i]["number"].ToString());
            total = total + Int32.Parse(myDs.Tables[0].Rows[i]["number"].ToString()) * Double.Parse(myDs.Tables[0].Rows[i]["price"].ToString());

        }
        lbOrderCount.Text = PF.f_fs (Quantity.ToString());
        lbOrderPrice.Text = PF.f_fs (total.ToString());
        // hfOrderPrice carries the formatted cart total to Button1_Click as bill_AMOUNT_nd.
        hfOrderPrice.Value = lbOrderPrice.Text;    //购物车合计金额
        // A fresh bill number is assigned every time the list is rebuilt.
        lbOrderIndex.Text = Bill_id(PF.f_AddTime(PF.f_NowDate(), 0));

        










        
    }
   
    //===================================总价
    public string f_total(Double  num, Double price)
    {
        return Convert.ToString(num * price);
    }
    //按全局变量约束，最大只允许订单中有100种商品。否则：数量越来越大，速度越来越慢。
    public string sql_create(int count)
    {
        string sql = "";
        count++;

        if (count >= 6)     count = 5 + (count - 5) * 10;
        if (count >= 51) count = 50 + (count - 50) * 50;

        // Stopping below 154 keeps the final fixed row from repeating a loop value; tinyint holds
        // up to 255, so every number fits.
        for (int i = 1; i < Math.Min(count, 154); i++)
            sql = sql + "select cast(" + i.ToString () + " as tinyint)" + " AS 编号 Union ";

        sql = sql + "select cast(154 as tinyint)" + " AS 编号";

        return sql;
    }
    //限制客户输入的不能重复库存ID。
    protected DataSet f_get_money()
    {
        int index = 0;
        DataSet ds = new DataSet();
        DataSet myDs = new DataSet();
        myDs.ReadXml(Server.MapPath("../XML/OrderList.xml"));

        if (myDs.Tables[0].Rows.Count <= 0)
            return ds;

        //< !--'2、查找在以前订单中出现过的商品，并计算累计数量,累计部分'-- >
        OleDbDataAdapter ad1 = new OleDbDataAdapter(sql_create(myDs.Tables[0].Rows.Count), PF.Connstr);
        ad1.Fill(ds);
        // sql_create(n) always yields more than n rows, so Rows[index] exists for every cart line.
        for (index = 0; index < myDs.Tables[0].Rows.Count; index++)
        {
            if (ds.Tables[0].Columns.Contains("product_" + myDs.Tables[0].Rows[index]["protid"].ToString()) == false)
                ds.Tables[0].Columns.Add("product_" + myDs.Tables[0].Rows[index]["protid"].ToString(), typeof(String));

            ds.Tables[0].Rows[index]["product_" + myDs.Tables[0].Rows[index]["protid"].ToString()] = myDs.Tables[0].Rows[index]["number"];
        }
        //< !--'3、计算赠送总价'-- >
        double dbtotal = 0.00;
        for (index = 0; index < myDs.Tables[0].Rows.Count; index++)
        {
            dbtotal = dbtotal + Double.Parse(myDs.Tables[0].Rows[index]["number"].ToString()) * Double.Parse(myDs.Tables[0].Rows[index]["price"].ToString());
        }

        //< !--'4、完成计算'-- >
        return ds;

    }
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
        btn_3fs();
    }
    /// <summary>
    /// Recomputes the count and amount labels from the cart XML, like btn_SelectList but without
    /// rebinding or a new bill number.
    /// </summary>
    public void btn_3fs()
    {
        DataSet myDs = new DataSet();
        myDs.ReadXml(Server.MapPath("../XML/OrderList.xml"));

        int Quantity = 0;
        double total = 0.0;
        for (int i = 0; i < myDs.Tables[0].Rows.Count; i++)
        {
            Quantity = Quantity + Int32.Parse(myDs.Tables[0].Rows[i]["number"].ToString());
            total = total + Int32.Parse(myDs.Tables[0].Rows[i]["number"].ToString()) * Double.Parse(myDs.Tables[0].Rows[i]["price"].ToString());

        }
        lbOrderCount.Text = PF.f_fs(Quantity.ToString());
        lbOrderPrice.Text = PF.f_fs(total.ToString());
    }
    //==========================================生成单号
    public string Bill_id(string date1)
    {
        string no = "";
        // Counts seconds from day-of-year and time of day, e.g. day 32 at 10:00:00 gives
        // 32×86400+36000 = 2,800,800, minus 43300 = 2,757,500. The number becomes "<year>2757500".
        int t = Convert.ToInt32(DateTime.Now.DayOfYear) * 24 * 3600 + DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second;
        // t is at least 86400, so the subtraction always happens; two calls in the same second
        // give the same number.
        if (t.ToString().Length >= 5)
        {
            t = t - 43300;
        }
        no = DateTime.Now.Year.ToString() + t;
        return no;
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        int index = 0;
        DataSet myDs = new DataSet();
        myDs.ReadXml(Server.MapPath("../XML/OrderList.xml"));
        // An empty cart stops the save with an alert.
        if (myDs.Tables[0].Rows.Count == 0)
        {
            this.Response.Write("<script>window.alert('请选择商品！');</script>");
            return;
        }
        //---------------------------------单据总帐
        PF.loging("销售单ID：" + lbOrderIndex.Text + "开始。");
        string billNo = SqlNum(lbOrderIndex.Text);
        String msql = "";
        // The next bill_Ord is the current maximum plus one, read before the batch runs.
        int liushuihao = PF.lngMax("bill_id", "tb_kucun") + 1;
        msql = msql + " insert into tb_kucun (bill_no,bill_type,bill_Ord,bill_Man,bill_Date,bill_Money,bill_zq_date,user_id,ck_id,bill_name,bill_c_RelatedCode,bill_memo,hc_id)"
        + " values(" + billNo + ",'A01'," + liushuihao.ToString() + ",'" + SqlStr(ddlUser.SelectedValue) + "','" + SqlStr(tbDate.Text.Trim()) + "'," + 0 + ",'" + SqlStr(PF.f_AddTime(tbDate.Text, 2)) + "','" + SqlStr(ddlUser.SelectedValue) + "','" + SqlStr(ddlCk.SelectedValue) + "','" + SqlStr(hfMyct.Value) + "','" + SqlStr(hfMyct.Value) + "','" + SqlStr(tbMemo.Text.Trim()) + "','0001')";



        //---------------------------------单据列表
        PF.loging("销售单ID：" + lbOrderIndex.Text + "_单据列表。");
        // Counters sum line quantities per flag; the price strings collect one '|'-terminated
        // entry per matching line.
        Double total_Free = 0.00; String price_Free = ""; Double total_Zhekou = 0.00; String price_Zhekou = ""; Double total_New = 0.00; String price_New = "";

        for (index = 0; index < myDs.Tables[0].Rows.Count; index++)
        {
            // Gift is tested first, so a gift line never counts as protAdmax; protNew is tested
            // separately, so one line can be gift and new. For example, a gift line of 3 × 2.5
            // adds 3 and "7.5|".
            if (Convert.ToBoolean(myDs.Tables[0].Rows[index]["protGift"].ToString()) == true)
            {
                total_Free = total_Free + Int32.Parse(myDs.Tables[0].Rows[index]["number"].ToString());
                price_Free = price_Free + Double.Parse(myDs.Tables[0].Rows[index]["number"].ToString()) * Double.Parse(myDs.Tables[0].Rows[index]["price"].ToString()) + "|";
            }
            else if (Boolean.Parse(myDs.Tables[0].Rows[index]["protAdmax"].ToString()) == true)
            {
                total_Zhekou = total_Zhekou + Int32.Parse(myDs.Tables[0].Rows[index]["number"].ToString());
                price_Zhekou = price_Zhekou + myDs.Tables[0].Rows[index]["zhekou"] + myDs.Tables[0].Rows[index]["price"].ToString() + "|";
            }
            // < !--'商品新品'-- >
            if (Boolean.Parse(myDs.Tables[0].Rows[index]["protNew"].ToString()))
            {
                total_New = total_New + Int32.Parse(myDs.Tables[0].Rows[index]["number"].ToString());
                price_New = price_New +  Double.Parse(myDs.Tables[0].Rows[index]["number"].ToString()) * Double.Parse(myDs.Tables[0].Rows[index]["price"].ToString()) + "|";
            }
            // Millisecond is only the 0–999 part of the current second; the difference is written
            // into the response once per line.
            int startsj = DateTime.Now.Millisecond; //开始时间
            msql = msql + " insert into tb_kucun_detail (bill_no,bill_Num,user_id,ck_id,product_id,bill_Price,bill_type,bill_c_RelatedCode,L_Ord,bill_zhekou)"
                + " values(" + billNo + "," + SqlNum(myDs.Tables[0].Rows[index]["number"]) + ",'" + SqlStr(ddlUser.SelectedValue) + "','" + SqlStr(ddlCk.SelectedValue) + "'," + SqlNum(myDs.Tables[0].Rows[index]["protid"]) + "," + SqlNum(myDs.Tables[0].Rows[index]["price"]) + ",'A01','" + SqlStr(hfMyct.Value) + "'," + (index + 1) + "," + SqlNum(PF.f_Zhekou(myDs.Tables[0].Rows[index]["zhekou"].ToString())) + ")";
            PF.loging(myDs.Tables[0].Rows[index]["protid"].ToString() + "-_插入单据列表。");

            int endsj = DateTime.Now.Millisecond;//结束分析时间：毫秒。
            Response.Write(Convert.ToString(endsj - startsj) + "毫秒");
        }

        //---------------------------------计算总额计算
        //
        //合并空地，象征处理赠送商品的信息。
        Double total_Gift = 0.00; String price_Gift = "";
        DataSet ds_g = new DataSet();
        // Only row 0 of this table is read below.
        ds_g = f_get_money();
        if (ds_g.Tables[0].Columns.Count > 0)
        {
            for (index = 0; index < ds_g.Tables[0].Columns.Count; index++)
            {
                // Empty cells in row 0 become 0 so the Convert.ToInt32 test below can run.
                if (ds_g.Tables[0].Rows[0][index] == null || ds_g.Tables[0].Rows[0][index] == DBNull.Value)
                    ds_g.Tables[0].Rows[0][index] = 0;
            }
        }
        //2、计算赠送总价
        double dbtotal = 0.00;
        string cc = ds_g.Tables[0].Columns[1].ToString();
        if (ds_g.Tables[0].Columns.Count > 0)
        {
            // Column 0 is the number column; each product column with a positive quantity is
            // priced at the product's pifa_Price, one lookup query per column.
            for (index = 1; index < ds_g.Tables[0].Columns.Count; index++)
            {
                if (Convert.ToInt32 (ds_g.Tables[0].Rows[0][index]) > 0)
                {
                    dbtotal = dbtotal + Int32.Parse(ds_g.Tables[0].Rows[0][index].ToString()) * Double.Parse(PF.f_GetData("Select pifa_Price from tb_product where product_id = " + SqlNum(ds_g.Tables[0].Columns[index].ToString().Replace("product_", ""))));
                }
                
            }
        }
        total_Gift = dbtotal;
        // Convert.ToString of a double is never empty, so bill_price_gift is always written.
        price_Gift = Convert.ToString(dbtotal);
        //合并



        //----------插入销售表
        PF.loging("销售单ID：" + lbOrderIndex.Text + "_销售单表。");
        Double total_Amount = PF.f_Double(lbOrderPrice.Text); Double total_Amount_nd = PF.f_Double(hfOrderPrice.Value);  //单据金额
        Double total_Totals = Convert.ToDouble(lbOrderCount.Text); //总数量
        //总费用
        Double total_Cost = PF.f_Double(tbFy.Text) + PF.f_Double(total_Zhekou.ToString()) + PF.f_Double(total_Gift.ToString());
        msql = msql + " insert into tb_xiaoshou (bill_no,ck_id,user_id,shops_id,bill_date,bill_Totals,bill_Cost,bill_AMOUNT,bill_AMOUNT_nd,bill_e_MSISDN,bill_a_Address,bill_memo) "
            + " values (" + billNo + ",'" + SqlStr(ddlCk.SelectedValue) + "','" + SqlStr(ddlUser.SelectedValue) + "','" + SqlStr(hfMyct.Value) + "','" + SqlStr(tbDate.Text) + "'," + total_Totals + "," + total_Cost + "," + total_Amount + "," + total_Amount_nd + ",'" + SqlStr(tbTel.Text) + "','" + SqlStr(tbAddr.Text) + "','" + SqlStr(tbMemo.Text) + "')";

        //---------------------------------单帐插入单据统计信息 
        PF.loging("销售单ID：" + lbOrderIndex.Text + "_总帐价格。");
        // This update targets the tb_kucun row inserted earlier in the same batch. The gross
        // amount adds amount_nd, zhekou, gift and fee, e.g. 100+2+15+5 = 122.
        msql = msql + "update tb_kucun "
        + "set bill_total_quantity=" + total_Totals + ",bill_total_zhekou=" + total_Zhekou + ",bill_total_free=" + total_Free + ",bill_total_new=" + total_New + ",bill_total_gift=" + total_Gift + ",bill_total_cost=" + PF.f_Double(tbFy.Text) + ",bill_total_amount=" + (total_Amount_nd + total_Zhekou + total_Gift + PF.f_Double(tbFy.Text)) + ",bill_amount=" + total_Amount + ",bill_amount_nd=" + total_Amount_nd;
        // Optional price lists are set only when some line fed them.
        if (price_Zhekou != "")
            msql = msql + " ,bill_price_zhekou='" + SqlStr(price_Zhekou) + "' ";
        if (price_Free != "")
            msql = msql + " ,bill_price_free='" + SqlStr(price_Free) + "' ";
        if (price_New != "")
            msql = msql + " ,bill_price_new='" + SqlStr(price_New) + "' ";
        if (price_Gift != "")
            msql = msql + " ,bill_price_gift='" + SqlStr(price_Gift) + "' ";

        msql = msql + "where bill_no=" + billNo;
        // A non-zero result is treated as success: the grid is reset, the loaded control rebinds,
        // and then the stock update runs for this bill. Otherwise the error text is alerted and
        // the response ends.
        if (PF.exeSql(msql) != 0)
        {
            btn_clearlist();
            
            Content_2 dd = new Content_2();
            dd = (Content_2)this.Page.LoadControl("../Product/CK_ProductList.ascx");
            dd.data_BindTable();
            if (PF.ExeUpdate_ck(lbOrderIndex.Text, "销", "户", "D")) PF.ShowMsg("出库更新成功");

        }
        else
        {
            this.Response.Write("<script>window.alert('" + PF.ErrStr + "');</script>");
            this.Response.End();
        }
    }
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton ib = (ImageButton)sender;
        // The line to remove is identified by the button's CommandName.
        string Deteil_id = ib.CommandName.ToString();
        // 当点重新编辑时  页面xml清空
        OrderList orderlist = new OrderList();
        orderlist.DelProt(Deteil_id);
        
        // The same shared XML file is rewritten, then the grid is rebuilt from it.
        orderlist.WriteXml(Server.MapPath("../XML/OrderList.xml"));
        btn_SelectList();
        Js.Alert(this.Page, "删除成功!","BuyToSell.aspx","");
    }
    protected void btn_clearlist()
    {
        DataSet myDs = new DataSet();
        // The grid is rebound to Keys.xml; the cart file itself is not touched here.
        myDs.ReadXml(Server.MapPath("../XML/Keys.xml"));
        this.OrderList.DataSource = myDs;
        this.OrderList.DataBind();
        PF.loging("清空列表");

    }

    
    protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
    {
        // Reloads the newest bill of the currently selected user.
        btn_SelectBill ("");
    }
    //============顺序参数：销售单ID
    public string f_SetProperty(string id, string TypeName)
    {
        DataSet myDs = new DataSet();
        myDs.ReadXml(Server.MapPath("../XML/BillSetup.xml"));
        for (int i = 0; i < myDs.Tables[0].Rows.Count; i++)
        {
            if (myDs.Tables[0].Rows[i]["name"].ToString() == TypeName)
            {
                return myDs.Tables[0].Rows[i]["path"].ToString() + "?id=" + id;
            }
        }
        return "";

    }
}
