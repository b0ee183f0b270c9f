/*
 * Handles an admin page for editing one product. On first load it turns away visitors with no
 * admin session, fills the unit and warehouse lists and the warehouse tree, wires the member-level
 * checkboxes, and logs the visit. The upload button saves a .jpg or .gif under a monthly folder,
 * makes resized copies and an 80-pixel thumbnail, and puts the path in two hidden fields. The save
 * button builds a SET list from the form, which includes those hidden fields, and updates the
 * CP_Comm row keyed by the "bh" query value. All database work goes through MyClient calls named
 * by string, with SQL text built inline.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Drawing;


public partial class Product_Edit : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Setup runs only on the first request, so postbacks keep the user's edits in the controls
        // instead of reloading them.
        if (!IsPostBack)
        {
            //判斷是否己有session,无则跳到登录页面
            if (Session["Admin"] == null)
            {
                // Redirect ends the response by default, so the loaders and the log entry below do
                // not run for an anonymous visitor.
                Response.Redirect("../Admin/default_default.aspx");
            }

            // The unit and warehouse lists are filled before the tree is expanded and before the
            // checkbox scripts are attached to the member-level list.
            showGg();
            showCk();
            //显示仓库
            GetAllCk(tvTree.Nodes);
            showSpXx();




            //记录操作日志
            MyClient mc = new MyClient();

            // A missing session value converts to an empty string rather than throwing.
            string czr = Convert.ToString(Session["Admin"]);

            string ip = "";
            if (Request.ServerVariables["HTTP_VIA"] != null)
                ip = Convert.ToString(Request.ServerVariables["HTTP_X_FORWARDED_FOR"]).Split(',')[0].Trim();
            else
                ip = Request.ServerVariables["REMOTE_ADDR"];
            string czmc = "进入商品修改页";
            object[] objArr2 = new object[3] { ip, czr, czmc };
            // The IP, operator and action text are sent in that order as the arguments of the
            // remote "WriteCzrz" call.
            mc.SetAdd("WriteCzrz", objArr2);
        }

    }

    //转义SQL字符串中的单引号
    private static string SqlText(string value)
    {
        // Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil
        // becomes O''Neil; null stays null and adds nothing when concatenated.
        return value == null ? null : value.Replace("'", "''");
    }

    //递归显示仓库
    public static void GetAllCk(TreeNodeCollection Nodes)
    {
        //查找指定分类的列表
        for (int i = 0; i < Nodes.Count; i++)
        {

            MyClient myclient = new MyClient();

            // Each pass looks up the child warehouses of the current node, matching the node's
            // Value against PARENTCODE among rows with qybz '1' and glbm '0'.
            string strSql = "select * from cp_Ck where qybz='1' and glbm='0' and PARENTCODE='" + SqlText(Nodes[i].Value) + "' order by uploadtime desc";

            object[] objArr2 = new object[1] { strSql };
            DataSet ds = myclient.SetObject("GetDataSet", objArr2);

            int Count = 0;
            // A null DataSet or an empty table leaves Count at 0, so the node gets no children and
            // recursion stops there.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
                Count = ds.Tables[0].Rows.Count;

            //与父类连接
            for (int r = 0; r < Count; r++)
            {
                TreeNode Ndc = new TreeNode();
                // The label is "|-" followed by two full-width spaces and the row's PARENTCODE;
                // the child's Value is BH, which the next level queries as its parent code.
                Ndc.Text = "|-" + ds.Tables[0].Rows[r]["PARENTCODE"].ToString().Insert(0, "　　");
                Ndc.Value = ds.Tables[0].Rows[r]["BH"].ToString();
                Nodes[i].ChildNodes.Add(Ndc);
            }

            //继续搜索子类
            GetAllCk(Nodes[i].ChildNodes);
        }
    }

    //会员等级勾选时切换对应价格输入
    private bool showSpXx()
    {
        MyClient myclient = new MyClient();
                
        // The product is found through cp_comm by the "id" query value, and its cp_SpXx row is
        // read only to decide whether to attach the scripts.
        string strSql = "select * from cp_SpXx where uid=(select spxx_id from cp_comm where comm_bh='" + SqlText(Request.QueryString["id"]) + "')";

        object[] objArr2 = new object[1] { strSql };
        DataSet ds = myclient.SetObject("GetDataSet", objArr2);

        if (ds != null && ds.Tables[0].Rows.Count > 0)
        {
            // Each click handler enables the matching price box and label when its checkbox is
            // ticked and disables them when it is cleared; the list needs at least six items or
            // indexing throws.
            cblHydj.Items[0].Attributes.Add("onclick","javascript:var Fun1 = event.target || event.srcElement;document.getElementById('tbPrice1').disabled = Fun1.checked==true ? false :true;");
            cblHydj.Items[0].Attributes.Add("onclick", "javascript:var Fun1 = event.target || event.srcElement;document.getElementById('lbHyJg1').disabled = Fun1.checked==true ? false :true;");            

            cblHydj.Items[1].Attributes.Add("onclick", "javascript:var Fun1 = event.target || event.srcElement;document.getElementById('tbPrice2').disabled = Fun1.checked==true ? false :true;");
            cblHydj.Items[1].Attributes.Add("onclick", "javascript:var Fun1 = event.target || event.srcElement;document.getElementById('lbHyJg2').disabled = Fun1.checked==true ? false :true;");            
            
            cblHydj.Items[2].Attributes.Add("onclick", "javascript:var Fun1 = event.target || event.srcElement;document.getElementById('tbPrice3').disabled = Fun1.checked==true ? false :true;");
            cblHydj.Items[2].Attributes.Add("onclick", "javascript:var Fun1 = event.target || event.srcElement;document.getElementById('lbHyJg3').disabled = Fun1.checked==true ? false :true;");
         
            cblHydj.Items[3].Attributes.Add("onclick", "javascript:var Fun1 = event.target || event.srcElement;document.getElementById('tbPrice4').disabled = Fun1.checked==true ? false :true;");
            cblHydj.Items[3].Attributes.Add("onclick", "javascript:var Fun1 = event.target || event.srcElement;document.getElementById('lbHyJg4').disabled = Fun1.checked==true ? false :true;");
            
            cblHydj.Items[4].Attributes.Add("onclick", "javascript:var Fun1 = event.target || event.srcElement;document.getElementById('tbPrice5').disabled = Fun1.checked==true ? false :true;");
            cblHydj.Items[4].Attributes.Add("onclick", "javascript:var Fun1 = event.target || event.srcElement;document.getElementById('lbHyJg5').disabled = Fun1.checked==true ? false :true;");

            cblHydj.Items[5].Attributes.Add("onclick", "javascript:var Fun1 = event.target || event.srcElement;document.getElementById('tbPrice6').disabled = Fun1.checked==true ? false :true;");
            cblHydj.Items[5].Attributes.Add("onclick", "javascript:var Fun1 = event.target || event.srcElement;document.getElementById('lbHyJg6').disabled = Fun1.checked==true ? false :true;");

        }

        // Returns true whether or not a row was found.
        return true;
    }
       

    //计量单位下拉选择
    private bool showGg()
    {
        MyClient myclient = new MyClient();

        // Rows whose uid equals the "id" query value sort first, then by id length and id, so the
        // first list item is preselected.
        string strSql = "select * from bravero_class where fid='5' order by case when uid='" + SqlText(Request.QueryString["id"]) + "' THEN '0' ELSE '1' END,len(id),id";

        object[] objArr2 = new object[1] { strSql };
        DataSet ds = myclient.SetObject("GetDataSet", objArr2);

        if (ds != null && ds.Tables[0].Rows.Count > 0)
        {
            // The first row is added without indentation.
            ddlJlDw.Items.Add(new ListItem(ds.Tables[0].Rows[0]["name"].ToString(), ds.Tables[0].Rows[0]["uid"].ToString()));

            for (int i = 1; i < ds.Tables[0].Rows.Count; i++)
            {
                // Later rows are indented when the text of their "len" column is longer than three
                // characters: "12" stays flush, "1234" gets two full-width spaces.
                if (ds.Tables[0].Rows[i]["len"].ToString().Length <= 3)
                {
                    ddlJlDw.Items.Add(new ListItem(ds.Tables[0].Rows[i]["name"].ToString(), ds.Tables[0].Rows[i]["uid"].ToString()));
                }
                else
                {
                    ddlJlDw.Items.Add(new ListItem("　　" + ds.Tables[0].Rows[i]["name"].ToString(), ds.Tables[0].Rows[i]["uid"].ToString()));
                }

            }
        }

        return true;
    }


    //绑定仓库
    public void showCk()
    {
        MyClient myclient = new MyClient();
                
        // Only CP_Ck rows with uid '1' are offered; if none come back, the list is left untouched.
        string strSql = "select * from CP_Ck where uid='1'";
                
        object[] objArr2 = new object[1] { strSql };
        DataSet ds = myclient.SetObject("GetDataSet", objArr2);

        if (ds != null && ds.Tables[0].Rows.Count > 0)
        {
            ddlCk.DataSource = ds;
            ddlCk.DataTextField = "MC";
            ddlCk.DataValueField = "BH";
            ddlCk.DataBind();
        }

    }

    //上传图片
    protected void Button2_Click(object sender, EventArgs e)
    {
        DateTime dt = DateTime.Now;
        // The folder is "Photo/" plus the year, a dash and the unpadded month number, relative to
        // this page.
        String fileRoot = "Photo/" + dt.Year.ToString() + "-" + dt.Month.ToString();

        String dirPath = Server.MapPath(fileRoot);
        if (!Directory.Exists(dirPath))
        {
            Directory.CreateDirectory(dirPath);
        }

        System.IO.FileInfo file = new System.IO.FileInfo(FileUpload1.PostedFile.FileName);
        // The stored name is "_" plus the current file-time ticks plus the original extension.
        String newFilePart = "_" + DateTime.Now.ToFileTime().ToString();

        String filePath = fileRoot + "/" + newFilePart + file.Extension;
        String filePath2 = Server.MapPath(filePath);
        int k = 0;

        String des = filePath;
        try
        {
            string fileExtension = file.Extension.ToLower();

            // The extension check is case-insensitive, so ".JPG" is accepted; any other type
            // throws into the catch below.
            if (fileExtension == ".jpg" || fileExtension == ".gif")
            {
                FileUpload1.PostedFile.SaveAs(filePath2);
            }
            else
            {
                k = 1;
                throw new Exception("不支持上传【" + fileExtension.Substring(1) + "】类的文件");
            }
        }
        catch (Exception ex)
        {
            // Any failure, the type rejection or SaveAs, shows the failure text, clears both
            // hidden picture fields and stops before any resizing.
            lbReturn.Text = "上传图片失败" + (k == 1 ? "" : "") + ".";
            this.tbPic.Value = "";
            this.tbPic88.Value = "";
            return;
        }
        MyPubFun myFun = new MyPubFun();
        System.Drawing.Image maxImg;
        System.Drawing.Image iSource = System.Drawing.Image.FromFile(filePath2);

        Random ran = new Random();
        int RandKey = ran.Next(100, 5000000);
        // The copies are named by the session user's display name plus a random number from 100 to
        // 4,999,999.
        string newimgName = Convert.ToString(Session["UserTrueName"]) + RandKey.ToString();
        string fileurl2 = Server.MapPath("/Images/SpPhoto/") + newimgName + "_min.jpg";
        string fileurl1 = Server.MapPath("/Images/SpPhoto/") + newimgName + ".jpg";
        DateTime now = DateTime.Now;
        String fileRoot2 = "SpPhoto/" + now.Year.ToString() + "-" + now.Month.ToString();
        String dirPath2 = Server.MapPath(fileRoot2);
        if (!Directory.Exists(dirPath2))
        {
            Directory.CreateDirectory(dirPath2);
        }

        // Two resized copies are requested from the saved upload, one with 80 and one with 300 as
        // the size argument.
        myFun.zoomImgToArea(Server.MapPath(filePath), "", "", "", dirPath2 + "/" + newimgName + ".jpg", 80, 0, 0, 0, fileurl2);
        myFun.zoomImgToArea(Server.MapPath(filePath), "", "", "", dirPath2 + "/" + newimgName + ".jpg", 300, 0, 0, 0, fileurl1);

        // The longer side becomes 80 pixels and the other scales with it, e.g. 400×200 gives 80×40
        // and 200×400 gives 40×80.
        if (iSource.Width > iSource.Height)
        {
            maxImg = iSource.GetThumbnailImage(80, iSource.Height * 80 / iSource.Width, null, new IntPtr());
        }
        else
        {
            maxImg = iSource.GetThumbnailImage(iSource.Width * 80 / iSource.Height, 80, null, new IntPtr());
        }

        // For any width but 80, the uploaded file is replaced by the thumbnail and a copy goes to
        // /SP_PHOTO/ as "S_" plus the random number.
        if (iSource.Width != 80)
        {
            String smallFilePath = Server.MapPath("/SP_PHOTO/") + "S_" + RandKey.ToString();
            // Disposing the source first releases the lock Image.FromFile holds on the file, so
            // the delete and overwrite can succeed.
            iSource.Dispose();
            File.Delete(filePath2);
            maxImg.Save(filePath2);
            maxImg.Save(smallFilePath);
        }
        else
        {
            iSource.Save(filePath2);
        }
        string u = ResolveClientUrl(fileRoot + "/" + newFilePart + file.Extension);
        PicShow.ImageUrl = u;
        // tbPic holds the page-relative path and tbPic88 the client URL; CheckProduct saves both
        // or neither.
        this.tbPic.Value = fileRoot + "/" + newFilePart + file.Extension;
        this.tbPic88.Value = u;
    }
    //保存商品
    protected void Button1_Click(object sender, EventArgs e)
    {

        // Empty member-price labels are defaulted to "0" before being handed to productMain.
        String lbHyJg1Value = String.IsNullOrEmpty(this.lbHyJg1.Text) ? "0" : this.lbHyJg1.Text;
        String lbHyJg2Value = String.IsNullOrEmpty(this.lbHyJg2.Text) ? "0" : this.lbHyJg2.Text;
        String lbHyJg3Value = String.IsNullOrEmpty(this.lbHyJg3.Text) ? "0" : this.lbHyJg3.Text;
        String lbHyJg4Value = String.IsNullOrEmpty(this.lbHyJg4.Text) ? "0" : this.lbHyJg4.Text;
        String lbHyJg5Value = String.IsNullOrEmpty(this.lbHyJg5.Text) ? "0" : this.lbHyJg5.Text;
        String lbHyJg6Value = String.IsNullOrEmpty(this.lbHyJg6.Text) ? "0" : this.lbHyJg6.Text;
              

        productMain(lbHyJg1Value, lbHyJg2Value, lbHyJg3Value, lbHyJg4Value, lbHyJg5Value, lbHyJg6Value);
    }

    private void productMain(string lbHyJg1Value, string lbHyJg2Value, string lbHyJg3Value, string lbHyJg4Value, string lbHyJg5Value, string lbHyJg6Value)
    {
        
        // The SET list from CheckProduct ends with a comma, and this "uid=uid" is appended after
        // it to close the list with a no-op assignment.
        string sqlIn = "uid=uid";

        bool rt = CheckProduct(ref sqlIn);

        // Nothing is written when CheckProduct returns false.
        if (!rt) { return; }

        MyClient myclient = new MyClient();        

        // The row to update is keyed by the "bh" query value, the product number as it was before
        // editing.
        string sqlComm = "Update [CP_Comm] set "+ sqlIn +" where comm_Num='" + SqlText(Request.QueryString["bh"]) + "'";
        

        object[] objArr2 = new object[1] { sqlComm.Replace("uid=uid,", "") }; //执行表查询语句
        myclient.SetExe("ExcuteSql", objArr2);

        // Returns to the list only after the update call.
        Response.Redirect("Default.aspx");
    }

    //组装商品修改语句
    private bool CheckProduct(ref string strSql)
    {                
        string sqlIn = "";
        sqlIn += "comm_num='" + SqlText(tbCpbh.Text.Trim()) + "',";
        sqlIn += "comm_name='" + SqlText(tbCpmc.Text.Trim()) + "',";
        sqlIn += "comm_unit='" + SqlText(ddlJlDw.SelectedValue) + "',";
        sqlIn += "comm_basicprice='" + Convert.ToDouble(tbPrice.Text) + "',";
        sqlIn += "comm_taxprice='" + Convert.ToDouble(tbCpjg.Text) + "',";
        //会员价组装
        sqlIn += "comm_vipprice='" + SqlText((cblHydj.Items[0].Selected==true)?lbHyJg1.Text:"0");
        sqlIn += "|" + SqlText((cblHydj.Items[1].Selected == true) ? lbHyJg2.Text : "0");
        sqlIn += "|" + SqlText((cblHydj.Items[2].Selected == true) ? lbHyJg3.Text : "0");
        sqlIn += "|" + SqlText((cblHydj.Items[3].Selected == true) ? lbHyJg4.Text : "0");
        sqlIn += "|" + SqlText((cblHydj.Items[4].Selected == true) ? lbHyJg5.Text : "0");
        sqlIn += "|" + SqlText((cblHydj.Items[5].Selected == true) ? lbHyJg6.Text : "0") + "',";
        // The same six checkboxes also become a flag string such as "101000".
        sqlIn += "hydj='" + ((cblHydj.Items[0].Selected == true) ? "1" : "0");
        sqlIn += "" + ((cblHydj.Items[1].Selected == true) ? "1" : "0");
        sqlIn += "" + ((cblHydj.Items[2].Selected == true) ? "1" : "0");
        sqlIn += "" + ((cblHydj.Items[3].Selected == true) ? "1" : "0");
        sqlIn += "" + ((cblHydj.Items[4].Selected == true) ? "1" : "0");
        sqlIn += "" + ((cblHydj.Items[5].Selected == true) ? "1" : "0") + "',";
        //会员价组装----End
        sqlIn += "comm_qgsl='" + SqlText(限购数量.Text) + "',";
        sqlIn += "comm_qdl='" + Convert.ToInt32(起订量.Text) + "',";
        sqlIn += "comm_zxsl='" + Convert.ToInt32(tbKcsx.Text) + "',";
        sqlIn += "comm_zdsl='" + Convert.ToInt32(tbKcxx.Text) + "',";

        // Empty stock is set to "0" before the three conversions below use it.
        if (tbKc.Text == "") tbKc.Text = "0";

        sqlIn += "ck_id='" + SqlText(ddlCk.SelectedValue) + "',";
        sqlIn += "comm_rkinv='" + Convert.ToInt32(tbKc.Text) + "',";
        // comm_sxbz is 1 when stock is below tbKcsx and comm_xxbz is 1 when it is below tbKcxx,
        // e.g. stock 5, 10 and 3 give 1 and 0.
        sqlIn += "comm_sxbz='" + (Convert.ToInt32(tbKc.Text) < Convert.ToInt32(tbKcsx.Text) ? 1 : 0) + "',";
        sqlIn += "comm_xxbz='" + (Convert.ToInt32(tbKc.Text) < Convert.ToInt32(tbKcxx.Text) ? 1 : 0) + "',";
        sqlIn += "model='" + SqlText(tbGgxh.Text.Trim()) + "',";
        sqlIn += "comm_brand='" + SqlText(tbPp.Text.Trim()) + "',";
        sqlIn += "bravero_cobh='" + SqlText(hdCommBh.Value.Trim()) + "',";
        sqlIn += "comm_size='" + SqlText(tbCo.Text.Trim()) + "',";
        // Three flags are written in order, recommended, promotion and new, e.g. "101".
        sqlIn += "comm_status='" + ((推荐.Checked == true) ? "1" : "0") + ((促销.Checked == true) ? "1" : "0") + ((新品.Checked == true) ? "1" : "0") + "',";

        // Unless both hidden fields hold a value, both picture columns are cleared.
        if (tbPic.Value != "" && tbPic88.Value != "")
        {
            sqlIn += "comm_pic='" + SqlText(tbPic.Value) + "',";
            sqlIn += "comm_pic88='" + SqlText(tbPic88.Value) + "',";
        }
        else
        {
            sqlIn += "comm_pic='',";
            sqlIn += "comm_pic88='',";
        }

        sqlIn += "comm_memo='" + SqlText(tbMemo.Text.Trim()) + "',";
        sqlIn += "comm_point='" + SqlText(积分.Text) + "',";
        sqlIn += "comm_totalpoint='" + SqlText(累计积分.Text) + "',";
        sqlIn += "comm_orderby='" + SqlText(tbOrderBy.Text.Trim()) + "',";
        sqlIn += "cp_barcode='" + SqlText(条码.Text.Trim()) + "',";   
        
        //是否修改了编号
        if (Request.QueryString["bh"].ToString() != tbCpbh.Text.Trim())
        {
            /*商品流水账*/
            string strCommStock = "";

            strCommStock = "Update [CK_Stock] set ";
            strCommStock += "comm_bh='" + SqlText(tbCpbh.Text.Trim()) + "' where comm_bh='" + SqlText(Request.QueryString["bh"].ToString()) + "'";
            MyClient myclient = new MyClient();
            object[] objArr = new object[1] { strCommStock }; //执行表查询语句
            myclient.SetExe("ExcuteSql", objArr);
        }

        // The fragments go in front of the caller's text, so the trailing comma is followed by
        // "uid=uid".
        strSql = sqlIn + strSql;
        return true;
    }

    
}
