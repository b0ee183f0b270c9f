/*
 * Maintains one 顺丰 row per province in 单价_配送方式, holding the first weight, the additional weight
 * and their fees, through a list box and an edit form. Each button handler writes to the table
 * through Method.ExecSql and then calls 列表 to rebuild the list. 列表 in turn reloads the form fields
 * for the selected province. Text values pass through SqlText and numeric fields through SqlNumber
 * before they are joined into SQL strings. Client scripts attached on the first request guard the
 * buttons and turn a list double-click into the Button2 postback.
 */
using System;
using System.Data;
using System.Globalization;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class Shop_YunFei_Sf : System.Web.UI.Page
{

    #region 页面事件
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            省份.Attributes["onchange"] = "if(省份.value!='' && 省份.value!='省份') 回车1_onclick()";
            Button1.Attributes["onclick"] = "if(省份.value=='' || 省份.value=='省份') { alert('请选择省份'); 省份.focus(); } else  __doPostBack('Button1','')";
            Button5.Attributes["onclick"] = "this.style.display='none'; WaitOpen('正在处理,请等候.....'); __doPostBack('Button5','')";
            Button6.Attributes["onclick"] = "this.style.display='none'; WaitOpen('正在处理,请等候.....'); return confirm('继续操作?')";
            // Double-clicking the list posts back as Button2, so the delete runs in Button2_Click
            // against the province selected in lbSF.
            lbSF.Attributes["ondblclick"] = "if(confirm('即将删除记录，继续吗?')) __doPostBack('Button2','')";
            // Saving is stopped in the browser when no province is selected, because Button4_Click
            // updates by lbSF.SelectedValue.
            Button4.Attributes["onclick"] = "if(lbSF.value=='') { alert('请先选择一个省份'); return false }";

            列表();
        }
    }
    protected void 列表() {
        // IfNull turns a missing 顺丰 row into 0 for both weights, so provinces with no row are
        // grouped with rows whose weights are both zero.
        DataTable Dt1 = Method.GetTable("select Name,IfNull((select 首重 from 单价_配送方式 where 省份=系统_Address.name and 类型='顺丰'),0) as 首重,IfNull((select 续重 from 单价_配送方式 where 省份=系统_Address.name and 类型='顺丰'),0) as 续重 from 系统_Address where 类型='省' order by id");
        lbSF.Items.Clear();
        foreach (DataRow dr in Dt1.Select("首重=0 and 续重=0")) {
            lbSF.Items.Add(dr[0].ToString());
        }
        // The separator divides unset provinces from set ones. Set items show their weights in the
        // text but keep the bare province name as the value, which the handlers use as 省份.
        lbSF.Items.Add(new ListItem("======    有设置的省份    ======", " "));
        foreach (DataRow dr in Dt1.Select("首重<>0 or 续重<>0")) {
            // Each weight is followed by element [5] of the Method.MyConnect result as a suffix.
            lbSF.Items.Add(new ListItem(dr[0].ToString() + " (" + dr["首重"] + Method.MyConnect("#NFGET#Shop")[5] + ", " + dr["续重"] + Method.MyConnect("#NFGET#Shop")[5] + ")", dr[0].ToString()));
        }
        // Called directly so the form fields follow whatever is still selected after the list is
        // rebuilt.
        lbSF_SelectedIndexChanged(new object(), new EventArgs());
    }
    #endregion

    #region 单个添加
    protected void Button1_Click(object sender, EventArgs e)
    {
        if ((省份.SelectedValue != "") && (省份.SelectedValue != "省份"))
        {
            // A province that already has a record is reset to zeros instead of
            // inserted twice.
            if (Method.GetTable("select 省份 from 单价_配送方式 where 类型='顺丰' and 省份='" + SqlText(省份.SelectedValue) + "'").Rows.Count > 0)
            {
                Method.ExecSql("update 单价_配送方式 set 首重=0,首重费用=0,续重=0,续重费用=0 where 类型='顺丰' and 省份='" + SqlText(省份.SelectedValue) + "'");
            }
            else
            {
                Method.ExecSql("insert into 单价_配送方式(类型,省份,首重,续重,首重费用,续重费用) values('顺丰','" + SqlText(省份.SelectedValue) + "',0,0,0,0)");
            }
            列表();
            Session["ErrInfo"] = Method.ShowSaveOK();            
        }
    }
    #endregion

    #region 全部添加
    protected void Button5_Click(object sender, EventArgs e)
    {
        // Every existing 顺丰 row is reset first. Zero rows are then inserted only for named
        // provinces that still have none, so afterwards each such province has a zeroed row.
        Method.ExecSql("update 单价_配送方式 set 首重=0,首重费用=0,续重=0,续重费用=0 where 类型='顺丰'");
        DataTable Dt1 = Method.GetTable("select Name from 系统_Address where 类型='省' and Name<>'' and Name not in (select 省份 from 单价_配送方式 where 类型='顺丰') order by id");
        for (int i = 0; i < Dt1.Rows.Count; i++) { 
            Method.ExecSql("insert into 单价_配送方式(类型,省份,首重,续重,首重费用,续重费用) values('顺丰','"+SqlText(Dt1.Rows[i][0])+"',0,0,0,0)");
        }
        列表();
        Session["ErrInfo"] = Method.ShowSaveOK();
    }
    #endregion

    #region 删除
    protected void Button2_Click(object sender, EventArgs e)
    {
        Method.ExecSql("delete from 单价_配送方式 where 类型='顺丰' and 省份='" + SqlText(lbSF.SelectedValue) + "'");
        列表();
        Session["ErrInfo"] = Method.ShowFieldCount("条省份运费已删除");
    }
    #endregion

    #region 同步所有省份
    protected void Button6_Click(object sender, EventArgs e)
    {
        // Writes the form values to every 顺丰 row at once and leaves 备注 unchanged. A field that
        // fails to parse reaches PostDataEmpty as "".
        Method.ExecSql("update 单价_配送方式 set 首重=" + Method.PostDataEmpty(SqlNumber(首重.Text)) + ",续重=" + Method.PostDataEmpty(SqlNumber(续重.Text)) + ",首重费用=" + Method.PostDataEmpty(SqlNumber(首重费用.Text)) + ",续重费用=" + Method.PostDataEmpty(SqlNumber(续重费用.Text)) + " where 类型='顺丰'");
        列表();
        Session["ErrInfo"] = Method.ShowSaveOK();
    }
    #endregion

    #region 列表事件
    protected void lbSF_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The lookup runs only when the selected value matches an item in the list.
        if (lbSF.Items.FindByValue(lbSF.SelectedValue) != null)
        {
            DataRow dr = Method.GetLine("select * from 单价_配送方式 where 类型='顺丰' and 省份='" + SqlText(lbSF.SelectedValue) + "'");
            // The fields are filled only when the row's first column is non-empty. Otherwise the
            // previous text stays in the form.
            if (dr[0].ToString() != "") {
                首重.Text = dr["首重"].ToString();
                首重费用.Text = dr["首重费用"].ToString();
                续重.Text = dr["续重"].ToString();
                续重费用.Text = dr["续重费用"].ToString();
                备注.Text = dr["备注"].ToString();
            }
        }
    }
    #endregion

    #region 保存
    protected void Button4_Click(object sender, EventArgs e)
    {
        Method.ExecSql("update 单价_配送方式 set 首重=" + Method.PostDataEmpty(SqlNumber(首重.Text)) + ",续重=" + Method.PostDataEmpty(SqlNumber(续重.Text)) + ",首重费用=" + Method.PostDataEmpty(SqlNumber(首重费用.Text)) + ",续重费用=" + Method.PostDataEmpty(SqlNumber(续重费用.Text)) + ",备注='"+ SqlText(备注.Text) +"' where 类型='顺丰' and 省份='"+ SqlText(lbSF.SelectedValue) +"'");
        Session["ErrInfo"] = "已保存";
        列表();
    }
    #endregion

    #region 辅助方法
    private static string SqlText(object value)
    {
        // Doubles single quotes so the value stays inside a quoted SQL literal. Null becomes "".
        return value == null ? "" : value.ToString().Replace("'", "''");
    }
    private static string SqlNumber(string value)
    {
        decimal number;
        // Parsing uses the invariant culture, so "1.5" gives "1.5", "1e2" gives "100", and "1,5"
        // or "abc" give "".
        return decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number.ToString(CultureInfo.InvariantCulture) : "";
    }
    #endregion
}
