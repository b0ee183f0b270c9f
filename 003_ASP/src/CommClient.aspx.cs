/*
 * Lists the CommClient rows for the query-string value CK that the signed-in employee may see, and
 * lets the user add a row by company name and price, change a row's price or delete a row.
 * BindData counts the matching rows, hands that count and a filtered select to the MyPage pager
 * and asks it to bind. Every add, edit and delete handler calls BindData afterwards, so the list
 * shows the change. CommClientSql builds the shared filter from Request["CK"] and the session
 * values Occu and EmpID.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class Product_CommClient : System.Web.UI.Page
{
    private const int PageSize = 20;
    private int recordCount;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            BindData();
        }
    }
    void BindData()
    {
        string sql;
        // The count runs over the ID-only form of the filter, wrapped as the derived table Hy.
        sql = "select count(*) from (" + CommClientSql(true) + ")Hy";
        recordCount = Convert.ToInt32(DbHelperSQL.GetSingle(sql));
        MyPage.pageCount = recordCount;
        sql = CommClientSql(false);
        // The filter fragment starts with And, so the constant "ID is not null" condition gives it
        // a WHERE clause to attach to.
        MyPage.strGetFields = @"select CommClient.*,
convert(char(10),CommClient.MDate,120)ODate,Client.CoName from CommClient
left join Client on CommClient.ZrSn=Client.ID where CommClient.ID is not null " + sql;
        MyPage.fldSort0 = "ID"; //排序 
        MyPage.tbName0 = "";      
        MyPage.fldName0 = "";
        MyPage.KeyField = "ID"; 
        MyPage.PrimaryKey = "ID";
        MyPage.OrderType = 0;
        MyPage.PageSize = PageSize;
        MyPage.bind();
    }
    #region 绑定事件
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {//绑定默认事件
            // Rows are numbered downward across pages: with 45 records, page index 1 and row 0,
            // Num is 45 - 20 - 0 = 25.
            int Num = recordCount - PageSize * MyPage.CurrentPageIndex - e.Row.RowIndex;
            Label Label1 = e.Row.FindControl("Label1") as Label;
            Label1.Text = "" + Num;
        }
    }
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        // An unknown company name gives null, and like an unparsable price it ends the handler
        // without inserting or rebinding.
        object zrSn = DbHelperSQL.GetSingle("select ID from Client where CoName=@CoName", new SqlParameter("@CoName", tbCo.Text.Trim()));
        decimal price;
        if (zrSn == null || !decimal.TryParse(tbPrice.Text.Trim(), out price))
        {
            return;
        }
        DbHelperSQL.ExecuteSql("insert into CommClient(Comm,ZrSn,Price,Emp,MDate) values(@Comm,@ZrSn,@Price,@Emp,getdate())",
            new SqlParameter("@Comm", Request["CK"] + ""),
            new SqlParameter("@ZrSn", zrSn),
            new SqlParameter("@Price", price),
            new SqlParameter("@Emp", Session["EmpID"] + ""));
        BindData();
    }
    protected void buttEdit_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton butt = (ImageButton)sender;
        GridViewRow row = butt.NamingContainer as GridViewRow;
        // The price is read from the tbZrSn box in the same grid row, and the button's CommandName
        // carries the row ID.
        TextBox tb = row.FindControl("tbZrSn") as TextBox;
        decimal price;
        if (decimal.TryParse(tb.Text.Trim(), out price))
        {
            DbHelperSQL.ExecuteSql("update CommClient set Price=@Price where ID=@ID",
                new SqlParameter("@Price", price),
                new SqlParameter("@ID", butt.CommandName));
        }
        BindData();
    }
    protected void buttDel_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton butt = (ImageButton)sender;
        DbHelperSQL.ExecuteSql("delete from CommClient where ID=@ID", new SqlParameter("@ID", butt.CommandName));
        BindData();
    }
    #endregion
    private string SqlText(object value)
    {
        return (value + "").Replace("'", "''");
    }
    private string CommClientSql(bool b)
    {
        string s = "";
        s = " And CommClient.Comm='" + SqlText(Request["CK"]) + "'";
        // An empty or missing Session Occu turns this into LIKE '%%', which matches every non-null
        // Occu.
        s = s + " And (CommClient.Occu Like '%" + SqlText(Session["Occu"]) + "%'";
        s = s + " Or CommClient.Emp = '" + SqlText(Session["EmpID"]) + "'";
        s = s + " Or  CommClient.ZrSn in (select ID from Client where Client.Emp= '" + SqlText(Session["EmpID"]) + "'";
        s = s + "   or Client.occu like  '%" + SqlText(Session["Occu"]) + "%'))";
        if (b)
        {
            s = @"Select CommClient.ID From CommClient 
Where  1=1" + s;
        }
        return s;
    }
}
