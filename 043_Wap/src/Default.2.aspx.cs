/*
 * Declares a page deriving from biz.Function whose load handler and ibLogin click handler both
 * have empty bodies.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Configuration;//读取配置文件的引用

/// <summary>
/// Wap_Default 的摘要说明
/// </summary>
public partial class Wap_Default : biz.Function
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected void ibLogin_Click1(object sender, EventArgs e)
    {

    }

}
