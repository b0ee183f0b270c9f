/*
 * Admin page for the Shop_AdPic advertising-picture rows, open only to sessions whose LoginFlag is
 * "1". Every handler changes the table or the upload folder and then calls Bind_Data to reload the
 * grid. Save on the blank placeholder row inserts a default record, while save on a stored row
 * updates its link. Delete only resets the picture, and upload stores the file under the row's ID.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;


public partial class Shop_AdPic : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // A missing flag or any value other than "1" sends the user to the exit page, and the
            // catch redirects on any exception raised during the check.
            if (Session["LoginFlag"] == null)
                Response.Redirect("../Exit.aspx");
            if (Session["LoginFlag"].ToString() != "1")
                Response.Redirect("../Exit.aspx");
        }
        catch
        {
            Response.Redirect("../Exit.aspx");
        }
        if (!IsPostBack)
        {
            Bind_Data();
        }
    }
    protected void Bind_Data()
    {
        DAL _dal = new DAL();
        String sql = "Select * from Shop_AdPic Order by ID ASC";
        DataTable t = _dal.GetTable(sql);
        // With fewer than 8 rows, one empty row is added so the grid offers a blank entry for
        // adding a record; at 8 or more rows no blank entry appears.
        if (t.Rows.Count < 8)
        {
            DataRow rr = t.NewRow();
            t.Rows.Add(rr);
        }

        GvData.DataSource = t;
        GvData.DataBind();

    }
    protected void ibSave_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton _Ib = (ImageButton)sender;
        GridViewRow Gvr = (GridViewRow)_Ib.NamingContainer;
        String ID = _Ib.CommandArgument;

        DAL _dal = new DAL();
        String tbLinks = ((TextBox)Gvr.FindControl("tbLinks")).Text;
        String[] Sql = new String[2];
        // An empty command argument marks the blank row, so a default record ('0.gif', '#') is
        // inserted and the typed link is not used.
        if (ID == "")
        {
            Sql[0] = "Insert into Shop_AdPic(图片,链接) Values('0.gif','#')";
        }
        else
        {
            // Doubling single quotes keeps the link text inside the SQL literal, and Int32.Parse
            // throws on a non-numeric ID.
            Sql[0] = "Update Shop_AdPic Set 链接='" + tbLinks.Replace("'", "''") + "' Where ID=" + Int32.Parse(ID);
        }
        _dal.ExecuteSql(Sql);
        Bind_Data();
    }
    protected void ibDel_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton _Ib = (ImageButton)sender;
        String ID = _Ib.CommandArgument;
        if (ID != "")
        {
            DAL _dal = new DAL();
            // The row is kept and only its picture is reset to the default.
            String sql = "Update Shop_AdPic Set 图片='0.gif' Where ID=" + Int32.Parse(ID);
            _dal.ExecuteSql(sql);
        }
        Bind_Data();
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }
    /// <summary>
    /// 定义全局的栏目属性判断静态变量
    /// </summary>
    static String ColumnName = "ID1";

    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
        // ColumnName is static, so the sort state is shared by every user and request of this
        // page.
        ColumnName = SYClass.GridView_Sorting(sender, e, ColumnName, GvData.ID);
    }

    protected void buttUpFile_Click(object sender, EventArgs e)
    {
        Button but = (Button)sender;
        // CommandName holds the row position, matched against the ID-ordered query below.
        Int32 i = Int32.Parse(but.CommandName);
        //获取全部图片
        DAL _dal = new DAL();
        String sql = "Select ID from Shop_AdPic Order By ID ASC";
        DataTable t = _dal.GetTable(sql);
        //上传文件
        GridViewRow Gvr = (GridViewRow)but.NamingContainer;
        String nameFile = "";
        // A position past the last row is the placeholder; for example, with 3 rows, i=3 saves
        // nothing and just rebinds.
        if (i >= t.Rows.Count || t.Rows[i]["ID"].ToString() == "")
        {
            nameFile = "~/UploadFiles/0.gif";
            Bind_Data();
            return;
        }
        else
        {
            // For example, ID 5 gives ~/UploadFiles/5.gif, and SaveAs replaces any earlier file
            // for that row.
            nameFile = "~/UploadFiles/" + t.Rows[i]["ID"].ToString() + ".gif";
        }
        FileUpload fileup1 = (FileUpload)Gvr.FindControl("FileUpload1");
        if (fileup1.HasFile)
            fileup1.SaveAs(Server.MapPath(nameFile));
        Bind_Data();
    }

}
