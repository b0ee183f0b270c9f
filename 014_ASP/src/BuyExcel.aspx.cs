// The class of web/Product/BuyExcel.aspx (the purchase order as an Excel sheet).
// Its markup reads the order itself through FunClass (RunDataRow, RunDataTable, StrToDate, StrToFloat,
// Fun_CoTitle), so the class adds nothing.
public partial class Product_BuyExcel : FunClass
{
}
