using System.Data;
using System.Data.OleDb;
using System.Web;

/// <summary>
/// The shop's shared queries that Shop_LiangCai calls, written from its call: proInfo gives the product
/// (S_商品库存) of an ID, no row when there is none.
/// </summary>
public class Shop_ShopPublicClass
{
    public DataTable proInfo(string ID)
    {
        string strPath = HttpContext.Current.Request.PhysicalApplicationPath.ToString() + "\\App_Data\\#www.vendor.example_Data#.mdb";
        DataTable dt = new DataTable();
        using (OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;Jet OLEDB:Database Password=DB_PASSWORD;Data Source=" + strPath))
        {
            OleDbCommand cmd = new OleDbCommand("Select * From S_商品库存 Where ID=?", conn);
            cmd.Parameters.AddWithValue("@ID", FunClass.StrToInt(ID, 0));
            new OleDbDataAdapter(cmd).Fill(dt);
        }
        return dt;
    }
}
