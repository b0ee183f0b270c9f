/*
 * Fills the date label from FunClass.GetDate on every load, postbacks included.
 */
using System;
using System.Web.UI;

public partial class mall_end_ascx : FunClass
{

	protected void Page_Load(object sender, EventArgs e)
	{
		//显示字段
		lbDate.Text=FunClass.GetDate();
	}
}
