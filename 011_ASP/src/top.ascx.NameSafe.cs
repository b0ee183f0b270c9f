using System.Web;

public partial class mall_top_ascx
{
    // The client's name as top.ascx.cs shows it in the page: HTML-encoded.
    public string NameSafe(string Name)
    {
        // Encoding makes < and & in a name show as text instead of markup.
        return HttpUtility.HtmlEncode(Name);
    }
}
