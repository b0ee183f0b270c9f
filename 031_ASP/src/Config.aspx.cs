/*
 * Loads and saves the site settings kept in the zh table. On the first request Page_Load copies
 * the row whose zh is 'admin' into the form controls. On save, Button1_Click writes every field
 * back to that row, copies a subset to all other rows, emits an alert script and then rewrites two
 * placeholders in Web.Config. BRAVERO_sql is a scratch field holding whichever statement is being
 * run.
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
using System.Text;
public partial class System_Config : System.Web.UI.Page
{
    private string BRAVERO_sql;

    protected void Page_Load(object sender, EventArgs e)
    {   JXCWEBCONN pubcon = new JXCWEBCONN();
        // Runs only on the first request, so values the user typed are not replaced by stored ones
        // when the save button posts back.
        if (!Page.IsPostBack)
        {
            BRAVERO_sql = "select  gsjc,wzmc,gg,cptp,page_num_size,indent_cb,商品自动编号,短信提醒,邮件提醒,定时提醒,cbDhdsh,上次销售价,print_indent_info,cbCbjs,cbKcs,cbfKcs,dh_check_type,cbCrk from zh where zh='admin'";
            DataView myview2 = pubcon.Select_View(BRAVERO_sql, "zh");
            // Rows[0] throws when no admin row exists.
            tbGsjc.Text = myview2.Table.Rows[0]["gsjc"].ToString();
            tbWzmc.Text = myview2.Table.Rows[0]["wzmc"].ToString();
            tbGg.Text = myview2.Table.Rows[0]["gg"].ToString();
            // A box is checked only when the column converts to 1; a null column makes
            // Convert.ToInt32 throw.
            cbCptp.Checked = (Convert.ToInt32(myview2.Table.Rows[0]["cptp"]) == 1);
            tbSn.Text = myview2.Table.Rows[0]["page_num_size"].ToString();
            商品自动编号.Checked = (Convert.ToInt32(myview2.Table.Rows[0]["商品自动编号"]) == 1);
            短信提醒.Text = myview2.Table.Rows[0]["短信提醒"].ToString();
            邮件提醒.Text = myview2.Table.Rows[0]["邮件提醒"].ToString();
            // SelectedValue must match an item value such as 180; a stored value missing from the
            // list throws ArgumentOutOfRangeException.
            定时提醒.SelectedValue = myview2.Table.Rows[0]["定时提醒"].ToString();
            cbDhdsh.SelectedValue = myview2.Table.Rows[0]["cbDhdsh"].ToString();
            cbCbjs.SelectedValue = myview2.Table.Rows[0]["cbCbjs"].ToString();
            tbPrint.Text = myview2.Table.Rows[0]["print_indent_info"].ToString();
            cbKcs.Checked = (Convert.ToInt32(myview2.Table.Rows[0]["cbKcs"]) == 1);

            cbfkcs.Checked = (Convert.ToInt32(myview2.Table.Rows[0]["cbfKcs"]) == 1);

            cbCrk.Checked = (Convert.ToInt32(myview2.Table.Rows[0]["cbCrk"]) == 1);
            上次销售价.Checked = (Convert.ToInt32(myview2.Table.Rows[0]["上次销售价"]) == 1);
            myview2.Dispose();

        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {   JXCWEBCONN pubcon = new JXCWEBCONN();
        BRAVERO_sql = "update zh set gsjc='" + SqlText(tbGsjc.Text) + "' , wzmc='" + SqlText(tbWzmc.Text) + "' , gg='" + SqlText(tbGg.Text) + "', cptp=" + (cbCptp.Checked == true ? 1 : 0) + ",page_num_size='" + SqlText(tbSn.Text) + "' ,商品自动编号=" + (商品自动编号.Checked == true ? 1 : 0) + ",短信提醒='" + SqlText(短信提醒.Text) + "' ,邮件提醒='" + SqlText(邮件提醒.Text) + "',定时提醒=" + SqlNumber(定时提醒.SelectedValue) + ",cbDhdsh=" + SqlNumber(cbDhdsh.SelectedValue) + ",cbCbjs=" + SqlNumber(cbCbjs.SelectedValue) + ",上次销售价=" + (上次销售价.Checked == true ? 1 : 0) + ",print_indent_info='" + SqlText(tbPrint.Text) + "' ,cbKcs=" + (cbKcs.Checked == true ? 1 : 0) + ",cbfKcs=" + (cbfkcs.Checked == true ? 1 : 0) + ",cbCrk=" + (cbCrk.Checked == true ? 1 : 0) + "  where zh='admin'";
        pubcon.Sqlcom(BRAVERO_sql);

        // Copies cptp, page_num_size, cbCbjs, 上次销售价, cbKcs and cbfKcs to every row other than
        // admin; the remaining columns are set on the admin row alone.
        BRAVERO_sql = "update zh set  cptp=" + (cbCptp.Checked == true ? 1 : 0) + ",page_num_size='" + SqlText(tbSn.Text) + "' ,cbCbjs=" + SqlNumber(cbCbjs.SelectedValue) + ",上次销售价=" + (上次销售价.Checked == true ? 1 : 0) + " , cbKcs=" + (cbKcs.Checked == true ? 1 : 0) + " , cbfKcs=" + (cbfkcs.Checked == true ? 1 : 0) + " where zh!='admin'";
        pubcon.Sqlcom(BRAVERO_sql);

        // Written before the page renders, so the alert script lands ahead of the page markup in
        // the response.
        Response.Write("<script type='text/javascript'>alert('设置成功！');</script>");

        WriteFile();
    }
    private static string SqlText(string value)
    {
        // Doubles each single quote so the value stays inside its quoted literal, e.g. O'Neil
        // becomes O''Neil; null becomes an empty string.
        return value == null ? "" : value.Replace("'", "''");
    }
    private static string SqlNumber(string value)
    {
        int number;
        // Returns the parsed integer as text, or NULL when the value is not an integer: "300"
        // gives 300, and an empty selection gives NULL.
        return int.TryParse(value, out number) ? number.ToString() : "NULL";
    }
    private void WriteFile()
    {
        string path = Server.MapPath("../");
        // Web.Config is read from the folder above this page's folder.
        string txt = System.IO.File.ReadAllText(path + "/Web.Config");
        // Only the literal tokens URLaddress1 and URLaddress2 are replaced, XML-escaped so that
        // A&B becomes A&amp;B; once a save has replaced them, later saves leave those parts of the
        // file as they are.
        txt = txt.Replace("URLaddress1", System.Security.SecurityElement.Escape(tbWzmc.Text.Trim()));
        txt = txt.Replace("URLaddress2", System.Security.SecurityElement.Escape(tbGsjc.Text.Trim()));

        // FileMode.Create truncates the file, then the whole text is written back as UTF-16.
        FileStream fs = new FileStream(path + "/Web.Config", System.IO.FileMode.Create, System.IO.FileAccess.Write);
        System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, Encoding.Unicode);
        sw.Write(txt);
        sw.Close();
        fs.Close();

    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        Button2_upload();
    }
}
