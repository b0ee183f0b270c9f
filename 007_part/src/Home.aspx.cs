using System;

// web/torvivik.aspx (007's Home.aspx), the main window that Login.aspx and www.bravero.co.aspx send the staff
// to: its frameset is for a logged-in staff member. The shop member's login by ?UserName= (Default.aspx)
// stays torvivik's.
public class Home : torvivik
{
    protected override void OnLoad(EventArgs e)
    {
        // A UserName query is a shop member's login, left to torvivik; otherwise the staff login
        // is checked.
        if (Request.QueryString["UserName"] != null) base.OnLoad(e);
        else ChkBraveroLogin();
    }
}
