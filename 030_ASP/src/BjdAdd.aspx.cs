/*
 * Builds a new quotation. On first load it fills the warehouse and staff lists, proposes the next
 * number and copies the contact fields from the latest PA_BJD3 header, and sets the date to today.
 * Button1_Click inserts the header into PA_BJD3 and then one PA_BJD4 line per repeater row, taking
 * catalogue fields from ShangpinCopy. It then saves a ProductIn record built from the same header
 * values. The edit and delete handlers change PA_BJD4 only while lbOrderState is "新建", then
 * recompute the count and total from the database. The text of lbOrderIndex is the key that links
 * the header, its lines and those totals.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
public partial class Function_BjdAdd : System.Web.UI.Page
{
   
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, postbacks included, before any list or field is filled.
        CheckUser(SetName);
        // Lists and defaults load only on the first request, because rebinding on a postback would
        // discard the selections and typed values kept in view state.
        if (!IsPostBack)
        {
            Load_Ck();
            Load_User();
            Load_Data();
            tbDate.Text = DateTime.Now.ToString("yyyy-MM-dd");
            
        }
    }

    /// 加载单头数据

    private void Load_Data()
    {

        // The newest header (highest ID) within the GetDateWhere filter on OrderDate gives both
        // the base for the next number and the contact fields to prefill.
        string sql = "select top 1 * from PA_BJD3 "+ GetDateWhere("OrderDate") +" order by ID desc";
        // Default number, kept as is when no header matches the filter.
        lbOrderIndex.Text = Company + "-报-" + GetDate();
        if (DbHelperSQL.getcount(sql) > 0)
        {
            System.Data.SqlClient.SqlDataReader SqlDataReader = DbHelperSQL.GetReader(sql);
            string lastIndex = "";
            SqlDataReader.Read();
            lastIndex = (SqlDataReader["OrderIndex"].ToString());
            // The number is expected to have three hyphen-separated parts, and only the last part
            // is incremented.
            string[] parts = lastIndex.Split('-');
            if (parts.Length == 3)
            {
                // int.Parse drops any leading zero, and results below 10 are padded back to two
                // digits: "07" becomes "08", "08" becomes "09", "09" becomes "10" and "10" becomes
                // "11".
                if (int.Parse(parts[2].ToString()) < 9)
                {
                    parts[2] = "0" + (int.Parse(parts[2].ToString()) + 1);
                }
                else
                {
                    parts[2] = int.Parse(parts[2].ToString()) + 1 + "";
                }
            }
            lbOrderIndex.Text = parts[0] + "-" + parts[1] + "-" + parts[2];
            // The new quotation starts with the client and supplier contacts of the latest one,
            // and the user can edit them.
            tbCo.Text = SqlDataReader["clientName"].ToString();
            From.Text = SqlDataReader["tspName"].ToString();
            tbMan.Text = SqlDataReader["clientManager"].ToString();
            From_Attn.Text = SqlDataReader["tspUser"].ToString();
            tbTel.Text = SqlDataReader["clientTel"].ToString();
            From_Tel.Text = SqlDataReader["tspTel"].ToString();
            tbFax.Text = SqlDataReader["clientFax"].ToString();
            From_Fax.Text = SqlDataReader["tspFax"].ToString();

            // The reader is opened only inside this branch, so it is closed here.
            SqlDataReader.Close();
        }
    }
    private void Load_Ck()
    {
        // Warehouse names whose mydef_type is '仓库', with the highest mydef_paixu first.
        string sql1 = "select mydef_name from mydef where mydef_type='仓库' order by mydef_paixu desc" ;
        ddlCk.DataSource = DbHelperSQL.ExecuteDataTable(sql1);
        ddlCk.DataTextField = "mydef_name";
        ddlCk.DataValueField = "mydef_name";
        ddlCk.DataBind();
        // The empty choice is added after binding, so it appears last.
        ddlCk.Items.Add("");
        // Setting Text selects the item with the value "默认", so that name has to be among the
        // loaded warehouses.
        ddlCk.Text = "默认";
    }

    protected void Load_User()
    {
        string sql = "select * from OA_EmpCopy";
        // Value and text are both EmpName, so ddlUser.Text gives the name that is stored as
        // OrderBy.
        ddlUser.DataSource = DbHelperSQL.ExecuteReader(sql);
        ddlUser.DataValueField = "EmpName";
        ddlUser.DataTextField = "EmpName";
        ddlUser.DataBind();
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // lbOrderCount holds the summed quantity of the lines, and only the exact text "0" blocks
        // saving.
        if (lbOrderCount.Text == "0")
        {
            MessageShow("商品不能为空！");
        }
        else
        {
            // If a header with this number already exists in any state other than '提交订单', nothing
            // is saved and no message is shown. Doubling the quotes keeps the number inside the
            // string literal.
            string sql1 = "SELECT * from PA_BJD3 where OrderIndex='"+lbOrderIndex.Text.Replace("'", "''")+"' and  OrderState<> '提交订单'";
            if (DbHelperSQL.getcount(sql1) == 0)
            {
            int n = 0;
            string sql2 = @"insert into PA_BJD3 (OrderIndex     ,clientName     ,tspName ,clientManager ,tspUser ,clientTel ,tspTel ,clientFax  ,tspFax    ,ck 
                      ,OrderDate        ,OrderBy ,OrderCount ,OrderPrice   ,OrderMemo   ,_user ,OrderState,dateTime,contractIndex) 
                       values(@OrderIndex,@clientName,@tspName ,@clientManager,@tspUser,@clientTel,@tspTel ,@clientFax ,@tspFax ,@ck 
                      ,@OrderDate,@OrderBy,@OrderCount,@OrderPrice,@OrderMemo,@_user,@OrderState,@dateTime,@合同编号)";
            // Every value is passed as text, so the database converts it to the column type.
            // OrderState always starts as "新建", and _user comes from the session.
            SqlParameter[] p ={
new SqlParameter("@OrderIndex",lbOrderIndex.Text),
new SqlParameter("@clientName",tbCo.Text),
new SqlParameter("@tspName",From.Text),
 new SqlParameter("@clientManager",tbMan.Text),
 new SqlParameter("@tspUser",From_Attn.Text),
 new SqlParameter("@clientTel",tbTel.Text),
 new SqlParameter("@tspTel",From_Tel.Text),
 new SqlParameter("@clientFax",tbFax.Text),
 new SqlParameter("@tspFax",From_Fax.Text),
 new SqlParameter("@ck",ddlCk.Text),
 new SqlParameter("@OrderDate",tbDate.Text),
 new SqlParameter("@OrderBy",ddlUser.Text),
 new SqlParameter("@OrderCount",lbOrderCount.Text),
 new SqlParameter("@OrderPrice",lbOrderPrice.Text),
 new SqlParameter("@OrderMemo",tbMemo.Text),
 new SqlParameter("@_user",Session["user"].ToString()),
 new SqlParameter("@OrderState","新建"),
  new SqlParameter("@dateTime",DateTime.Now.ToString()),
  new SqlParameter("@合同编号",合同编号.Text)
                       };
            // ExecuteSql returns the number of affected rows, so lines are written only when the
            // header insert returned more than zero rows.
            n = DbHelperSQL.ExecuteSql(sql2, p);

            if (n > 0)
            {
                n = 0;
                foreach (RepeaterItem r in OrderList.Items)
                {
                    TextBox tbSn = ((TextBox)r.FindControl("tbSn"));
                    TextBox tbPrice = ((TextBox)r.FindControl("tbPrice"));
                    TextBox tbJhq = ((TextBox)r.FindControl("tbJhq"));
                    TextBox tbBz = ((TextBox)r.FindControl("tbBz"));
                    string sql = "";
                    // The CommandName of a row's ibEdit holds the product ID, which is used to
                    // fetch that product's catalogue fields.
                    sql = "select * from ShangpinCopy where ID = '" + ((ImageButton)r.FindControl("ibEdit")).CommandName.Replace("'", "''") + "' ";
                    SqlDataReader Sr1 = DbHelperSQL.GetReader(sql);
                    Sr1.Read();
                    sql = "insert into PA_BJD4 (OrderIndex,ProductID,ProductSn,ProductIndex,clientProductIndex,contractSn ,ProductName,ProductModel,ProductSize,ProductPrice,Productdw,ProductSn2,jhDate,Memo,PurchaseClient,PurchaseIndex,khSn,tzlb ,orderbigindex) values(@OrderIndex,@ProductID,@ProductSn,@ProductIndex,@clientProductIndex , @contractSn,@ProductName,@ProductModel,@ProductSize,@ProductPrice,@Productdw,@ProductSn2,@jhDate,@Memo,@PurchaseClient,@PurchaseIndex,@khSn ,@tzlb ,@orderbigindex)";

                    // Quantity, price, delivery date and memo come from the row's text boxes, and
                    // the other fields come from the product row. An empty delivery date is stored
                    // as "1900-01-01", ProductSn2 is a fixed integer 0, and both OrderIndex and
                    // orderbigindex receive the header number.
                    SqlParameter[] p2 ={
                      new SqlParameter(@"OrderIndex",lbOrderIndex.Text),
                      new SqlParameter(@"ProductID",Sr1["ID"].ToString ()),
                      new SqlParameter(@"ProductSn",tbSn.Text ),
                      new SqlParameter(@"ProductIndex",Sr1["ProductIndex"].ToString ()),
                      new SqlParameter(@"clientProductIndex",Sr1["clientProductIndex"].ToString() ),
                       new SqlParameter(@"ProductName",Sr1["ProductName"].ToString() ),
                      new SqlParameter(@"ProductModel",Sr1["ProductModel"].ToString() ),
                      new SqlParameter(@"ProductSize",Sr1["ProductSize"].ToString() ),
                      new SqlParameter(@"ProductPrice",tbPrice.Text),
                      new SqlParameter(@"Productdw",Sr1["Productdw"].ToString() ),
                      new SqlParameter(@"ProductSn2",SqlDbType.Int) { Value = 0 },
                      new SqlParameter(@"jhDate",tbJhq.Text.ToString() == "" ? "1900-01-01" : tbJhq.Text),
                      new SqlParameter(@"Memo",tbBz.Text ),
                      new SqlParameter(@"PurchaseClient",Sr1["PurchaseClient"].ToString() ),
                      new SqlParameter(@"PurchaseIndex",Sr1["PurchaseIndex"].ToString() ),
                      new SqlParameter(@"khSn",Sr1["khSn"].ToString () ),
                      new SqlParameter(@"tzlb",Sr1 ["tzlb"].ToString () ),
                      new SqlParameter(@"orderbigindex",lbOrderIndex.Text ),
                      new SqlParameter(@"contractSn",合同编号.Text )
                     }; 
                    // The reader is closed once its values have been copied into the parameters
                    // and before the insert runs.
                    Sr1.Close();
                    DbHelperSQL.ExecuteSql(sql, p2);
                    n++;

                }
                 
                // The same header values are copied to a ProductIn record, which is saved once
                // after all the lines. Its flag is "1", its state is true and its supplier is the
                // session's Company.
                ProductIn inpurchase = new ProductIn();
                inpurchase.NoticIndex = lbOrderIndex.Text;
                inpurchase.NoticComing = tbCo.Text;
                inpurchase.NoticTsp = From.Text;
                inpurchase.NoticContractIndex = 合同编号.Text;
                inpurchase.NoticClientManager = tbMan.Text;
                inpurchase.NoticTspUser = From_Attn.Text;
                inpurchase.NoticClientTel = tbTel.Text;
                inpurchase.NoticTspTel = From_Tel.Text;
                inpurchase.NoticClientFax = tbFax.Text;
                inpurchase.NoticTspFax = From_Fax.Text;
                inpurchase.NoticCk = ddlCk.Text;
                inpurchase.NoticNoticDate = tbDate.Text;
                inpurchase.NoticBy = ddlUser.Text;
                inpurchase.NoticCount = lbOrderCount.Text;
                inpurchase.NoticPrice = lbOrderPrice.Text;
                inpurchase.NoticMemo = tbMemo.Text;
                inpurchase.NoticBuy = Session["user"].ToString();
                inpurchase.NoticState = "新建";
                inpurchase.NoticFlag = "1";
                inpurchase.NoticSupply = Session["Company"].ToString();
                inpurchase.NoticPaymentmethod = ddlFkfs.Text;
                inpurchase.ConSum = tbHtje.Text;
                inpurchase.ConName = tbHtmc.Text;
                inpurchase.PaymentTerm = tbFkqx.Text;
                inpurchase.PaymentMethod = tbFkzdr.Text;
                inpurchase.respective = tbKhzdr.Text;
                inpurchase.Guarantee = tbBzqx.Text;
                inpurchase.state = true;
                inpurchase.date = DateTime.Now.ToString();
                inpurchase.Save();
                Writelog.Log("添加新报价单" + lbOrderIndex.Text, tbDate.Text);
                MessageShow("保存成功！");
            }
            else
            {
                // Reached when the header insert affected no rows; in that case no lines and no
                // ProductIn record are written.
                MessageShow("保存失败！");
            }
            }
        }
    }

    /// <summary>
    /// Writes quantity, price, delivery date and memo back to PA_BJD4 for every repeater row, using
    /// the ID in each row's ibEdit CommandName. Unlike ibEdit_Click, it does not check the state
    /// and does not recompute lbOrderCount or lbOrderPrice.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        foreach (RepeaterItem item in OrderList.Items)
        {
            TextBox tbSn = ((TextBox)item.FindControl("tbSn"));
            TextBox tbPrice = ((TextBox)item.FindControl("tbPrice"));
            TextBox tbJhq = ((TextBox)item.FindControl("tbJhq"));
            TextBox tbBz = ((TextBox)item.FindControl("tbBz"));
            string sql = "update PA_BJD4 set ProductSn=@ProductSn,ProductPrice=@ProductPrice,jhDate=@jhDate,Memo=@Memo where ID=@ID";
                    SqlParameter[] p={
                      new SqlParameter("@ProductSn",tbSn.Text),
                      new SqlParameter("@ProductPrice",tbPrice.Text),
                      new SqlParameter("@jhDate",tbJhq.Text.ToString() == "" ? "1900-01-01" : tbJhq.Text),
                      new SqlParameter("@Memo",tbBz.Text),
                      new SqlParameter("@ID",((ImageButton)item.FindControl("ibEdit")).CommandName)
                     };
                    DbHelperSQL.ExecuteSql(sql,p);

        }
            
        MessageShow("更新成功");
        OrderList.DataBind();
    }
    /// <summary>
    /// Holds the contract numbers gathered by ImageButton3_Click, each followed by a comma. Being a
    /// page field, it starts empty again on every request.
    /// </summary>
    public string 合同编号x = "";
    /// <summary>
    /// Appends one dtProduct row per BJDNB row, each with a 合同编号 from GetOrderIndex, and then binds
    /// the repeater to that table.
    /// </summary>
    protected void ImageButton3_Click(object sender, ImageClickEventArgs e)
    {
         DataTable db2 = new DataTable();
        db2 = new DataTable();
        string s = "select * from BJDNB ";
        // k is the number of BJDNB rows; with 3 rows, for example, 3 new rows are appended.
        int k = DbHelperSQL.getcount(s);
        for (int i = 0; i < k; i++)
        {
            DataRow dr;
            dr = dtProduct.NewRow();
            //自定义编码采用基础资料设定的编号规则
            dr["合同编号"] = GetOrderIndex(0, Company, "CustomProduct");

            dtProduct.Rows.Add(dr);




        }
        // Stores the total row count of dtProduct after the append, not only the number of new
        // rows.
        Session["dtNum"] = dtProduct.Rows .Count ;
        db2 = dtProduct;

        ddlCk.DataTextField = "mydef_name";
        ddlCk.DataValueField = "mydef_name";
        ddlCk.DataBind();
         

        SqlDataReader SqlDataReader = DbHelperSQL.GetReader(s);

        while (SqlDataReader.Read())
        {
            // With the numbers A and B, this gives "A,B,".
            合同编号x +=SqlDataReader["合同编号"].ToString()+",";   
        }
        SqlDataReader.Close();

        // Load_Data overwrites the number and contact fields, so From_Attn is set to the session
        // user after it; if the two calls were swapped, the session user would be lost.
        Load_Data();
        From_Attn.Text = Session["user"].ToString();
        OrderList.DataSource = db2;
        OrderList.DataBind();
    }
    /// <summary>
    /// The button's CssClass holds the index of its repeater item, and its CommandName holds the
    /// PA_BJD4 ID. Changes are written only while the state is "新建".
    /// </summary>
    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton btn = (ImageButton)sender;
        lbOrderIndex.ForeColor = System.Drawing.Color.Red;
        if (lbOrderState.Text == "新建")
        {
            // Adds this row's price times quantity to the shown total: a total of 100 with price
            // 2.5 and quantity 4 gives 110. This interim value is replaced by the database sum
            // below.
            lbOrderPrice.Text = (double.Parse(lbOrderPrice.Text) + double.Parse(((TextBox)OrderList.Items[int.Parse(btn.CssClass.ToString())].FindControl("tbPrice")).Text) * int.Parse(((TextBox)OrderList.Items[int.Parse(btn.CssClass.ToString())].FindControl("tbSn")).Text)).ToString();
            string sql = "update PA_BJD4 set ProductSn=@ProductSn,ProductPrice=@ProductPrice,jhDate=@jhDate,Memo=@Memo where ID=@ID";
            SqlParameter[] p ={
            new SqlParameter("@ProductSn",((TextBox)OrderList.Items[int.Parse(btn.CssClass.ToString())].FindControl("tbSn")).Text),
                      new SqlParameter("@ProductPrice",((TextBox)OrderList.Items[int.Parse(btn.CssClass.ToString())].FindControl("tbPrice")).Text),
                      new SqlParameter("@jhDate",((TextBox)OrderList.Items[int.Parse(btn.CssClass.ToString())].FindControl("tbJhq")).Text.ToString() == "" ? "1900-01-01" : ((TextBox)OrderList.Items[int.Parse(btn.CssClass.ToString())].FindControl("tbJhq")).Text),
                      new SqlParameter("@Memo",((TextBox)OrderList.Items[int.Parse(btn.CssClass.ToString())].FindControl("tbBz")).Text),
                      new SqlParameter("@ID",btn.CommandName)
                     };
            DbHelperSQL.ExecuteSql(sql, p);
            OrderList.DataBind();
            // Count and total are recomputed from every PA_BJD4 line of this number. isnull gives
            // 0 when there are no lines, which then blocks Button1_Click.
            lbOrderCount.Text = DbHelperSQL.GetSingle("select isnull(sum(ProductSn),0) from PA_BJD4 where OrderIndex='" + lbOrderIndex.Text.Replace("'", "''") + "'").ToString();
            // {0:F} shows two decimals, so 110 becomes "110.00".
            lbOrderPrice.Text = String.Format("{0:F}", DbHelperSQL.GetSingle("select isnull(sum(ProductSn*ProductPrice),0) from PA_BJD4 where OrderIndex='" + lbOrderIndex.Text.Replace("'", "''") + "'"));
            
        }
        else
        {
            OrderList.DataBind();
        }
    }

    /// <summary>
    /// Deletes the line whose ID is in the button's CommandName and then recomputes the count and
    /// total in the same way as ibEdit_Click.
    /// </summary>
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton btn = (ImageButton)sender;
        if (lbOrderState.Text == "新建")
        {
            // Any exception here is discarded, so a failed delete shows no message and leaves the
            // labels as they were.
            try
            {
                SqlParameter[] p ={
                      new SqlParameter("@ID",btn.CommandName)
                     };
                DbHelperSQL.ExecuteSql("delete from PA_BJD4 where ID=@ID", p);
                OrderList.DataBind();
                lbOrderCount.Text = DbHelperSQL.GetSingle("select isnull(sum(ProductSn),0) from PA_BJD4 where OrderIndex='" + lbOrderIndex.Text.Replace("'", "''") + "'").ToString();
                lbOrderPrice.Text = String.Format("{0:F}", DbHelperSQL.GetSingle("select isnull(sum(ProductSn*ProductPrice),0) from PA_BJD4 where OrderIndex='" + lbOrderIndex.Text.Replace("'", "''") + "'"));
            }
            catch { }
        }
        else
        {
            // In any other state no changes are written; the list is only rebound.
            OrderList.DataBind();
        }
    }
}
