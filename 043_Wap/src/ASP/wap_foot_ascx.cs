namespace ASP
{
    /// <summary>
    /// ~/Wap/foot.ascx as the compiled pages build it (new, then InitializeAsUserControl): it holds the
    /// control that the runtime compiles from that markup.
    /// </summary>
    public class wap_foot_ascx : Wap_foot
    {
        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);
            // Page is set by OnInit, so the markup loads here as one child.
            Controls.Add(Page.LoadControl("~/Wap/foot.ascx"));
        }
    }
}
