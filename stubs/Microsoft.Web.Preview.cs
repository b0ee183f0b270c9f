// Stand-in for Microsoft.Web.Preview (the ASP.NET AJAX futures), which no registry serves: the compiled
// page Shop/ShopTreeState.aspx (part 010) names its namespace in a using directive and calls none of its members.
namespace Microsoft.Web.Preview.UI.Controls { }
