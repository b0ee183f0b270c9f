/*
 * Edit page for a purchase-contract order, identified by the OrderNo query value. On first load it
 * checks the session, fills the warehouse and user lists, and stops if the order is already
 * audited or missing. It then shows the header fields and binds the order's list rows to the
 * OrderList repeater. Row buttons edit or delete single list rows through a stored procedure or a
 * direct delete. Button1 writes the header back through Stp_IC_ContractTableEdit.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using System.Web;
using System.Configuration;

public partial class Product_BuyJhThEdit : System.Web.UI.Page
{
    /// <summary>
    /// Scratch SQL text, reused by each handler for its next query.
    /// </summary>
    string M_Str_Sql;
    /// <summary>
    /// The field initializer runs for every page instance. A missing myConStr key makes ToString
    /// throw NullReferenceException before Page_Load runs.
    /// </summary>
    string sqlCon = ConfigurationManager.AppSettings["myConStr"].ToString();
    protected void Page_Load(object sender, EventArgs e)
    {
        // Both session values must exist; otherwise the user is sent to Exit.aspx before any query
        // runs.
        if (Session["UserName"] == null || Session["comeLanguage"] == null)
        {
            Response.Redirect("Exit.aspx");
            Response.End();
        }
        if (!IsPostBack)
        {
            M_Str_Sql = "Select ID,Name from Sys_Ck where IsDisable=0 and IsNowUse=1 order by Number";
            CYLETIA.DDLHelper.BindData(ddlCk, M_Str_Sql, true, new ListItem("请选择", "-1"));

            M_Str_Sql = "Select ID, UserName From Sys_User Where IsDisable = 0 and (DeptID = 1 or id=3) order by cast(SortID as int)";
            CYLETIA.DDLHelper.BindData(ddlUser, M_Str_Sql, true, new ListItem("请选择", "-1"));
            // An order counts as audited when Ck=0 and Number is 0 or 2. A count of exactly 1
            // stops editing with an alert and closes the window.
            string strSQL = "select count(*) from IC_Contract_Table where Ck=0 and (Number=0 or Number=2) and ID=" + ToId(Request["OrderNo"]);
            if (SqlHelper.ExecuteSql(sqlCon, strSQL) == 1)
            {
                Response.Write("<Script>alert('订单已审核过,不能再修改!');window.close()</Script>");
                Response.End();
            }

            M_Str_Sql = "select * from IC_Contract_Table where ID=" + ToId(Request.QueryString["OrderNo"]);
            DataSet ds = SqlHelper.Query(sqlCon, System.Data.CommandType.Text, M_Str_Sql);
            // An unknown or unparsable OrderNo becomes ID 0 through ToId, so it normally lands
            // here with no rows.
            if (ds.Tables[0].Rows.Count == 0)
            {
                Response.Write("<Script language=JavaScript>alert('采购订单不存在');window.close(); </Script>");
                Response.End();
                return;
            }
            lbOrderIndex.Text = ds.Tables[0].Rows[0]["OrderIndex"].ToString();
            tbCo.Text = ds.Tables[0].Rows[0]["Co"].ToString();
            // A null Date throws InvalidCastException. The short date text follows the server's
            // current culture.
            tbDate.Text = Convert.ToDateTime(ds.Tables[0].Rows[0]["Date"]).ToShortDateString();
            tbMemo.Text = ds.Tables[0].Rows[0]["Memo"].ToString();
            // The stored UserID must be one of the ddlUser items bound above. Setting a value that
            // is not in the list raises ArgumentOutOfRangeException.
            ddlUser.SelectedValue = ds.Tables[0].Rows[0]["UserID"].ToString();

            M_Str_Sql = "SELECT IC_Contract_List.*,Product_Table.Name,Product_Table.Spec,Product_Table.Prop1 FROM IC_Contract_List LEFT JOIN Product_Table ON Product_Table.ID = IC_Contract_List.ProductID WHERE IC_Contract_List.ID = " + ToId(Request.QueryString["OrderNo"]) + "";

            System.Data.DataSet rptDataSrc = SqlHelper.Query(sqlCon, System.Data.CommandType.Text, M_Str_Sql);
            OrderList.DataSource = rptDataSrc;
            OrderList.DataBind();

            // The count label holds the number of bound list rows, for example 3 rows gives "3".
            // The price label always starts at "0".
            lbOrderCount.Text = rptDataSrc.Tables[0].Rows.Count.ToString();
            lbOrderPrice.Text = "0";
        }
    }
    /// <summary>
    /// Returns 0 whenever parsing fails, so "12a", null or an empty string all yield 0. Every SQL
    /// built from request data goes through this method.
    /// </summary>
    private int ToId(string value)
    {
        int id;
        int.TryParse(value, out id);
        return id;
    }
    /// <summary>
    /// Each row's image button carries the repeater row index in CssClass and the list row ID in
    /// CommandName. Non-numeric text in tbSn or tbPrice makes Convert.ToDecimal throw
    /// FormatException.
    /// </summary>
    protected void ibEdit_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton btn = (ImageButton)sender;
        TextBox tb1 = (TextBox)this.OrderList.Items[Convert.ToInt32(btn.CssClass)].FindControl("tbSn");
        TextBox tb2 = (TextBox)this.OrderList.Items[Convert.ToInt32(btn.CssClass)].FindControl("tbPrice");

        // OrderID is sent as 0 and Style as 1. The quantity comes from tbSn.
        Stp_IC_ContractListEdit(Convert.ToInt32(btn.CommandName), 0, Convert.ToDecimal(tb1.Text), Convert.ToDecimal(tb2.Text), 1);
    }
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton btn = (ImageButton)sender;

        SqlHelper.ExecuteNonQuery(sqlCon, "delete from IC_Contract_List where ID = " + ToId(btn.CommandName) + "");

        // After the delete, the page reloads itself with the same OrderNo, so the repeater is
        // rebuilt from the database. Response.End stops the rest of the request.
        Response.Write("<Script Language=JavaScript>alert('操作成功');location='BuyJhThEdit.aspx?OrderNo=" + ToId(Request.QueryString["OrderNo"]) + "';</Script>");
        Response.End();
    }
    /// <summary>
    /// Rebinds the header fields and rows from the database without rechecking the audited state.
    /// This query joins from Product_Table and adds Price and CLID columns.
    /// </summary>
    protected void ibUpdata_Click(object sender, ImageClickEventArgs e)
    {
        M_Str_Sql = "select * from IC_Contract_Table where ID=" + ToId(Request.QueryString["OrderNo"]);
        DataSet ds = SqlHelper.Query(sqlCon, System.Data.CommandType.Text, M_Str_Sql);
        if (ds.Tables[0].Rows.Count == 0)
        {
            Response.Write("<script>alert('采购订单不存在');window.close(); </script>");
            Response.End();
            return;
        }
        tbCo.Text = ds.Tables[0].Rows[0]["Co"].ToString();
        tbMemo.Text = ds.Tables[0].Rows[0]["Memo"].ToString();
        ddlUser.SelectedValue = ds.Tables[0].Rows[0]["UserID"].ToString();

        M_Str_Sql = "SELECT P.*,c.Price,c.ID AS CLID FROM Product_Table P " +
                         "LEFT JOIN IC_Contract_List c ON c.ProductID=P.ID where c.ID= " + ToId(Request.QueryString["OrderNo"]) + "";

        System.Data.DataSet rptDataSrc = SqlHelper.Query(sqlCon, System.Data.CommandType.Text, M_Str_Sql);
        OrderList.DataSource = rptDataSrc;
        OrderList.DataBind();

        lbOrderCount.Text = rptDataSrc.Tables[0].Rows.Count.ToString();

        lbOrderPrice.Text = "0";
    }
    protected void Button1_Click(object sender, System.EventArgs e)
    {
        // The raw OrderNo string, not ToId's result, is passed as @ID. Type is fixed at 10, Ck at
        // 1 and Number at 0. The memo box goes out as @Memo1, while @Memo receives an empty
        // string.
        string str = Stp_IC_ContractTableEdit(Request.QueryString["OrderNo"], 10, Convert.ToInt32(ddlCk.SelectedValue), Convert.ToInt32(lbOrderIndex.Text),
                                                          tbCo.Text.Trim(), Convert.ToDateTime(tbDate.Text.Trim()), 0, Convert.ToDecimal(lbOrderCount.Text),
                                                          Convert.ToInt32(Session["UserID"]), 1, Convert.ToDateTime(DateTime.Now.ToString()), "", Convert.ToInt32(Session["UserID"]), tbMemo.Text, Convert.ToInt32(ddlUser.SelectedValue), Convert.ToDecimal(lbOrderPrice.Text));

        // Closes the popup and sends the opener window to BuyJhThBill.aspx.
        Response.Write("<Script Language=JavaScript>alert('修改成功');this.close();window.opener.location='BuyJhThBill.aspx';</Script>");
        Response.End();
    }

    /// <summary>
    /// 调用存储过程
    /// </summary>
    public void Stp_IC_ContractListEdit(int PID, int OrderID, decimal Number, decimal Price, int Style)
    {
        // The sixth parameter, @Return, is an output that this method never reads.
        SqlParameter[] spabc = new SqlParameter[6] { 
                    new SqlParameter("@ID",PID),
                    new SqlParameter("@Number",Number),
                    new SqlParameter("@Price",Price),
                    new SqlParameter("@Style",Style),
                    new SqlParameter("@OrderID",OrderID),
                    new SqlParameter("@Return",SqlDbType.Int)};
        spabc[5].Direction = ParameterDirection.Output;
        SqlHelper.RunProc(sqlCon, "Stp_IC_ContractListEdit", spabc);
    }
    /// <summary>
    /// 调用存储过程
    /// </summary>
    public string Stp_IC_ContractTableEdit(string ID, int Contract_Type, int Contract_CK, int Contract_OrderIndex,
                                                    string Contract_Co, DateTime Contract_Date, int Contract_Number, decimal Contract_Price,
                                                    int Contract_Deleter, int Contract_Ck, DateTime Contract_OrderDate, string Contract_Memo, int Contract_Mid, string Contract_Memo1, int Contract_UserID, decimal zongjine)
    {
        // Fifteen input parameters go in this array, while the output @Result and @zongjine go in
        // the second array passed to RunProc.
        SqlParameter[] spabc = new SqlParameter[15] { 
                    new SqlParameter("@ID",ID),
                    new SqlParameter("@Type",Contract_Type),
                    new SqlParameter("@CK",Contract_CK),
                    new SqlParameter("@OrderIndex",Contract_OrderIndex),
                    new SqlParameter("@Co",Contract_Co),
                    new SqlParameter("@Number",Contract_Number),
                    new SqlParameter("@Price",Contract_Price),
                    new SqlParameter("@Deleter",Contract_Deleter),
                    new SqlParameter("@Ck",Contract_Ck),
                    new SqlParameter("@OrderDate",Contract_OrderDate),
                    new SqlParameter("@Memo",Contract_Memo),
                    new SqlParameter("@UserID",Contract_UserID),
                    new SqlParameter("@Date",Contract_Date),
                    new SqlParameter("@Mid",Contract_Mid),
                    new SqlParameter("@Memo1",Contract_Memo1)
                           };
        SqlParameter[] Parameters = new SqlParameter[2];
        Parameters[0] = new SqlParameter("@Result", SqlDbType.NVarChar, 1000);
        Parameters[0].Direction = ParameterDirection.Output;
        Parameters[1] = new SqlParameter("@zongjine", zongjine);
        SqlHelper.RunProc(sqlCon, "Stp_IC_ContractTableEdit", spabc, Parameters);
        // Returns whatever the procedure wrote to @Result. The value is capped at 1000 characters
        // by the parameter size.
        return Parameters[0].Value.ToString();
    }
    /// <summary>
    /// The three handlers below have empty bodies, so clicking those controls only causes a
    /// postback.
    /// </summary>
    protected void 商品编号_Click(object sender, EventArgs e)
    {
    }
    protected void 商品名称_Click(object sender, EventArgs e)
    {
    }
    protected void 规格_Click(object sender, EventArgs e)
    {
    }
}
