using System.Web;
using System.Web.UI;

/// <summary>
/// Serves a page whose markup stands in one folder at the path of another folder that the program's links
/// use (web.config routes each such path here): the page of the same name in the folder of the route's type.
/// </summary>
public abstract class PageRoute : IHttpHandlerFactory
{
    /// <summary>
    /// Must end with '/', because the file name is appended directly.
    /// </summary>
    protected abstract string Folder { get; }

    public IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated)
    {
        // Only the requested file name is kept: under MallPageRoute, a request ending in
        // OrderPrint.aspx compiles ~/Mall/OrderPrint.aspx.
        string page = Folder + VirtualPathUtility.GetFileName(url);
        return PageParser.GetCompiledPageInstance(page, context.Server.MapPath(page), context);
    }

    /// <summary>
    /// Nothing to release.
    /// </summary>
    public void ReleaseHandler(IHttpHandler handler)
    {
    }
}

public class ShopPageRoute : PageRoute { protected override string Folder { get { return "~/Shop/"; } } }

public class MallPageRoute : PageRoute { protected override string Folder { get { return "~/Mall/"; } } }

public class ProductPageRoute : PageRoute { protected override string Folder { get { return "~/Product/"; } } }
