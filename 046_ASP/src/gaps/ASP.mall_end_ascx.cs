// Gap: ASP.mall_end_ascx, the compiled Mall footer control (Mall/End.ascx, Inherits="Mall_End") that the
// compiled Mall pages create; nobody holds it.
namespace ASP
{
    public class mall_end_ascx : global::Mall_End
    {
    }
}
