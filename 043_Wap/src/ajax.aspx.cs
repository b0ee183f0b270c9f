/*
 * Declares two text boxes, three buttons and the form, but attaches no handlers. The load handler
 * is empty, so the page only renders its markup.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

    public partial class ajax : System.Web.UI.Page
    {
        protected TextBox txtAddress;
        protected TextBox txtName;
        protected Button btnClick;
        protected Button Button1;
        protected Button Button3;
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
