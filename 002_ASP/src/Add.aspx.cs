/*
 * Adds a product record to a shop's catalogue from a web form and logs the action. On first load,
 * Page_Load ends the request for users without a session, loads the names from the gys table into
 * attributes on the brand box, builds the category tree and fills the warehouse list.
 * Button2_Click stores an uploaded JPG or GIF image and keeps its URL in tbPic88. Button1_Click
 * runs checkType, rejects duplicates, derives a new product ID and inserts the product. It then
 * writes a stock log entry and an optional description, and calls ResultMsg to record an operation
 * log row.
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
using System.IO;

public partial class Gys_Add : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        // A missing or empty "uid" session value is treated as not logged in; Response.End stops
        // the request, so nothing below runs for such users.
        if (Session["uid"] == null || Session["uid"].ToString() == "")
        {
            Response.Write("<script>parent.document.location.href='../login.aspx';</script>");
            Response.End();
        }

        // Setup runs only on the first GET; on postbacks the controls keep their bound data and
        // the user's choices through view state.
        if (!Page.IsPostBack)
        {
            //品牌
            string gysSql, ResrMsg, frag, subFlag;
            // frag and subFlag are built the same way: each gysmc is trimmed and prefixed with
            // "~", so rows "A" and "B" give "~A~B" in both.
            frag = "";
            subFlag = "";
            gysSql = "select gysmc from gys ";
            ResrMsg = test.DbRead(gysSql).Trim();

            DataSet dsGys = DBHelper.GetDataSet(gysSql);
            if (dsGys.Tables[0].Rows.Count > 0)
            {
                for (int k = 0; k < dsGys.Tables[0].Rows.Count; k++)
                {
                    frag = frag + "~" + dsGys.Tables[0].Rows[k]["gysmc"].ToString().Trim();
                    subFlag = subFlag + "~" + dsGys.Tables[0].Rows[k]["gysmc"].ToString().Trim();
                }
                // The attributes go on only when at least one row exists; with no rows tbPp gets
                // no frag or subFlag attribute.
                tbPp.Attributes.Add("autocomplete", "on");
                tbPp.Attributes.Add("frag", frag);
                tbPp.Attributes.Add("subFlag", subFlag);
            }

            //绑定树
            if (ResrMsg != "")
            {
                // The tree is bound and a node is preselected only when the trimmed DbRead result
                // is non-empty; that result is also the key passed to SelectTreeOneNode.
                typeTreeBind();
                SelectTreeOneNode(ResrMsg);
            }
            else
            {
                TreeNode root1 = this.tvTree.Nodes[0];
                // Otherwise the user is sent to ShowType.aspx with the first tree node's value and
                // text as query values.
                Response.Write("<script>alert('请先完善商品类别!');window.location.href='ShowType.aspx?who=Add&id=" + root1.Value + "&Title=" + root1.Text + "';</script>");//跳转到类别界面
            }

            //采购通知书--公司采购商品入库选择绑定仓库

            SqlParameter[] paramCk = new SqlParameter[] { new SqlParameter("@uid", Session["uid"].ToString()) };
            // The warehouse list comes from the ckgl_xs stored procedure for the current user, and
            // "dh" serves as both the shown text and the value.
            DataSet dsCk = DBHelper.GetDataSet("ckgl_xs", paramCk, CommandType.StoredProcedure);
            ddlCk.DataSource = dsCk.Tables[0];
            ddlCk.DataTextField = "dh";
            ddlCk.DataValueField = "dh";
            ddlCk.DataBind();
        }
    }

    //绑定图片       
    protected void Button2_Click(object sender, EventArgs e)
    {
        string strImgFileName;
        string strImgFullName;

        // An empty or missing upload does nothing and leaves the current picture unchanged.
        if (FileUpload1.PostedFile.ContentLength <= 0) return;

        try
        {
            System.IO.FileInfo File = new System.IO.FileInfo(FileUpload1.PostedFile.FileName);

            // The extension is lowercased only for the check, so ".JPG" passes, but the saved name
            // keeps the original casing.
            string ext = File.Extension.ToLower();
            if (ext != ".jpg" && ext != ".jpeg" && ext != ".gif")
            {
                lbReturn.Visible = true;
                lbReturn.Text = "上传图片格式JPG 或 GIF";
                return;
            }

            // The stored name is the 14-digit local timestamp, so names are unique only to the
            // second.
            strImgFileName = System.DateTime.Now.ToString("yyyyMMddHHmmss");
            strImgFullName = Server.MapPath("~/www.bravero.com_UpFile/") + strImgFileName + File.Extension;
            // tbPic88 is set before SaveAs runs, so it holds the new path even when the save below
            // fails; Button1_Click later saves this value as the product's picture.
            this.tbPic88.Value = "/www.bravero.com_UpFile/" + strImgFileName + File.Extension;

            try
            {
                FileUpload1.PostedFile.SaveAs(strImgFullName);

                PicShow.ImageUrl = "/www.bravero.com_UpFile/" + strImgFileName + File.Extension;
            }
            catch (DirectoryNotFoundException err)
            {
                lbReturn.Visible = true;
                lbReturn.Text = err.Message;
            }

            return;
        }
        catch (Exception eof)
        {
            lbReturn.Visible = true;
            lbReturn.Text = eof.Message;
        }
    }

    //绑定类别树
    void typeTreeBind()
    {
        // Rows whose Bbh is "0" become roots; each row's Dbh is the node value and Bmc its text,
        // and creatNode adds the descendants.
        this.tvTree.Nodes.Clear();
        DataSet dstype = DBHelper.GetDataSet("ALL");
        DataView dvType;
        string currentType;

        dvType = new DataView(dstype.Tables[0])
        {
            RowFilter = "Bbh=" + "'" + "0" + "'"
        };
        for (int i = 0; i < dvType.Count; i++)
        {
            currentType = dvType[i]["Dbh"].ToString();
            TreeNode root = new TreeNode(dvType[i]["Bmc"].ToString(), dvType[i]["Dbh"].ToString());
            this.tvTree.Nodes.Add(root);
            creatNode(currentType, ref root, dstype);
        }
        this.tvTree.CollapseAll();
    }

    /// <summary>
    /// Depth-first step: it adds as children every row whose Bbh equals the parent's Dbh, then
    /// recurses into each child. With rows (Dbh=01, Bbh=0) and (Dbh=0101, Bbh=01), root 01 gets
    /// child 0101.
    /// </summary>
    void creatNode(string currenttype, ref TreeNode root, DataSet lds)
    {
        DataView dv;
        string currentType;

        dv = new DataView(lds.Tables[0])
        {
            RowFilter = "Bbh=" + "'" + currenttype + "'"
        };

        for (int i = 0; i < dv.Count; i++)
        {
            currentType = dv[i]["Dbh"].ToString();
            TreeNode root2 = new TreeNode(dv[i]["Bmc"].ToString(), dv[i]["Dbh"].ToString());
            root.ChildNodes.Add(root2);
            creatNode(currentType, ref root2, lds);
        }
    }

    void SelectTreeOneNode(string TypeMsg)
    {
        tvTree.CollapseAll();
        string _tvTree = "tvTree";
        // The posted field is first looked up as "tvTree" + "n" + key.
        string strNodeID = _tvTree + "n" + TypeMsg;
        if (Request.Form[strNodeID] == null)
        {
            // If that field is absent, the key's length as two digits is put in front: key "0101"
            // has length 4, which gives "tvTreen040101".
            string sTypeMsg = TypeMsg.Length.ToString();
            if (sTypeMsg.Length == 1)
            {
                sTypeMsg = "0" + sTypeMsg;
            }
            strNodeID = _tvTree + "n" + sTypeMsg + TypeMsg;

        }
        string path = Request.Form[strNodeID];
        if (path != null && path.Length > 0)
        {
            // FindNode runs on the posted value, read as a value path; when it matches, the node
            // and its parent are expanded and the node is selected.
            if (tvTree.FindNode(path) != null)
            {
                tvTree.FindNode(path).Parent.Expanded = true;
                tvTree.FindNode(path).Expanded = true;
                tvTree.FindNode(path).Select();
            }
        }
    }

    //保存
    protected void Button1_Click(object sender, EventArgs e)
    {
        // checkType only shows alerts and fills defaults, so required fields are tested again here
        // and the save stops silently if any is empty.
        checkType();
        if (tbCpmc.Text == "" || ddlJlDw.SelectedValue == "" || ddlCk.SelectedValue == "" || tvTree.SelectedValue == "")
            return;
        
        if (tbCpbh.Text.Trim().Length > 20)
        {
            Response.Write("<script>alert('商品编号必须小于20个字符!')</script>");
            return;
        }
        if (tbCpmc.Text.Trim().Length > 50)
        {
            Response.Write("<script>alert('商品名称必须小于50个字符!')</script>");
            return;
        }

        string strresults = "0";
        // A product counts as a duplicate when, in the same shop and with flag 0, either its
        // number or its name matches the trimmed input.
        string sqlEMAIL = "Select * from spda Where (spbh=@spbh or spmc = @spmc) and flag = 0 and dpbh = @dpbh";
        SqlParameter[] paramEMAIL = new SqlParameter[] { new SqlParameter("@spbh", tbCpbh.Text.Trim()),
                                                        new SqlParameter("@spmc", tbCpmc.Text.Trim()),
                                                        new SqlParameter("@dpbh", Session["dpbh"].ToString())};
        DataSet dsEMAIL = DBHelper.GetDataSet(sqlEMAIL, paramEMAIL, CommandType.Text);
        if (dsEMAIL.Tables[0].Rows.Count == 0)
        {
            strresults = "0";
        }
        else
        {
            strresults = "1";
        }
        if (strresults != "0")
        {
            // On a duplicate, the browser goes back one page and nothing is written.
            Response.Write("<script language=javascript>alert('商品编号或名称重复请更改!');history.back();</script>");
        }
        else
        {
            string strSql, strID;
            string strNews = "";

            string color = "#000000";
            string sj = rbSjYes.Checked ? "1" : "0";

            // The new ID is the highest spbh starting with the user's uid in this shop, plus one,
            // converted to varchar(10). When no rows match, it is uid followed by "10000000": uid
            // "12" gives "1210000000", and a maximum of 1210000005 gives 1210000006.
            strID = test.GetValueBySql("select spbh = convert(varchar(10),isnull(max(spbh)+1,'" + Session["uid"].ToString() + "10000000')) from spda  where  spbh like '" + Session["uid"].ToString() + "%' and dpbh = '" + Session["dpbh"].ToString() + "'", "0");
            // Spbh takes the typed product number and newid takes the derived ID. flag, the
            // creation time and the three points columns are fixed in the SQL.
            strSql = "insert into SPDA(Spbh,dpbh,Spmc,Ggxh,Jldw,Lsjg,Cpjg,HyJg1,HyJg2,HyJg3,HyJg4,HyJg5,HyJg6,Spkc,Spcc,Spkcsx,Spkcxx,pp,flag,cjr,cjsj,Memo,sj,order_by,spfl,tbPic,sptm,newid,color,qgsl,jf,ljjf,qgjf,tjsp)" +
                            " values(@Spbh,@dpbh,@Spmc,@Ggxh,@Jldw,@Lsjg,@Cpjg,@HyJg1,@HyJg2,@HyJg3,@HyJg4,@HyJg5,@HyJg6,@Spkc,@Spcc,@Spkcsx,@Spkcxx,@pp,0,@cjr,getdate(),@Memo,@sj,@order_by,@spfl,@tbPic,@sptm,@newid,@color,@qgsl,'0','0','0',@tjsp)";
            SqlParameter[] paramSpda = new SqlParameter[] { new SqlParameter("@Spbh", tbCpbh.Text),
                                                        new SqlParameter("@dpbh", Session["dpbh"].ToString()),
                                                        new SqlParameter("@Spmc", tbCpmc.Text),
                                                        new SqlParameter("@Ggxh", tbGgxh.Text),
                                                        new SqlParameter("@Jldw", ddlJlDw.SelectedValue),
                                                        new SqlParameter("@Lsjg", tbPrice.Text),
                                                        new SqlParameter("@Cpjg", tbCpjg.Text),
                                                        new SqlParameter("@HyJg1", tbPrice1.Text),
                                                        new SqlParameter("@HyJg2", tbPrice2.Text),
                                                        new SqlParameter("@HyJg3", tbPrice3.Text),
                                                        new SqlParameter("@HyJg4", tbPrice4.Text),
                                                        new SqlParameter("@HyJg5", tbPrice5.Text),
                                                        new SqlParameter("@HyJg6", tbPrice6.Text),
                                                        new SqlParameter("@Spkc", tbKc.Text),
                                                        new SqlParameter("@Spcc", ddlCk.SelectedValue),
                                                        new SqlParameter("@Spkcsx", tbKcsx.Text),
                                                        new SqlParameter("@Spkcxx", tbKcxx.Text),
                                                        new SqlParameter("@pp", tbPp.Text),
                                                        new SqlParameter("@cjr", Session["uid"].ToString()),
                                                        new SqlParameter("@Memo", tbMemo.Text),
                                                        new SqlParameter("@sj", sj),
                                                        new SqlParameter("@order_by", tbOrderBy.Text),
                                                        new SqlParameter("@spfl", tvTree.SelectedValue),
                                                        new SqlParameter("@tbPic", this.tbPic88.Value),
                                                        new SqlParameter("@sptm", 条码.Text),
                                                        new SqlParameter("@newid", strID),
                                                        new SqlParameter("@color", color),
                                                        new SqlParameter("@qgsl", 起订量.Text),
                                                        new SqlParameter("@tjsp", 推荐.Checked ? "1" : "0")};
            // The stock log goes after the insert and uses the derived ID and the initial stock
            // quantity.
            DBHelper.ExecuteProcedure(strSql, paramSpda, CommandType.Text);

            //写入库存日志
            SqlParameter[] param1 = new SqlParameter[] { new SqlParameter("@sldh", Session["dpbh"].ToString()+ tbCpbh.Text + tvTree.SelectedValue),               
                                                        new SqlParameter("@spbh", strID.ToString()),
                                                        new SqlParameter("@shsl", tbKc.Text.ToString()),                
                                                        new SqlParameter("@memo","新建"),
                                                        new SqlParameter("@jbr", Session["uid"].ToString()),   
                                                        new SqlParameter("@dpbh", Session["dpbh"].ToString())};
            DBHelper.ExecuteProcedure("kjgl_crrz", param1, CommandType.StoredProcedure);


            if (this.content1.Value != "" && this.content1.Value != null)
            {
                // Single quotes are doubled because the description is built into SQL literals
                // below.
                strNews = content1.Value.Replace("'", "''");
                if (strNews != "")
                {
                    string strSqlNews = "select * from kcgl_SPSM where spbh='" + strID + "'";
                    // The existing description is looked up by the derived ID; the "0" result
                    // taken for none means insert, and any other result means update.
                    string spbh = test.GetValueBySql(strSqlNews, "0");
                    if (spbh == "0")
                    {
                        strSql = "insert into kcgl_SPSM(spbh,spsm) values('" + strID + "','" + strNews + "')";
                        test.DbWrite(strSql);
                    }
                    else
                    {
                        strSql = "update kcgl_SPSM set spsm='" + strNews + "' where spbh='" + strID + "'";
                        test.DbWrite(strSql);
                    }
                }
            }

            string spmc;//商品名称
            spmc = tbCpmc.Text;
            // Records the generated ID and product name in the operation log before the success
            // alert reloads a blank Add.aspx.
            ResultMsg("生成商品编号：" + strID + "，商品名称：" + spmc, 1);
            Response.Write("<script language=javascript>alert('新增数据成功!');this.location.href='Add.aspx';</script>");

        }

    }

    /// <summary>
    /// Writes one operation log row for the session user. The row holds the employee name found by
    /// login ID ("未定义" if none), the local time as text, a fixed institution string, the login ID,
    /// the client IP and the message.
    /// </summary>
    public void ResultMsg(string strMsg, int flag)
    {
        //性名、操作时间、机构（网址）、登录账号、IP 地址、操作方式     
        string uid = Session["uid"].ToString();
        string xm = test.GetValueBySql("select  emp.name from melbetro.dbo.employee emp inner join melbetro.dbo.person per on emp.personId=per.Id  where emp.loginId = '" + uid + "' ", "未定义");

        // DateTime.Now.ToString() uses the server's current culture, so the stored time format
        // depends on server settings.
        string caozuoshijian = DateTime.Now.ToString();
        string jigou = " m.shop.example";
        string zhanghao = uid;

        string ipAddress = HttpContext.Current.Request.ServerVariables.Get("Remote_Addr").ToString();
        // Every log row uses this same fixed key value for czrzh.
        String skey = "CZRZ000000000000";
        string strSql = "insert into kcgl_CZRZ   (czrzh, czxm, czsj, jgmc, zhdlzh, lpdzip, czfs) values (@czrzh,@czxm,@czsj,@jgmc,@zhdlzh,@lpdzip,@czfs)";
        SqlParameter[] paramLog = new SqlParameter[] { new SqlParameter("@czrzh", skey),
                                                        new SqlParameter("@czxm", xm),
                                                        new SqlParameter("@czsj", caozuoshijian),
                                                        new SqlParameter("@jgmc", jigou),
                                                        new SqlParameter("@zhdlzh", zhanghao),
                                                        new SqlParameter("@lpdzip", ipAddress),
                                                        new SqlParameter("@czfs", strMsg)};
        DBHelper.ExecuteProcedure(strSql, paramLog, CommandType.Text);
    }

    //不知道存储量现为0
    protected void checkType()
    {

        // An empty product number only raises an alert; the method goes on, and Button1_Click does
        // not test tbCpbh.
        if (tbCpbh.Text == "")
        {
            Response.Write("<script>alert('商品编号为空!请检查.')</script>");
        }
        if (tbGgxh.Text == "")
            tbGgxh.Text = "---";
        // The early returns after a missing required field skip the defaults further down;
        // Button1_Click then stops on that same empty field, so nothing unfilled is saved.
        if (tbCpmc.Text == "")
        {
            Response.Write("<script>alert('商品名称为空!请检查.')</script>");
            return;
        }
        // Optional fields are given placeholder values, "0" for numbers and "无" for text, so the
        // insert always gets a value for them.
        if (tbPrice.Text == "")
            tbPrice.Text = "0";
        if (ddlJlDw.SelectedValue == "")
        {
            Response.Write("<script>alert('商品计量单位为空!请检查.')</script>");
            return;
        }
        if (tbCpjg.Text == "")
            tbCpjg.Text = "0";
        if (tbKc.Text == "")
            tbKc.Text = "0";
        if (ddlCk.SelectedValue == "")
        {
            Response.Write("<script>alert('商品仓库为空!请检查.')</script>");
            return;
        }
        if (tbKcsx.Text == "")
            tbKcsx.Text = "0";
        if (tbKcxx.Text == "")
            tbKcxx.Text = "0";
        if (tbPp.Text == "")
            tbPp.Text = "无";
        if (tbMemo.Text == "")
            tbMemo.Text = "无";
        if (tbOrderBy.Text == "")
            tbOrderBy.Text = "0";
        if (tvTree.SelectedValue == "")
        {
            Response.Write("<script>alert('商品类别为空!请检查.')</script>");
            return;
        }
    }
}
