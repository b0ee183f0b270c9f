using System.Data;

/// <summary>
/// The shop's shared queries that Shop_LiangCai calls, written from its call: proInfo gives the product
/// (S_商品库存) of an ID, no row when there is none.
/// </summary>
public class Shop_ShopPublicClass
{
    public DataTable proInfo(string ID)
    {
        // An ID that isn't a number is queried as 0.
        return Dal.SqlHelper.Query("Select * From S_商品库存 Where ID=?", FunClass.StrToInt(ID, 0));
    }
}
