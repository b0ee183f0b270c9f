// Members of Wap_foot that its markup (Wap/foot.ascx, Wap/foot.2.ascx) reads and its code file does not hold;
// written from those callers. foot.ascx marks the tab of the page named by ?fy= (4 home, 5 category, 6 cart,
// 7 member centre, the default as in its markup); foot.2.ascx hands its script the data of its "store" tab.
public partial class Wap_foot
{
    int Fy
    {
        // A missing ?fy= gives 7, which marks the member centre tab.
        get { return Request.QueryString["fy"] == null ? 7 : FunClass.StrToInt(Request.QueryString["fy"], 7); }
    }

    /// <summary>
    /// Fy holds one number, so at most one of these four returns "current"; any other number marks
    /// none.
    /// </summary>
    public string IndexEnableColor { get { return Fy == 4 ? "current" : ""; } }
    public string TypeEnableColor { get { return Fy == 5 ? "current" : ""; } }
    public string CartEnableColor { get { return Fy == 6 ? "current" : ""; } }
    public string UcenterEnableColor { get { return Fy == 7 ? "current" : ""; } }

    public string SelByID { get { return "[{\"id\":\"\",\"url\":\"\"}]"; } }
}
