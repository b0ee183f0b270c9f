/*
 * Lists up to 1000 rows of S_商品库存 by group, brand, warehouse, flag type and keyword, and lets the
 * user upload a picture for one row or for every row at once, or flip three boolean flags per row.
 * GetInfo builds the query text and hands it to MyPage, and each filter change, search click and
 * flag toggle calls it again. Uploaded files go through UploadImage.Upload, whose "|"-separated
 * result gives the picture and thumbnail paths that are written back to the row after its old
 * files are deleted. GvData_RowDataBound stores each row's index in its upload button's
 * CommandName, which buttUpFile_Click uses to find that row's controls.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Product_CommUpPic : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The login and permission checks run on every request, postbacks included, before any
        // data is loaded.
        ChkBraveroLogin();
        UserAuthorized("库存添加");
        if (!IsPostBack)
        {
            GetXmlTreeDDL(ddlGroup);
            GetUserCK(ddlCk, 0);

            string sqlPp = "";
            // The brand list is queried once per session, as distinct non-empty 品牌 values, and
            // later loads in the same session bind the cached table.
            if (Session["PpTable"] == null)
            {
                sqlPp = "Select 品牌 From S_商品库存 Where 品牌<>'' Group By 品牌 Order By 品牌";
                Session["PpTable"] = RunDataTable(sqlPp);

                ddlPp.DataSource = (DataTable)Session["PpTable"]; ;
                ddlPp.DataTextField = "品牌";
                ddlPp.DataValueField = "品牌";
                ddlPp.DataBind();
            }
            else
            {
                ddlPp.DataSource = (DataTable)Session["PpTable"]; ;
                ddlPp.DataTextField = "品牌";
                ddlPp.DataValueField = "品牌";
                ddlPp.DataBind();
            }
            // The placeholder is inserted at index 0 after binding, so in GetInfo a SelectedIndex
            // above 0 means a real brand was picked.
            ddlPp.Items.Insert(0, new ListItem("-所有品牌-"));

            GetInfo();
        }
    }

    protected void GetInfo()
    {
        string strSql = "";
        string strKey = "";

        // Each filter adds its own "And" clause with single quotes doubled; the group filter
        // matches any category text containing "|" plus the value, case-insensitively, so "A"
        // matches "x|a".
        if (ddlGroup.SelectedIndex > 0)
        {
            strKey = strKey + " And 商品编号 in (Select 商品编号 From S_商品库存 Where InStr(1,LCase(商品类别),LCase('|" + ddlGroup.SelectedValue.Replace("'", "''") + "'),0)<>0)";
        }
        if (ddlPp.SelectedIndex > 0)
        {
            strKey = strKey + " And 品牌='" + ddlPp.SelectedValue.Replace("'", "''") + "'";
        }
        if (ddlCk.SelectedIndex > 0)
        {
            strKey = strKey + " And 仓库='" + ddlCk.SelectedValue.Replace("'", "''") + "'";
        }
        if (ddlType.SelectedIndex > 0)
        {
            // The selected value is used as a column name and compared with true.
            strKey = strKey + "And " + ddlType.SelectedValue + "=true ";
        }
        if (tbKey.Text.Trim() != "")
        {
            string key = tbKey.Text.Trim().Replace("'", "''");
            strKey = strKey + " And ((商品编号 like ('%" + key + "%')) or (商品名称 like ('%" + key + "%')) or (规格 like ('%" + key + "%')) ) ";
        }

        // "ID<>0" is always true and lets every filter clause start with And.
        strSql = "SELECT Top 1000 * From S_商品库存 Where ID<>0 " + strKey + " Order By 商品编号 Desc";
        // Replace changes every "Where", so the warehouse limit also goes into the group subquery;
        // for example, UserCK "A,B" gives 仓库 in ('A','B'), and a null UserCK gives in ('0').
        if (Convert.ToBoolean(Session["AllCK"]) == false)
        {
            if (Session["UserCK"] == null)
            {
                strSql = strSql.Replace("Where", "Where 仓库 in ('0') And ");
            }
            else
            {
                strSql = strSql.Replace("Where", "Where 仓库 in ('" + Session["UserCK"].ToString().Replace(",", "','") + "') And ");
            }
        }

        // GetInfo's only output is these two assignments; it runs no query itself.
        MyPage.Total = 1;
        MyPage.Query = strSql;
    }
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void ddlCk_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void ddlGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void ddlPp_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
    protected void Button3_Click1(object sender, EventArgs e)
    {
        // When SysTrue is false, the batch upload stops here with a message and nothing is saved.
        if (SysTrue == false)
        {
            MsgBox("演示程序不允许此操作！"); return;
        }

        // This first pass only shows messages for a wrong extension or a size over 200 KB, and the
        // second loop below still runs afterwards.
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            Image Img = GvData.Rows[i].Cells[1].FindControl("ImgPic") as Image;
            FileUpload MyFileUpload;
            MyFileUpload = GvData.Rows[i].Cells[2].FindControl("FileUpload1") as FileUpload;
            if (MyFileUpload.HasFile)
            {
                string a = MyFileUpload.PostedFile.FileName;
                // The extension is the text after the last dot; a name with no dot yields the
                // whole name.
                string aExt = a.Substring(a.LastIndexOf(".") + 1);
                //只上传gif及jpg图片
                if (aExt.ToLower() == "gif" || aExt.ToLower() == "jpg")
                {
                    // Integer division means a 205,823-byte file gives 200 and is not reported.
                    if (MyFileUpload.PostedFile.ContentLength / 1024 > 200)
                    {
                        MsgBox(Img.ToolTip + " 图片文件超过200KB！");
                    }
                }
                else
                {
                    MsgBox(Img.ToolTip + "上传图片格式错误！");
                }
            }
        }

        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            Image Img = GvData.Rows[i].Cells[1].FindControl("ImgPic") as Image;
            FileUpload MyFileUpload;
            MyFileUpload = GvData.Rows[i].Cells[2].FindControl("FileUpload1") as FileUpload;
            if (MyFileUpload.HasFile)
            {
                string strSourceFile = Server.MapPath("../UploadFiles/");
                // The 155 and 140 are passed to Upload together with the ../UploadFiles/ folder; a
                // result that contains "提示" is treated as an error message, not as paths.
                string a = UploadImage.Upload(MyFileUpload, strSourceFile, "", 155, 140);
                //处理上传后的显示图片
                if (a.IndexOf("提示") > -1)
                {
                    Img.ImageUrl = "../Images/NoPhoto.jpg";
                    MsgBox(a);
                }
                else
                {
                    // In the batch path, the record ID comes from the FileUpload's ToolTip.
                    DataRow Dr = RunDataRow("Select 图片,缩略图 From S_商品库存 Where ID=" + MyFileUpload.ToolTip);
                    // Old files are deleted only when the stored picture path is longer than 20
                    // characters, and the thumbnail path is deleted along with it.
                    if (Dr["图片"].ToString().Length > 20)
                    {
                        DeleteFile("../" + Dr["图片"].ToString());
                        DeleteFile("../" + Dr["缩略图"].ToString());
                    }

                    // Element 0 is stored as 图片 and element 1 as 缩略图, and the thumbnail is the one
                    // shown in the grid.
                    string[] tImgArray = a.Split(Convert.ToChar("|"));
                    Img.ImageUrl = "../" + tImgArray[1];

                    RunSql("Update S_商品库存 Set 缩略图='" + tImgArray[1] + "',图片='" + tImgArray[0] + "' Where ID=" + MyFileUpload.ToolTip);
                }
            }

        }

        MsgBox("批量上传图片完成！");
    }
    protected void buttUpFile_Click(object sender, EventArgs e)
    {
        if (SysTrue == false)
        {
            MsgBox("演示程序不允许此操作！"); return;
        }

        // CommandName holds the grid row index set during row binding, while CommandArgument holds
        // the record ID used in the SQL.
        int codeId = StrToInt((sender as Button).CommandName);
        Image Img = GvData.Rows[codeId].Cells[1].FindControl("ImgPic") as Image;
        FileUpload fle = GvData.Rows[codeId].Cells[2].FindControl("FileUpload1") as FileUpload;
        if (fle.HasFile)
        {
            string strSourceFile = Server.MapPath("../UploadFiles/");
            string a = UploadImage.Upload(fle, strSourceFile, "", 155, 140);

            //处理上传后的显示图片
            if (a.IndexOf("提示") > -1)
            {
                Img.ImageUrl = "../Images/NoPhoto.jpg";
                MsgBox(a);
            }
            else
            {
                DataRow Dr = RunDataRow("Select 图片,缩略图 From S_商品库存 Where ID=" + (sender as Button).CommandArgument);
                if (Dr["图片"].ToString().Length > 20)
                {
                    DeleteFile("../" + Dr["图片"].ToString());
                    DeleteFile("../" + Dr["缩略图"].ToString());
                }

                string[] tImgArray = a.Split(Convert.ToChar("|"));
                Img.ImageUrl = "../" + tImgArray[1];

                RunSql("Update S_商品库存 Set 缩略图='" + tImgArray[1] + "',图片='" + tImgArray[0] + "' Where ID=" + (sender as Button).CommandArgument);
            }
        }
        else
            MsgBox("未选择上传产品图片！");
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            Button buttonUpFile = (Button)e.Row.Cells[2].FindControl("buttUpFile");
            // This links each upload button to its own row for buttUpFile_Click.
            buttonUpFile.CommandName = e.Row.RowIndex.ToString();

            LinkButton lbTcState = (LinkButton)e.Row.Cells[2].FindControl("lbTcState");
            // Each flag button's CommandName carries the stored boolean as text; true is shown as
            // 是 in red, false as 否.
            if (Convert.ToBoolean(lbTcState.CommandName))
            {
                lbTcState.Text = "是";
                lbTcState.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lbTcState.Text = "否";
            }

            LinkButton lbCzState = (LinkButton)e.Row.Cells[2].FindControl("lbCzState");
            if (Convert.ToBoolean(lbCzState.CommandName))
            {
                lbCzState.Text = "是";
                lbCzState.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lbCzState.Text = "否";
            }

            LinkButton lbXpState = (LinkButton)e.Row.Cells[2].FindControl("lbXpState");
            if (Convert.ToBoolean(lbXpState.CommandName))
            {
                lbXpState.Text = "是";
                lbXpState.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lbXpState.Text = "否";
            }
        }
    }
    protected void lbTcState_Click(object sender, EventArgs e)
    {
        // The flag is flipped by writing the opposite of the value in CommandName; GetInfo then
        // reloads the grid, so CommandName carries the new value.
        if (Convert.ToBoolean((sender as LinkButton).CommandName))
        {
            RunSql("Update S_商品库存 Set 推荐=false Where ID=" + (sender as LinkButton).CommandArgument);
        }
        else
        {
            RunSql("Update S_商品库存 Set 推荐=true Where ID=" + (sender as LinkButton).CommandArgument);
        }
        GetInfo();
    }
    protected void lbCzState_Click(object sender, EventArgs e)
    {
        // This is the same toggle as lbTcState_Click, applied to the 促销 column.
        if (Convert.ToBoolean((sender as LinkButton).CommandName))
        {
            RunSql("Update S_商品库存 Set 促销=false Where ID=" + (sender as LinkButton).CommandArgument);
        }
        else
        {
            RunSql("Update S_商品库存 Set 促销=true Where ID=" + (sender as LinkButton).CommandArgument);
        }
        GetInfo();
    }
    protected void lbXpState_Click(object sender, EventArgs e)
    {
        // This is the same toggle as lbTcState_Click, applied to the 新品 column.
        if (Convert.ToBoolean((sender as LinkButton).CommandName))
        {
            RunSql("Update S_商品库存 Set 新品=false Where ID=" + (sender as LinkButton).CommandArgument);
        }
        else
        {
            RunSql("Update S_商品库存 Set 新品=true Where ID=" + (sender as LinkButton).CommandArgument);
        }
        GetInfo();
    }
    protected void ddlType_SelectedIndexChanged(object sender, EventArgs e)
    {
        GetInfo();
    }
}
