using System.Web.UI;
using System.Web.UI.WebControls;

// The follow button ImageButton2 (gz.jpg) that the compiled page mall_picshow_aspx (/Mall/PicShow.aspx)
// builds, and its handler ImageButton2_Click: it follows the product as lbGz_Click does.
public partial class Shop_PicShow
{
    protected ImageButton ImageButton2;

    protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
    {
        // lbGz_Click gets this ImageButton as sender, so it must not depend on the sender's type.
        lbGz_Click(sender, e);
    }
}
