using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// ~/Shop/Top.ascx as the compiled pages of Shop/ build it: the top of the shop (class Shop_Top, as
    /// ASP.mall_top_ascx), with its logo, key box and search button.
    /// </summary>
    public class shop_top_ascx : global::Shop_Top
    {
        public shop_top_ascx()
        {
            AppRelativeVirtualPath = "~/Shop/Top.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Fills the fields Shop_Top declares so its click handler finds them. The IDs give
            // posted values and the click their controls back.
            Logo = new Image();
            Logo.ID = "Logo";
            Logo.ImageUrl = "~/Shop/Images/Logo.jpg";
            Controls.Add(Logo);
            tbKeys = new TextBox();
            tbKeys.ID = "tbKeys";
            tbKeys.CssClass = "SoText";
            Controls.Add(tbKeys);
            ibSo = new ImageButton();
            ibSo.ID = "ibSo";
            ibSo.ImageUrl = "~/Shop/Images/So.jpg";
            // Without this line a click on the button runs nothing.
            ibSo.Click += ibSo_Click;
            Controls.Add(ibSo);
        }
    }
}
