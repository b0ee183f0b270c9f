// Placeholder for the compiled Mall header control while neither part 011 nor part 025 is in the build
// (the class is 025's ASP/mall_top_ascx.cs); part.props compiles this file only when both part.props are missing.
namespace ASP
{
    public class mall_top_ascx : global::Shop_Top { }
}
