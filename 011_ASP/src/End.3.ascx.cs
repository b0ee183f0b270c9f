/*
 * Fills lbAddress, lbFax and lbTel from the first row read from the System table, and points the
 * QQ2 link at the first comma-separated entry of its QQ column.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using FunLib;

public partial class Shop_End : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        GetInfo();
    }

    protected void GetInfo()
    {
        DataRow dr=RunDataRow("Select * From System");
        lbAddress.Text = dr["地址"].ToString();
        lbFax.Text = dr["传真"].ToString();
        lbTel.Text = dr["电话"].ToString();
        string QQ = dr["QQ"].ToString();
        // Split always returns at least one element, so Qs[0] exists even for an empty value;
        // "111,222" links only 111.
        string[] Qs = QQ.Split(',');
        QQ2.NavigateUrl = "tencent://message/?Menu=yes&amp;spec=17&amp;uin=" + Qs[0];
    }

}
