// Placeholders for the Mall header and footer classes of part 011 (issue 9) while that part is not in
// the build; part.props compiles this file only when 011_ASP/part.props is missing.
public class mall_top_ascx : System.Web.UI.UserControl { }
public class mall_end_ascx : System.Web.UI.UserControl { }
public class Shop_Top : System.Web.UI.UserControl { }
public class Mall_End : System.Web.UI.UserControl { }
