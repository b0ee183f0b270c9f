// Placeholder for the compiled Mall footer control ASP.mall_end_ascx that the compiled Mall pages create,
// while part 011 (issue 9, which builds it) is not in the build; part.props compiles this file only when
// 011_ASP/part.props is missing.
namespace ASP
{
    public class mall_end_ascx : global::Mall_End
    {
    }
}
