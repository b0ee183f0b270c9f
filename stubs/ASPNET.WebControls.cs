// Stand-in for the ASPNET.WebControls control library, which no registry serves: Shop/ShopCommState.aspx's
// class (part 010) names its namespace in a using directive and calls none of its members.
namespace ASPNET.WebControls { }
