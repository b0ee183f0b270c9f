/*
 * Each page load fills blank suppliers in detail rows from stock rows.
 */
using System;

public partial class Left : FunClass
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Rows match on 仓库 and 商品编号; unmatched rows stay blank.
        RunSql("UPDATE S_订购单_明细 AS A INNER JOIN S_商品库存 AS B ON A.仓库=B.仓库 And A.商品编号=B.商品编号 SET A.供应商 = B.供应商 Where A.供应商='' or isnull(A.供应商)");
    }
}
