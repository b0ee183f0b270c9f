using System;
using System.Globalization;

// The members of Gys_Buy that Buy.aspx.cs and its markup call and nobody holds: WhereSql (the search of
// LinkButton2/LinkButton10) and SubStr (the remark column), as FunClass has it.
public partial class Gys_Buy
{
    void WhereSql()
    {
        string where = SynData.GetQx(ckCookie.GetCookie("LoginGysName"));
        where = where == "all" ? "(State=0 or State=1) " : "(State=0 or State=1) AND (" + where + ") ";
        DateTime d;
        // A box that isn't a date adds no bound. The dates go out invariant between # as Jet date
        // literals.
        if (DateTime.TryParse(tbBeginDate.Text.Trim(), out d))
            where += " AND 进货日期>=#" + d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "#";
        // The end bound adds a day and uses <, so records on the end day itself are included.
        if (DateTime.TryParse(tbEndDate.Text.Trim(), out d))
            where += " AND 进货日期<#" + d.AddDays(1).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + "#";
        string key = tbKey.Text.Trim().Replace("'", "''");
        if (key != "")
            where += " AND (进货单号 like '%" + key + "%' or 经手人 like '%" + key + "%' or 供应商 like '%" + key + "%' or 备注 like '%" + key + "%')";
        CreateData(where);
    }

    public string SubStr(string sString, int nLeng)
    {
        // sString must not be null. For example, SubStr("abcdef", 3) gives "abc...".
        return sString.Length <= nLeng ? sString : sString.Substring(0, nLeng) + "...";
    }
}
