// Stand-in for the AJAX Control Toolkit, which no registry serves for .NET Framework here: the compiled
// page Shop/ShopTreeState.aspx (part 010) names its namespace in a using directive and calls none of its members.
namespace AjaxControlToolkit { }
