// Stand-in for the SMS vendor's gateway class SMSAccess: the real gateway (a web service of the
// SMS vendor) cannot be had on this machine, so no message leaves it. SendMsg checks the numbers
// and the text as the gateway would and records each accepted message in the table SmsOutbox
// (ID, Phone, Text, SendTime) of the local SQLite file that stands in for the vendor's account
// database (the SqlClient stand-in's App_Data/app_db.sqlite, the database SqlClass names).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

public class SMSAccess
{
    // The database of SqlClass.SqlLink ("database=app_db").
    const string AccountDatabase = "database=app_db";

    /// <summary>
    /// Sends text to the numbers in phones (separated by ';', each 11 digits starting with 1).
    /// Returns "Send OK" when every number and the text were accepted, otherwise the error.
    /// extra (the vendor's extension code) is not used.
    /// </summary>
    public string SendMsg(string phones, string text, string extra)
    {
        List<string> numbers = new List<string>();
        foreach (string part in (phones ?? "").Split(';'))
        {
            string p = part.Trim();
            if (p.Length == 0) continue;
            if (!IsMobile(p)) return "手机号码错误：" + p;
            numbers.Add(p);
        }
        if (numbers.Count == 0) return "手机号码不能为空！";
        if (text == null || text.Trim().Length == 0) return "短信内容不能为空！";
        if (text.Length > 70) return "超过短信内容70个字符限制。当前字符：" + text.Length;

        try
        {
            using (SqlConnection conn = new SqlConnection(AccountDatabase))
            {
                conn.Open();
                SqlCommand create = new SqlCommand("CREATE TABLE IF NOT EXISTS SmsOutbox (ID INTEGER PRIMARY KEY AUTOINCREMENT, Phone TEXT, Text TEXT, SendTime DATETIME)", conn);
                create.ExecuteNonQuery();
                // One statement for all the numbers: recorded together or not at all.
                SqlCommand insert = new SqlCommand("", conn);
                string rows = "";
                for (int i = 0; i < numbers.Count; i++)
                {
                    rows += (i > 0 ? ", " : "") + "(@Phone" + i + ", @Text, @SendTime)";
                    insert.Parameters.AddWithValue("@Phone" + i, numbers[i]);
                }
                insert.CommandText = "INSERT INTO SmsOutbox (Phone, Text, SendTime) VALUES " + rows;
                insert.Parameters.AddWithValue("@Text", text);
                insert.Parameters.AddWithValue("@SendTime", DateTime.Now);
                insert.ExecuteNonQuery();
            }
        }
        catch (Exception ex)
        {
            return "短信发送失败：" + ex.Message;
        }
        return "Send OK";
    }

    static bool IsMobile(string p)
    {
        if (p.Length != 11 || p[0] != '1') return false;
        foreach (char c in p) if (c < '0' || c > '9') return false;
        return true;
    }
}
