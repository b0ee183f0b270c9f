// Placeholder for the compiled Mall header control while part 025 (issue 10) is not in the build;
// part.props compiles this file only when 025_ASP/part.props is missing. The class is 025's ASP/mall_top_ascx.cs.
namespace ASP
{
    public class mall_top_ascx : global::Shop_Top { }
}
