/*
 * Lets a user add a news row or edit an existing one, with the presence of the ID request value
 * choosing edit mode. On first load with an ID, GetInfo copies that row into the form controls. On
 * button click the form values go into a new row or into the fetched row, which is saved before a
 * message redirects to News.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Shop_NewsAdd : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // ChkBraveroLogin runs on every request, postbacks included, before any row is read or
        // written.
        ChkBraveroLogin();

        // Filling only on the first request keeps the user's edits from being overwritten by
        // stored values before Button1_Click reads them.
        if (!IsPostBack)
        {
            if (Request["ID"] != null)
            {
                GetInfo();
            }

        }
    }

    protected void GetInfo()
    {
        DataRow dt = RunDataRow("select * From news Where ID="+StrToInt(Request["ID"]));
        tbTitle.Text = dt["标题"].ToString();
        tbOrder.Text = dt["排序"].ToString();
        content1.Value = dt["内容"].ToString();
        xType.SelectedValue = dt["类别"].ToString();
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        string msql;
        DataRow dbRow;

        if (Request["ID"] == null)
        {
            // Only the table's column layout is needed here, since the new row comes from NewRow
            // rather than from any fetched row.
            msql = "Select * From News Where ID=0";
            dbRow = RunDataTable(msql).NewRow();
            dbRow["标题"] = tbTitle.Text;
            dbRow["排序"] = StrToFloat(tbOrder.Text, 0);
            dbRow["内容"] = content1.Value;
            // 点击量 is set only on insert, so an edit keeps the existing count.
            dbRow["日期"] = GetDateTime();
            dbRow["点击量"] = 0;
            dbRow["类别"] = xType.SelectedValue;

            RunDataAdapterInsert(msql, dbRow);
            MsgBoxUrl("添加完成！", "News.aspx");
        }
        else
        {
            msql = "Select * From News Where ID=" + StrToInt(Request["ID"]);
            DataRow dbrow = RunDataTable(msql).Rows[0];
            dbrow["标题"] = tbTitle.Text;
            dbrow["排序"] = StrToFloat(tbOrder.Text, 0);
            dbrow["内容"] = content1.Value;
            // An edit also overwrites 日期 with the current time, so the date reflects the last
            // save.
            dbrow["日期"] = GetDateTime();
            dbrow["类别"] = xType.SelectedValue;
            RunDataAdapterUpdate(msql, dbrow);
            MsgBoxUrl("修改完成！", "News.aspx");
        }
    }
}
