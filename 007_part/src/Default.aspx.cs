using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using ThoughtWorks.QRCode.Codec;
using System.IO;
using ThoughtWorks.QRCode;
public partial class _Default : FunClass
{
    protected TextBox TextBox1;
    protected Button Button1;
    protected Panel Panel1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        FunClass.DeleteFile("ErrorLog.txt");
            Response.Write(System.Web.HttpContext.Current.Request.Url);
            Response.Write("<br>");
        if (Request["bravero"] != null)
        {
            Response.Write("注册码：" + getMNum() + "<br>安装目录：" + Request.PhysicalApplicationPath.ToString().ToUpper());
        }
        if (Request["key"] != null)
        {
            Panel1.Visible = true;


        }
        else
        {
            Panel1.Visible = false;
        }

    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        FunClass.DeleteFile("UploadFiles/2code.gif");
        FunClass.DeleteFile("UploadFiles/ytdhxt.txt");

        string A = Request.PhysicalApplicationPath.ToString() + "UploadFiles/ytdhxt.txt";
        FileInfo fi = new FileInfo(A);
            FileStream fs = fi.OpenWrite();
        StreamWriter sw = new StreamWriter(fs);
        sw.BaseStream.Seek(0, SeekOrigin.End);
        sw.Write(TextBox1.Text.Trim());
        sw.Flush();
        sw.Close();
        
       Session["TextKey"]= TextBox1.Text.Trim();
       TextBox1.Text = "";

    }
    
        

}
