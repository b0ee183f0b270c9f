/*
 * Adds a news item, or edits one when the request carries an ID. On first load in edit mode
 * GetInfo fills the form from the stored row. On save, Button1_Click either inserts a new row or
 * updates the existing one, then shows a message and returns to News.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.XPath;

public class Shop_NewsAdd : FunClass
{
    protected TextBox tbTitle;
    protected DropDownList xType;
    protected TextBox tbOrder;
    protected HtmlTextArea content1;
    protected Button Button1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();

        if ((!Page.IsPostBack) && (Request["ID"] != null))
        {
            GetInfo();
        }
    }
    protected void GetInfo()
    {
        // A missing or non-numeric ID becomes 0 through SqlId.
        DataRow MyrsInfo = RunDataRow("select * From news Where ID=" + SqlId(Request["ID"]));

        tbTitle.Text=MyrsInfo["标题"].ToString();
        tbOrder.Text=MyrsInfo["排序"].ToString();
        content1.Value = MyrsInfo["内容"].ToString();
        xType.SelectedValue = MyrsInfo["类别"].ToString();

    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        string MySql = "";
        DataRow MyData;

        // Whether the page creates or edits depends only on whether the ID parameter is present,
        // not on what was loaded.
        if (Request["ID"] == null)
        {
            //新建
            MySql = "Select * From News Where ID=0";
            // The ID=0 query only supplies the table's columns for the new row.
            MyData = RunDataTable(MySql).NewRow();

            MyData["标题"] = tbTitle.Text;
            MyData["排序"] = StrToFloat(tbOrder.Text, 0);
            MyData["内容"] = content1.Value;
            // New items start with the current time and zero clicks.
            MyData["日期"] = GetDateTime();
            MyData["点击量"] = 0;
            MyData["类别"] = xType.SelectedValue;

            RunDataAdapterInsert(MySql, MyData);

            MsgBoxUrl("添加完成！", "News.aspx");
        }
        else
        {
            //修改
            MySql = "Select * From News Where ID=" + SqlId(Request["ID"]);
            MyData = RunDataTable(MySql).Rows[0];

            MyData["标题"] = tbTitle.Text;
            MyData["排序"] = StrToFloat(tbOrder.Text, 0);
            MyData["内容"] = content1.Value;
            // An edit refreshes the date but leaves the click count unchanged.
            MyData["日期"] = GetDateTime();
            MyData["类别"] = xType.SelectedValue;

            RunDataAdapterUpdate(MySql, MyData);
            MsgBoxUrl("修改完成！", "News.aspx");
        }

    }

    private static long SqlId(string value)
    {
        long id;
        long.TryParse(value, out id);
        return id;
    }
}
