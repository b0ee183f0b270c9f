/*
 * Web page for maintaining the CL_Yunfei table of shipping methods, each with a title, a price and
 * a note, shown in the GvData grid. Each request first runs Config.InitPage, and the first load
 * binds every row. The add, save and delete handlers each change the table and then call BindData
 * again, so the grid shows the new state. The sort handler builds its own query and also keeps it
 * in session state.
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
using FunComm;

public partial class Shop_YunFei : System.Web.UI.Page
{
    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
        // Runs on every request, after the base PreInit and before Page_Load.
        Config.InitPage(this);
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // The filter is on but the title is empty, so it becomes like '%%'. That matches every
            // non-null Title, so rows whose Title is still NULL are left out until an unfiltered
            // rebind.
            BindData("","",true);
        }
    }


    #region  // 数据绑定
    /// <summary>
    /// 数据绑定
    /// </summary>
    private void BindData()
    {
        BindData("","",false);
    }


    /// <summary>
    /// 数据绑定
    /// </summary>
    /// <param name="iswhere">是否要条件</param>
    private void BindData(string Title,string tel, bool iswhere)
    {

       string CommText = @"select    ID,Title  as 配送方式, Price as 运费,Memo as 说明 from CL_Yunfei ";
       string CommTextCM = @"select    count(ID) from CL_Yunfei  ";

            if (iswhere == true)
            {
                        // Doubling single quotes keeps the title inside the SQL string literal, so
                        // "O'Neil" becomes 'O''Neil'.
                        string CommTextWHERE = @" where Title like'%" + (Title ?? "").Replace("'", "''") + "%'";
                        CommText = CommText + CommTextWHERE;
                        CommTextCM = CommTextCM + CommTextWHERE;
            }
        CommText = CommText + "order by ID ";
        DataSet ds = new DataSet(); 
        ds = SqlHelper.Query(CommText,CommTextCM);// 数据绑定
        // The first table holds the grid rows.
        GvData.DataSource = ds.Tables[0];
        GvData.DataBind();
    }
    #endregion


    protected void ibUpdata_Click(object sender, EventArgs e)
    {

        BindData();
        Response.Write("<script language='javascript'>alert('刷新成功！');window.location.href('DdContact.aspx')</script>");
    }

    #region// 增加
    /// <summary>
    /// 增加
    /// </summary>
    protected void LinkButton3_Click(object sender, EventArgs e)
    {
        DataSet ds = new DataSet(); 
        // The new ID is the highest existing ID plus one: if the highest is 7, the new row gets 8,
        // and an empty table starts at 1. Only the ID is set.
        string strCom = "select ID from CL_Yunfei order by ID DESC ";
        ds = SqlHelper.Query(strCom);
        if (ds.Tables[0].Rows.Count > 0)
        {
            int strID = Convert.ToInt32(ds.Tables[0].Rows[0]["ID"].ToString());
            strID = strID + 1;
            string inserstr = "insert into CL_Yunfei(ID) values(" + strID + ")";
            SqlHelper.ExecuteNonquery(CommandType.Text, inserstr);
        }
        else
        {
            string inserstr = "insert into CL_Yunfei(ID) values(1)";
            SqlHelper.ExecuteNonquery(CommandType.Text, inserstr);
        }

        BindData();
    }
    #endregion

    #region // 单击选项
    /// <summary>
    /// 单击选项
    /// </summary>
    protected void ibSave_Click(object sender, ImageClickEventArgs e)
    {


        // CommandArgument carries the row's database ID. CommandName carries its index in GvData,
        // which locates the text boxes of the same grid row.
        string strID = (sender as ImageButton).CommandArgument;
        int i = Convert.ToInt32((sender as ImageButton).CommandName);
        string sqlComm; //SQL 命令
        SqlParameter sqlpara;//定义一个参数变量

        TextBox tbPrice = GvData.Rows[i].FindControl("tbPrice") as TextBox;
        TextBox tbTitle = GvData.Rows[i].FindControl("tbTitle") as TextBox;
        TextBox tbMemo = GvData.Rows[i].FindControl("tbMemo") as TextBox;


        sqlComm = "UPDATE CL_Yunfei SET  Title=@Title,   Price=@Price ,  Memo=@Memo  where ID=@ID ";
        // The last slot is a placeholder, filled below with the ID parameter typed as Int32.
        SqlParameter[] para = {
            new SqlParameter("@Title",tbTitle.Text.Trim()),  
            new SqlParameter("@Price", tbPrice.Text.Trim()), 
        new SqlParameter("@Memo",tbMemo.Text.Trim()),
        null
        };
        sqlpara = new SqlParameter("@ID", strID);//创建一个参数
        sqlpara.DbType = DbType.Int32;//指定参数类型
        sqlpara.Direction = ParameterDirection.Input;//指定参数传递方向
        para[para.Length - 1] = sqlpara;//将参数添加到数组的最后一个位置
        SqlHelper.ExecuteNonquery(CommandType.Text, sqlComm, para);//执行更新参数


       Response.Write("<Script language=JavaScript>alert('保存成功！');</Script>");
       BindData();
     
    }
    #endregion

    #region // 单击删除
    /// <summary>
    /// 删除按键
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)
    {
        Boolean isCheck = false;
        // Each checked box's CssClass holds that row's ID. The IDs are joined with commas, the
        // trailing comma is dropped and the list is closed, so IDs 3 and 5 give "delete from
        // CL_Yunfei where ID in (3,5)".
        const string deletePrefix = " delete from CL_Yunfei where ID in (";
        System.Text.StringBuilder stb = new System.Text.StringBuilder(deletePrefix);

        for (int j = 0; j < GvData.Rows.Count; j++)
        {
            CheckBox checkThis = GvData.Rows[j].FindControl("chkDelete") as CheckBox;

            if (checkThis != null)
            {
                if (checkThis.Checked == true)
                {
                    stb.Append(checkThis.CssClass);
                    stb.Append(",");
                    isCheck = true;
                }
            }
        }
        string commtext = stb.ToString();
        if (isCheck)
        {
            // The text must be longer than the prefix plus one comma, meaning at least one ID was
            // appended.
            if (commtext.Length > deletePrefix.Length + 1)
            {
                commtext = commtext.Substring(0, commtext.Length - 1);
                commtext = commtext + ")";
                SqlHelper.ExecuteNonquery(CommandType.Text, commtext);
                BindData();
            }
        }

    }
    #endregion

    #region //排序
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        string SoltTime = e.SortExpression.ToString();
        // Only the three column aliases are accepted as sort columns; any other expression falls
        // back to ID.
        if (SoltTime != "配送方式" && SoltTime != "运费" && SoltTime != "说明")
        {
            SoltTime = "ID";
        }
        DataSet ds = new DataSet();
        string CommText = @"select    ID,Title  as 配送方式, Price as 运费,Memo as 说明 from CL_Yunfei ";
        string CommTextCM = @"select    count(ID) from CL_Yunfei  ";

        // Sorting is always descending, with ID as the tie-breaker. For example, 运费 gives "order
        // by 运费 DESC, ID DESC".
        CommText = CommText + " order by  " + SoltTime + " DESC" + (SoltTime == "ID" ? "" : ", ID DESC");

        // Stores the sorted query and the count query in session state under these keys.
        Session["PageComm"] = CommText;
        Session["SumPage"] = CommTextCM;
        ds = SqlHelper.Query( CommText,  CommTextCM);
        GvData.DataSource = ds.Tables[0];
        GvData.DataBind();
    }
    #endregion
}
