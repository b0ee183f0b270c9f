/*
 * Lets a user find a supplier's stock rows and pick them for a supplier return, either one at a
 * time for a popup's opener or several at once into 供应商退货表. key_prod fills GvData through the
 * PageNavigator2 control, using either a keyword query or a tree filter. tbKey.Text serves as both
 * the search keyword and the 凭单编号 voucher number. hdCo holds the supplier number, and
 * LinkButton2.CommandArgument acts as a one-shot flag that picks the keyword branch. Every handler
 * reads grid values by fixed cell index, so column order in the markup must stay in step with
 * those indexes.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_GetSellCommTh : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // On the first request only, the grid is bound through key_prod. Later postbacks keep the
        // grid from view state unless a handler rebinds it.
        if (!IsPostBack)
        {
            ClearData();
            key_prod();
        }
    }
   
    #region 商品树操作
    //选择商品树节点
    protected void tvTree_SelectedNodeChanged(object sender, EventArgs e)
    {
        // A value of " " stands for the "all products" node. For any other node, GetCount counts
        // products whose parent is the selected value, and zero means the node is a leaf category.
        if (tvTree.SelectedValue != " ")
        {
            string strWhere = " parent='" + SqlText(tvTree.SelectedValue) + "'";
            int int1= DbHelp.GetCount("商品信息", strWhere);
            if (int1 == 0)
            {
                //搜索是选择的树
                tbKey.Text = tvTree.SelectedValue;
                // "1" makes key_prod take the keyword branch, with the category value in tbKey as
                // the keyword. key_prod clears the flag again after the search.
                LinkButton2.CommandArgument = "1";
                key_prod();
                #region           
                lbChck.Text = "显示“所有商品”的全部信息。";
                #endregion
            }
            else
            {
                //选择的是大类
                lbChck.Text = "您选择的是“商品大类”,请选择某个“商品类别”。";
            }
        }
        else 
        {
            //选择显示“所有商品”
            tbKey.Text = "";
            // An empty flag sends key_prod down the tree branch, and a blank tree value adds no
            // parent filter, so every row for the supplier is listed.
            LinkButton2.CommandArgument = "";
            key_prod();
            #region           
            lbChck.Text = "显示“所有商品”的全部信息。";
            #endregion
        }
    }


    #endregion

    #region 选择商品
    //选择商品
    protected void ibSetProd_Click(object sender, ImageClickEventArgs e)
    {
        ImageButton ibtn = (ImageButton)sender;
        string id = ibtn.CommandArgument;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            // Scans only the rows on the current grid page and stops at the first row whose cell
            // 11 equals the button's argument.
            if (id == GvData.Rows[i].Cells[11].Text)
            {
                string strProdNo = GvData.Rows[i].Cells[12].Text.Trim();
                string strProdCname = GvData.Rows[i].Cells[13].Text.Trim();
                string strProdName = DbHelp.GetOneData("规格型号", "商品信息", "商品编号='" + SqlText(strProdNo) + "'");
                string strUnit =DbHelp.GetOneData("计量单位","商品信息","商品编号='"+SqlText(strProdNo)+"'");
                string cbzj = GvData.Rows[i].Cells[10].Text.Trim();
                string strckcode = GvData.Rows[i].Cells[9].Text.Trim();
                string strck = GvData.Rows[i].Cells[6].Text.Trim();
                decimal decKc = Convert.ToDecimal(DbHelp.GetOneData("库存数", "仓库库存数", "商品编号='" + SqlText(strProdNo) + "' AND 仓库编号='" + SqlText(strckcode) + "'"));
                string sBh = DbHelp.GetOneData("可退数", "销售单", "商品编号='" + SqlText(strProdNo) + "' AND 仓库编号='" + SqlText(strckcode) + "' and 凭单编号='"+SqlText(tbKey.Text)+"'");
                // A missing 可退数 row comes back as an empty string and is treated as 0. Without
                // this, Convert.ToDecimal would throw.
                decimal decBh = sBh == "" ? 0 : Convert.ToDecimal(sBh);
                if (strck == " ")
                {
                    strck = "";
                }
                // Builds one string of label:value pairs joined by semicolons in a fixed order,
                // for example "...;库存数:5;成本价格:3.20;可退数:0".
                Session["ThData"] = "请款单编号:"+tbKey.Text.ToString()+";供应商编号:" + hdCo.Value.Trim() +
                    ";商品编号:" + strProdNo + ";商品名称:" + strProdCname + ";规格型号:" + strProdName +
                    ";单位:" + strUnit + ";仓库:" + strck + ";仓库编号:" + strckcode + ";库存数:" + decKc +
                    ";成本价格:" + cbzj +";可退数:"+decBh+ "";
                break;
            }
        }
        // Sent in the postback response, this script calls the opener window's test function and
        // then closes the popup.
        Response.Write("<script language='javascript'>opener.test(); window.close();</script>");
    }
    #endregion

    #region 查询
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        key_prod();
    }
    protected void key_prod()
    {
        string strTree1 = "";
        // The keyword is escaped only for quotes. Any % or _ typed by the user therefore still
        // acts as a LIKE wildcard in the substring matches below.
        string menu = SqlText(tbKey.Text.Trim());
        string id = LinkButton2.CommandArgument;
        if ((tvTree.SelectedValue != " ") && (tvTree.SelectedValue != null))
        {
            strTree1 = " AND 商品信息.parent='" + SqlText(tvTree.SelectedValue) + "'";
        }
        // A non-empty flag selects the keyword search. An empty flag selects the tree filter.
        if (id != "")
        {
            #region 模糊查询
            // Joins stock, warehouse and product rows for the current supplier. The keyword must
            // equal 商品编号, 助拼码 or e_mail exactly, or appear as a substring in any of the other
            // listed columns.
            string strSql = "SELECT 仓库信息.仓库名称 AS 仓库, 仓库库存数.库存数, 商品信息.*" +
            " FROM 仓库库存数, 仓库信息, 商品信息" +
            " WHERE 仓库库存数.商品编号 = 商品信息.商品编号 and 仓库库存数.仓库编号=仓库信息.仓库编号" +
            " AND 仓库库存数.供应商编号 ='" + SqlText(hdCo.Value.Trim()) + "'" +
            " AND (商品信息.商品编号='" + menu + "' or 商品信息.助拼码='" + menu + "' or 商品信息.e_mail='" + menu + "' or 商品信息.商品名称 like '%" + menu + "%' or 商品信息.规格型号 like '%" + menu + "%' or 商品信息.生产厂家 like '%" + menu + "%' or 商品信息.产地 like '%" + menu + "%' or 商品信息.简码 like '%" + menu + "%' or 商品信息.大类 like '%" + menu + "%' or 商品信息.小类 like '%" + menu + "%' or 商品信息.仓库 like '%" + menu + "%')";
            PageNavigator2 MyPage = (PageNavigator2)LoadControl("~/Ascx/PageNavigator2.ascx");
            MyPage.PageDataBase("供应商请款表", GvData, 20, 4, strSql, "供应商编号", hdCo.Value.Trim());
            // Clearing the flag means the next call takes the tree branch unless something sets
            // the flag again.
            LinkButton2.CommandArgument = "";
            #endregion
        }
        else
        {
            #region 更加树查询
            PageNavigator2 MyPage = (PageNavigator2)LoadControl("~/Ascx/PageNavigator2.ascx");
            // Only the filter fragment is passed here: empty, or " AND 商品信息.parent=...". The
            // keyword branch passes a full SELECT instead.
            MyPage.PageDataBase("供应商请款表", GvData, 20, 4, strTree1, "供应商编号", hdCo.Value.Trim());
            #endregion
        }
    }
    #endregion

    #region GridView操作
protected void GvData_RowCreated(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // SelectedIndex is overwritten as each data row is created, so once binding ends the
            // last data row on the page is the selected one.
            this.GvData.SelectedIndex = e.Row.RowIndex;
        }
    }
    protected void GvData_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if ((e.Row.RowType == DataControlRowType.DataRow))
        {
            // Reformats cell 5 to two decimals, so "12.5" becomes "12.50". Text that is not a
            // number throws here.
            e.Row.Cells[5].Text = Convert.ToDecimal(e.Row.Cells[5].Text).ToString("0.00");
        }
        // Alternating data rows carry the Alternate state, so they skip this block and get no
        // hover handlers.
        if (e.Row.RowState == DataControlRowState.Normal)
        {
            e.Row.Attributes.Add("onmouseout", "if(this.rowIndex %2 ==0){this.style.backgroundColor='#ECF9FC';}else{this.style.backgroundColor='#FFFFFF';this.rowIndex=undefined;}");
            e.Row.Attributes.Add("onmouseover", "if(this.rowIndex %2 ==0){this.style.backgroundColor='#D6F1F8';}else{this.style.backgroundColor='#D6F1F8';this.rowIndex=undefined;}");
        }
    }
    protected void LinkCommand_Command(object sender, CommandEventArgs e)
    {
        // The command argument must be an integer page index, or Convert.ToInt32 throws.
        GvData.PageIndex = Convert.ToInt32(e.CommandArgument);
    }
    protected void GvData_DataBound(object sender, EventArgs e)
    {
        // The error label is shown only when the current page has no rows.
        if (GvData.Rows.Count == 0)
        {
            lbError.Visible = true;
        }
        else
        {
            lbError.Visible = false;
        }
    }
    protected void GvData_Sorting(object sender, GridViewSortEventArgs e)
    {
    }
    #endregion

    #region 清空
    //清空
    protected void ClearData()
    {
    }
    #endregion

    #region 选择多个商品        
    protected void Button4_Click(object sender, EventArgs e)
    {
        string existingName = DbHelp.GetOneData("name", "供应商退货表", "供应商编号='" + SqlText(hdCo.Value.Trim()) + "' and 凭单编号='" + SqlText(tbKey.Text) + "'");
        // A non-empty name means a return record already exists for this supplier and voucher. In
        // that case nothing is inserted and discg is shown.
        if (existingName == "")
        {
            string strCoName = DbHelp.GetOneData("供应商名称", "供应商信息", "供应商编号='" + SqlText(hdCo.Value.Trim()) + "'");
            string strFzr = DbHelp.GetOneData("负责人", "供应商信息", "供应商编号='" + SqlText(hdCo.Value.Trim()) + "'");
          
            for (int i = 0; i < GvData.Rows.Count; i++)
            {
                GridViewRow gr = GvData.Rows[i];
                CheckBox myAlertCheckBoxs = (CheckBox)gr.Cells[0].FindControl("chkSelect");
                if (myAlertCheckBoxs.Checked == true)
                {
                    string strProdNo = GvData.Rows[i].Cells[12].Text.Trim();
                    string strProdCname = GvData.Rows[i].Cells[13].Text.Trim();
                    string strProdName = DbHelp.GetOneData("规格型号", "商品信息", "商品编号='" + SqlText(strProdNo) + "'");
                    string strUnit = DbHelp.GetOneData("计量单位", "商品信息", "商品编号='" + SqlText(strProdNo) + "'");

                    string strck = GvData.Rows[i].Cells[6].Text.Trim();
                    string strCode = GvData.Rows[i].Cells[9].Text.Trim();
                    string strCbj = GvData.Rows[i].Cells[10].Text.Trim();

                    string sKc = DbHelp.GetOneData("库存数", "仓库库存数", "商品编号='" + SqlText(strProdNo) + "' AND 仓库编号='" + SqlText(strCode) + "'");
                    string sBh = DbHelp.GetOneData("可退数", "销售单", "商品编号='" + SqlText(strProdNo) + "' AND 仓库编号='" + SqlText(strCode) + "' and 凭单编号='" + SqlText(tbKey.Text) + "'");
                    decimal decBh = sBh == "" ? 0 : Convert.ToDecimal(sBh);

                    if (strck == " ")
                    {
                        strck = "";
                    }
                    // An empty stock lookup becomes "0" so the insert can convert it to a number.
                    if (sKc == "")
                    {
                        sKc = "0";
                    }
                    string sc = DbHelp.GetOneData("退货数", "供应商退货表", "商品编号='" + SqlText(strProdNo) + "' AND 仓库编号='" + SqlText(strCode) + "' AND 凭单编号='" + SqlText(tbKey.Text) + "'");
                    // The insert runs only when no row exists yet for this product, warehouse and
                    // voucher, so submitting twice does not duplicate lines.
                    if (sc == "")
                    {
                        // Each line starts with 退货数 set to 0. Stock, cost and 可退数 are written as
                        // unquoted numbers, and the cost cell text must parse as a decimal.
                        string insertSql = "insert into 供应商退货表(商品编号,商品名称,规格型号,单位,仓库,仓库编号,库存数,成本价,可退数,退货数,凭单编号)"
                            + "values('" + SqlText(strProdNo) + "','" + SqlText(strProdCname) + "','" + SqlText(strProdName) + "','" + SqlText(strUnit) + "','" + SqlText(strck) + "','" + SqlText(strCode) + "'," + Convert.ToDecimal(sKc) + "," +
                            Convert.ToDecimal(strCbj) + ","+decBh+",0 ,'" + SqlText(tbKey.Text) + "')";
                        DbHelp.RunSql(insertSql);
                    }
                }
            }
            // The count checks the voucher only, not the supplier. It is non-zero if any lines
            // exist, whether inserted now or earlier.
            if (DbHelp.GetCount("供应商退货表", "凭单编号='" + SqlText(tbKey.Text) + "'") != 0)
            {
                // Stamps the header fields on every line of this voucher and supplier, sets stas
                // to 制单, and records the user and time. Session["UserName"] must be set or
                // ToString throws.
                string updateSql = "update 供应商退货表 set 供应商编号='" + SqlText(hdCo.Value.Trim()) + "',name='" + SqlText(strFzr) + "',供应商名称='" + SqlText(strCoName) + "'" +
                    ",stas='制单',制单人='" + SqlText(Session["UserName"].ToString()) + "',制单时间='" + DbHelp.GetDate() + "' where 凭单编号='" + SqlText(tbKey.Text) + "' and 供应商编号='" + SqlText(hdCo.Value.Trim()) + "'";
                DbHelp.RunSql(updateSql);
                mothed();
                if (CheckBox1.Checked == true)
                {
                    Response.Write("<script language=javascript>;window.location ='SetGetSellTh.aspx';</script>");
                }
                else
                {
                    // The supplier number is URL-encoded for the query string, then
                    // JavaScript-string encoded so it stays valid inside the quoted script
                    // literal.
                    Response.Write("<script language=javascript>;window.location ='GetSellCommTh.aspx?coname=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(hdCo.Value.Trim())) + "';</script>");
                }
            }
            else
            {
                discg.Visible = true;
            }
        }
        else 
        {
            discg.Visible = true; 
        }
    }
    #endregion
    /// <summary>
    /// Copies the sender's checked state to every row's chkSelect on the current page, acting as
    /// select-all or clear-all.
    /// </summary>
    protected void chkSelect_CheckedChanged(object sender, EventArgs e)
    {
        CheckBox ckall = (CheckBox)sender;
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            GridViewRow gr = GvData.Rows[i];
            CheckBox myAlertCheckBoxs = (CheckBox)gr.Cells[0].FindControl("chkSelect");
            if (ckall.Checked)
            {
                myAlertCheckBoxs.Checked = true;
            }
            else
            {
                myAlertCheckBoxs.Checked = false;
            }
        }
    }
    #region 用于判断是否能否修改删除
    #region 能否删除
    /// <summary>
    /// 能否删除，需要判断的字段：已申请付款，已审核，已生成付款单，已付款
    /// </summary>
    protected bool CanDel()
    {
        // The flags are checked in a fixed order, and the first true one sets the message and
        // skips the rest. Each lookup must return text that Convert.ToBoolean accepts, such as
        // "True" or "False".
        bool b = true;
        bool stas_申请 = Convert.ToBoolean(DbHelp.GetOneData("已申请付款", "供应商请款表", "凭单编号 = '" + SqlText(tbKey.Text) + "'"));
        if (stas_申请)
        {
            b = false;
            lbCk.Text = "本凭单已经申请付款,不能删除！";
        }
        else
        {
            bool stas_审核 = Convert.ToBoolean(DbHelp.GetOneData("已审核", "供应商请款表", "凭单编号 = '" + SqlText(tbKey.Text) + "'"));
            if (stas_审核)
            {
                b = false;
                lbCk.Text = "本凭单已经审核,不能删除！";
            }
            else
            {
                bool stas_生成 = Convert.ToBoolean(DbHelp.GetOneData("已生成付款单", "供应商请款表", "凭单编号 = '" + SqlText(tbKey.Text) + "'"));
                if (stas_生成)
                {
                    b = false;
                    lbCk.Text = "本凭单已经生成付款单,不能删除！";
                }
                else
                {
                    bool stas_付款 = Convert.ToBoolean(DbHelp.GetOneData("已付款", "供应商请款表", "凭单编号 = '" + SqlText(tbKey.Text) + "'"));
                    if (stas_付款)
                    {
                        b = false;
                        lbCk.Text = "本凭单已经付款,不能删除！";
                    }
                }
            }
        }
        // This update runs whether or not deletion is allowed.
        string str = "update 供应商请款表 set cotype='退款' where 凭单编号 = '"+SqlText(tbKey.Text)+"'";
        DbHelp.RunSql(str);
        return b;
    }
    #endregion
    #endregion
    protected void mothed()
    {
        // Unchecks every selected row on the current page after the lines have been saved.
        for (int i = 0; i < GvData.Rows.Count; i++)
        {
            GridViewRow gr = GvData.Rows[i];
            CheckBox myAlertCheckBoxs = (CheckBox)gr.Cells[0].FindControl("chkSelect");
            if (myAlertCheckBoxs.Checked == true)
            {
                myAlertCheckBoxs.Checked = false;
            }
        }
    }
    //转义SQL字符串中的单引号
    private static string SqlText(string s)
    {
        // Doubles each single quote so that "a'b" becomes "a''b" inside a quoted SQL literal. Null
        // becomes an empty string.
        return s == null ? "" : s.Replace("'", "''");
    }
}
