using System.Web.UI;
using System.Web.UI.WebControls;

// Gap: the compiled page mall_picshow_aspx (/Mall/PicShow.aspx) builds a follow button ImageButton2
// (gz.jpg) with the handler ImageButton2_Click, which Shop_PicShow does not hold; its follow
// action is lbGz_Click.
public partial class Shop_PicShow
{
    protected ImageButton ImageButton2;

    protected void ImageButton2_Click(object sender, ImageClickEventArgs e)
    {
        lbGz_Click(sender, e);
    }
}
