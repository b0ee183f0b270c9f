// Placeholder for the compiled Mall header control while part 011 is not in the build (the class is 025's
// ASP/mall_top_ascx.cs, which 011's part.props builds); part.props compiles this file only while
// 011_ASP/part.props is missing.
namespace ASP
{
    public class mall_top_ascx : global::Shop_Top { }
}
