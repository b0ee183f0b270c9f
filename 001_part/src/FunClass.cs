/*
 * Serves as the shared base page for the site's pages. It checks staff, shop-customer, phone-shop
 * and supplier logins, loads company, user and shop settings into the session, and runs SQL
 * against the .mdb database under App_Data through OleDb. It also offers conversion, formatting,
 * mail, SMS and pinyin-initial helpers. A login check accepts an existing session value or
 * restores it from an identity cookie that LoginTicketOk validates against its
 * forms-authentication ticket cookie, then calls SysInit, SysShopInit or SysInitGys to fill the
 * session keys that pages read afterwards. Each data helper builds its own connection to the same
 * database file for one call and reports failures through WriteLog, which appends to ErrorLog.txt.
 * The product-category tree is cached in UploadFiles\ProdTree.xml by SetXmlTree and read back by
 * the list and tree binders, so SetXmlTree has to run before them.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Xml;
using System.IO;
using System.Text;
using System.Net;
using System.Management;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Web.Security;
using System.Web.SessionState;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using System.Resources;
using System.Web.UI.WebControls;
 /// <summary>
 /// Pages inherit from this class instead of Page, so each instance field initializer below runs
 /// once per page instance, which means once per request, and reads appSettings every time.
 /// </summary>
 public class FunClass : System.Web.UI.Page, IRequiresSessionState   
{
    /// <summary>
    /// Convert.ToBoolean on a missing setting gives false, and ChkBraveroLogin applies the IPList
    /// block only while this is false.
    /// </summary>
    public bool SysTrue = Convert.ToBoolean(ConfigurationManager.AppSettings["SysTrue"]); //系统开关
    public bool Authorized = Convert.ToBoolean(ConfigurationManager.AppSettings["Authorized"]);   //程序授权标记

    public string AutoReg = ConfigurationManager.AppSettings["AutoReg"];
    public string keywords = ConfigurationManager.AppSettings["keywords"];
    public string description = ConfigurationManager.AppSettings["description"];
    /// <summary>
    /// The client ID that ChkShopLogin gives a visitor with no session; the shop checks let a
    /// cookie holding this value through without a login ticket.
    /// </summary>
    public string DemoID = ConfigurationManager.AppSettings["DemoID"];
    // The phone shop's login page (Wap/Default.aspx) shows the service phone and links the WeChat picture.
    public static string KFPhone = ConfigurationManager.AppSettings["KFPhone"];
    /// <summary>
    /// These two are static, so they are read once when the class is first initialised rather than
    /// on each request like the fields above.
    /// </summary>
    public static string WapWXImg = ConfigurationManager.AppSettings["WapWXImg"];

    public string Keys = "CHANGEME";//系统主密钥

    // The compiled pages read the static text of their markup from the string resource of the assembly they
    // were compiled into; Web.dll carries none, so that text stays empty and their controls are all built.
    // (FunClass asks for the session: the compiled pages, served as handlers, read it.)
    protected new object ReadStringResource() { return null; }
    /// <summary>
    /// These are declared with new rather than override, so a call reaches these bodies only when
    /// it is compiled against FunClass or a class derived from it; a call made through a plain Page
    /// reference still uses the base members.
    /// </summary>
    protected new void SetStringResourcePointer(object stringResourcePointer, int maxResourceOffset) { }
    protected new void WriteUTF8ResourceString(HtmlTextWriter output, int offset, int size, bool fAsciiOnly) { }
    /// <summary>
    /// Returns an empty literal, so each resource-based span of the markup becomes a control with
    /// no text instead of an attempt to read from a resource that is absent.
    /// </summary>
    protected new LiteralControl CreateResourceBasedLiteralControl(int offset, int size, bool fAsciiOnly) { return new LiteralControl(); }

    // ScriptManager.RegisterStartupScript writes the page's startup script through its ClientScript; on Mono only
    // when the page has a ScriptManager. A page without one gets this one, which renders nothing of its own.
    protected override void OnInit(EventArgs e)
    {
        // base.OnInit raises the page's Init event before the control tree is checked for a
        // ScriptManager.
        base.OnInit(e);
        // A page may hold only one ScriptManager, so one is added only when GetCurrent finds none;
        // the fixed ID keeps the added control's ID the same on every request.
        if (ScriptManager.GetCurrent(this) == null) Controls.Add(new StartupScripts { ID = "StartupScripts" });
    }

    class StartupScripts : ScriptManager
    {
        /// <summary>
        /// Leaving out base.OnPreRender means the ScriptManager's own pre-render step never runs
        /// for this instance.
        /// </summary>
        protected override void OnPreRender(EventArgs e) { }
        protected override void Render(HtmlTextWriter writer) { }
    }

    /// <summary>
    /// Backing field of Fun_CoTitle. ChkBraveroLogin fills it from Session["CoTitle"] once the user
    /// is known.
    /// </summary>
    string _CoTitle;

    //检查用户登陆
    protected void ChkBraveroLogin()
    {
        // Staff pages call this first. The order matters: it restores the user from the LoginUser
        // cookie, then applies the IP block, then ends the request if there is still no user, and
        // only after that reads session values that SysInit stored. The timeout is set on every
        // call, so each checked request keeps the session at 180 minutes.
        Session.Timeout = 180;

        // Restores the session only when the cookie is non-empty, the session has no user yet and
        // the ticket cookie matches. For example, after the session times out while the cookie
        // pair is still valid, this branch runs SysInit again instead of sending the user to
        // Exit.aspx.
        if (Request.Cookies["LoginUser"] != null && Server.UrlDecode(Request.Cookies["LoginUser"].Value) != "" && Session["BraveroUserName"] == null && LoginTicketOk("LoginUser"))
        {
            Session["BraveroUserName"] = Server.UrlDecode(Request.Cookies["LoginUser"].Value);
            SysInit();
        }

        // The test searches the whole IPList setting for the text of the client address from
        // GetClientIP, so it does not depend on how the entries in the list are separated.
        if (Convert.ToBoolean(SysTrue) == false && ConfigurationManager.AppSettings["IPList"].ToString().IndexOf(GetClientIP()) >= 0)
        {
            // For request paths containing these three names, the script targets Exit.aspx
            // relative to the page; for all other paths it goes one folder up. IndexOf > 0 works
            // because a request path always starts with '/', so a match can never be at index 0.
            if (HttpContext.Current.Request.Path.ToLower().IndexOf("torvivik.aspx") > 0 || HttpContext.Current.Request.Path.ToLower().IndexOf("top.aspx") > 0 ||
                HttpContext.Current.Request.Path.ToLower().IndexOf("left.aspx") > 0)
            {
                Response.Write("<script language=javascript>alert('" + "你已被列入黑名单！" + "');parent.location.href='Exit.aspx'</script>");
            }
            else
            {
                Response.Write("<script language=javascript>alert('" + "你已被列入黑名单！" + "');parent.location.href='../Exit.aspx'</script>");
            }
            // Response.End stops the request here, so a blocked client never reaches the session
            // checks below.
            Response.End();

        }

        // If there is still no user after the cookie attempt, neither a live session nor a valid
        // cookie pair exists.
        if (Session["BraveroUserName"] == null)
        {
            if (HttpContext.Current.Request.Path.ToLower().IndexOf("torvivik.aspx") > 0 || HttpContext.Current.Request.Path.ToLower().IndexOf("top.aspx") > 0 ||
                HttpContext.Current.Request.Path.ToLower().IndexOf("left.aspx") > 0)
            {
                Response.Write("<script language=javascript>alert('" + "会话过期，请重新登陆！" + "');parent.location.href='Exit.aspx'</script>");
             }
            else
            {
                Response.Write("<script language=javascript>alert('" + "会话过期，请重新登陆！" + "');parent.location.href='../Exit.aspx'</script>");
            }
            Response.End();
        }
        else
        {
            // Session["CoTitle"] is written by SysInit, so this line depends on SysInit having run
            // earlier in this session.
            Fun_CoTitle = Session["CoTitle"].ToString();
            // UserName is the key other helpers read; for example, SendSMS stores it as the 经手人 of
            // the record it adds.
            Session["UserName"] = Session["BraveroUserName"];
        }
        // Runs on every check, but SetXmlTree builds the category file only when
        // UploadFiles\ProdTree.xml is missing, so most requests cost a single File.Exists.
        SetXmlTree();
    }

    //身份Cookie(name)的值与登陆时同写的票据Cookie(name + "Ticket")相符
    protected bool LoginTicketOk(string name)
    {
        // The cookie named name + "Ticket" holds an encrypted FormsAuthenticationTicket whose Name
        // must equal the raw value of the identity cookie, not its URL-decoded form. If someone
        // edits the identity cookie to another name while keeping the old ticket cookie, the names
        // differ and the result is false. A missing cookie, text that will not decrypt, an expired
        // ticket or any other exception also gives false.
        try
        {
            FormsAuthenticationTicket ticket = FormsAuthentication.Decrypt(Request.Cookies[name + "Ticket"].Value);
            return ticket != null && !ticket.Expired && ticket.Name == Request.Cookies[name].Value;
        }
        catch (Exception)
        {
            return false;
        }
    }

    //写与身份Cookie(name)同值、同期的票据Cookie(name + "Ticket")
    protected void WriteLoginTicket(string name)
    {
        // Must run after the identity cookie's Value and Expires have been set on the response,
        // because both are read here. The ticket lifetime is the whole minutes left until that
        // expiry: an expiry 30 days ahead gives about 43200, and the cast truncates, so usually
        // 43199. The ticket cookie gets the same expiry, so both cookies disappear together.
        Response.Cookies[name + "Ticket"].Value = FormsAuthentication.Encrypt(new FormsAuthenticationTicket(Response.Cookies[name].Value, false, (int)(Response.Cookies[name].Expires - DateTime.Now).TotalMinutes));
        Response.Cookies[name + "Ticket"].Expires = Response.Cookies[name].Expires;
    }

    //检查客户登陆
    protected void ChkShopLogin()
    {
        // Shop pages call this at the start of a request. A session without ShopClientID is first
        // turned into a DemoID customer session. Otherwise the ShopClientID cookie is required
        // and, unless it holds DemoID or the customer is already loaded, it must pass
        // LoginTicketOk. Any exception, including one from SysShopInit, is logged and answered
        // with the expired-session redirect.
        try
        {
            if (Session["ShopClientID"] == null)
            {
                Session["ShopClientID"] = DemoID;
                Response.Cookies["ShopClientID"].Value = DemoID;
                // The DemoID cookie lasts 26 hours and gets no ticket cookie; the DemoID
                // comparison below is what lets it through.
                Response.Cookies["ShopClientID"].Expires = DateTime.Now.AddHours(26);
                SysShopInit();
            }

            // Both flags are reset to "false" on every checked request, so a page that needs them
            // set must set them after calling this.
            Session["限时抢购"] = "false";
            Session["团购"] = "false";
        
            Session.Timeout = 180;

            // After the DemoID setup above, Session["公司"] is already filled. So this only rejects
            // requests that have no cookie, or whose session has lost the customer and whose
            // cookie is neither DemoID nor backed by a valid ticket.
            if (Request.Cookies["ShopClientID"] == null || (Session["公司"] == null && Request.Cookies["ShopClientID"].Value != DemoID && !LoginTicketOk("ShopClientID")))
            {
                Response.Write("<script language=javascript>alert('" + "会话过期，请重新登陆！" + "');parent.location.href='Exit.aspx'</script>");
                Response.End();
            }

            // Rebuilds the customer session from the cookie when 公司 is missing. SysShopInit looks
            // the customer up by this ID; an ID with no Client row throws inside it and ends in
            // the catch below.
            if (Session["公司"] == null)
            {
                Session["ShopClientID"] = Request.Cookies["ShopClientID"].Value;
                SysShopInit();
            }

            if (Session["ShopClientID"] == null)
            {
                Response.Write("<script language=javascript>alert('" + "会话过期，请重新登陆！" + "');parent.location.href='Exit.aspx'</script>");
                Response.End();
            }
            Session["DemoID"] = DemoID;
        }
        catch (Exception ex)
        {
            WriteLog("ChkShopLogin() " + ex.Message);
            Response.Write("<script language=javascript>alert('" + "会话过期，请重新登陆！" + "');parent.location.href='Exit.aspx'</script>");
            Response.End();
        }
    }

    //检查供应商登陆
    protected void ChkGysLogin()
    {
        // Supplier pages require the LoginGysName cookie on every request. When the session has no
        // supplier name, the cookie must also pass LoginTicketOk. Unlike the staff check, no
        // SysTrue or IP test is made here.
        if (Request.Cookies["LoginGysName"] == null || (Session["BraveroGysName"] == null && !LoginTicketOk("LoginGysName")))
        {
            Response.Write("<script language=javascript>alert('" + "会话过期，请重新登陆！" + "');parent.location.href='Exit.aspx'</script>");
            Response.End();
        }
        if (Session["BraveroGysName"] == null)
        {
            // The session holds the URL-decoded name, while the ticket check compares the raw
            // cookie value. SysInitGys then uses the decoded name to find the supplier row.
            Session["BraveroGysName"] = Server.UrlDecode(Request.Cookies["LoginGysName"].Value);
            SysInitGys();
        }
    }

    //初始化供应商(分销商)（仓库 单价设置）
    public void SysInitGys()
    {
        // Copies row ID 1 of A_企业信息 into the same session keys SysInit uses, then takes the
        // supplier's warehouse as defaultCk. If the company row is missing, the indexer throws;
        // nothing here or in ChkGysLogin catches it, so the exception reaches the page.
        DataRow dr = RunDataRow("Select * From A_企业信息 Where ID=1");
        Session["SiteTitle"] = dr["网站名称"].ToString();
        Session["CoTitle"] = dr["公司简称"].ToString();
        Session["SiteNotice"] = dr["网站公告"].ToString();
        Session["PageSize"] = dr["每页数量"].ToString();
        Session["ShowPhoto"] = dr["产品图片"].ToString();
        Session["订货单审核"] = dr["订货单审核"].ToString();
        Session["CbJsType"] = dr["成本计算"].ToString();
        Session["商品自动编号"] = dr["商品自动编号"].ToString();
        Session["Logo"] = dr["Logo"].ToString();
        Session["打印显示"] = dr["打印显示"].ToString();
        Session["库存数修改"] = dr["库存数修改"].ToString();
        Session["负库存数"] = dr["负库存数"].ToString();
        Session["短信Key"] = dr["短信Key"].ToString();
        Session["上次销售价"] = dr["上次销售价"].ToString();

        // Single quotes in the name are doubled so the name stays a single SQL string literal.
        // When no supplier row matches, defaultCk keeps whatever value the session already had.
        DataRow drGys = RunDataRow("Select * From 供应商 Where 公司='" + Convert.ToString(Session["BraveroGysName"]).Replace("'", "''") + "'");
        if (drGys != null)
        {
            Session["defaultCk"] = drGys["仓库"].ToString();
        }
        // The text key is read from disk once per session; later calls reuse the session copy.
        if (Session["TextKey"] == null)
        {
            GetTextKey();
        }
    }

    //检查手机客户登陆
    protected void ChkWapLogin()
    {
        // The phone-shop counterpart of ChkShopLogin, without the DemoID setup: a visitor with no
        // ShopClientID cookie is always redirected. Once the customer is known, it stores the
        // number of 购物车 rows for that customer in Session["buyNow"] as text.
        try
        {
            if (Request.Cookies["ShopClientID"] == null || (Session["公司"] == null && Request.Cookies["ShopClientID"].Value != DemoID && !LoginTicketOk("ShopClientID")))
            {
                Response.Write("<script language=javascript>alert('" + "会话过期，请重新登陆！" + "');parent.location.href='Exit.aspx'</script>");
                Response.End();
            }

            if (Session["公司"] == null)
            {
                Session["ShopClientID"] = Request.Cookies["ShopClientID"].Value;
                SysShopInit();
            }

            Session["DemoID"] = DemoID;

            if (Session["ShopClientID"] == null)
            {
                Response.Write("<script language=javascript>alert('" + "会话过期，请重新登陆！" + "');parent.location.href='Exit.aspx'</script>");
                Response.End();
            }
            // StrToInt returns -1 for a non-numeric ID, so the query still runs and counts 0 rows.
            // Count always yields one row, so dr[0] fails only when the query itself fails, and
            // that failure lands in the catch.
            DataRow dr = RunDataRow("Select Count(ID) From 购物车 Where 客户ID=" + StrToInt(Session["ShopClientID"]));
            Session["buyNow"] = dr[0].ToString();
        }
        catch (Exception ex)
        {
            WriteLog("ChkShopLogin() " + ex.Message);
            Response.Write("<script language=javascript>alert('" + "会话过期，请重新登陆！" + "');parent.location.href='Exit.aspx'</script>");
            Response.End();
        }
    }

    //判断授权许可
    protected void UpAuthorized()
    {
        // Licence check. zalrolio.snk must exist beside the requesting page, because FileExists
        // maps a relative path against the current request. Requests to localhost use the
        // machine-based check in UpAuthorized_code; all other requests download an XML licence
        // file named after the request host.
        if (FileExists("zalrolio.snk") == false)
        {
            Response.Write("授权文件错误，请与管理人员联系。");
            Response.End();
        }

        if (Request.Url.Host == "localhost")
        {
            UpAuthorized_code();
        }
        else
        {
            // Two servers are tried in order. Whichever one answers the licence download also
            // supplies the reference date through timeURL, so in this branch the licence and the
            // date always come from the same server.
            string URL = "http://www.vendor.example/UserReg/" + Request.Url.Host.ToString() + ".xml";
            string URL2 = "http://203.0.113.56/UserReg/" + Request.Url.Host.ToString() + ".xml";
            string timeURL = "";
            string xmls = null;
            try
            {
                WebClient MyD = new WebClient();
                xmls = MyD.DownloadString(URL);
                timeURL = "http://www.vendor.example/UserReg/date.asp";
            }
            catch (Exception)
            {
                try
                {
                    WebClient MyD = new WebClient();
                    xmls = MyD.DownloadString(URL2);
                    timeURL = "http://203.0.113.56/UserReg/date.asp";
                }
                catch (Exception ex)
                {
                    // When both downloads fail, the request ends here, so xmls is never null at
                    // LoadXml below.
                    Response.Write("服务器安全验证失败，请稍后几分钟刷新页面。<br>" + ex.Message);
                    Response.End();
                }
            }

            XmlDocument doc = new XmlDocument();
            // With XmlResolver cleared, LoadXml resolves no external DTD or entity references from
            // the licence text.
            doc.XmlResolver = null;
            doc.LoadXml(xmls);
            XmlNode node = doc.DocumentElement;

            string ProType = node.SelectSingleNode("/雨田进销存/程序类别").ChildNodes[0].Value.ToString();

            string URLYzm = node.SelectSingleNode("/雨田进销存/注册网址").ChildNodes[0].Value.ToString();
            // The location check applies only to URLs without /wap/ that contain default.aspx. It
            // compares the whole request URL with the registered one, ignoring case; the localhost
            // clause is always true in this branch. So the same default.aspx reached under another
            // host name or path is rejected.
            if (URLYzm.ToUpper() != Request.Url.ToString().ToUpper() && Request.Url.Host.ToLower() != "localhost" && Request.Url.ToString().ToLower().IndexOf("/wap/") == -1 && Request.Url.ToString().ToLower().IndexOf("default.aspx") > 0)
            {
                Response.Write("进销存程序安装目录错误，请联系（http://www.vendor.example）");
                Response.End();
            }

            //验证时间
            WebClient TimeD = new WebClient();
            // Expiry is judged against the date text returned by the licence server, not against
            // the web server's clock.
            URLYzm = TimeD.DownloadString(timeURL);
            System.DateTime webDate = System.DateTime.Parse(URLYzm);

            System.DateTime yzmDate = System.DateTime.Parse(node.SelectSingleNode("/雨田进销存/到期日期").ChildNodes[0].Value.ToString());
            Session["CoDqDate"] = yzmDate;
            // A licence whose expiry is earlier than that date ends the request here, so the lines
            // below only see expiry dates on or after the reference date.
            if (yzmDate < webDate)
            {
                Response.Write(node.SelectSingleNode("/雨田进销存/公司名称").ChildNodes[0].Value.ToString() + "，你的服务于（" + yzmDate.ToLongDateString() + "）已到期，请续费（http://www.vendor.example）");
                Response.End();
            }

            System.TimeSpan sjDate = yzmDate.Subtract(webDate);
            // Days counts whole days remaining. An expiry 10 days and a few hours away gives 10,
            // so the reminder is stored whenever 30 or fewer full days are left, including 0 on
            // the last day.
            if (sjDate.Days <= 30)
            {
                Session["BraveroDqDate"] = "提醒：" + node.SelectSingleNode("/雨田进销存/公司名称").ChildNodes[0].Value.ToString() + "，你所使用的订货系统将于（" + yzmDate.ToLongDateString() + "）到期，请及时续费（http://www.vendor.example）";
            }

            // The four cookies copy licence fields and last 10 hours. They are rewritten on every
            // successful check, which renews that expiry.
            Response.Cookies["Bravero_UserDate"].Value = node.SelectSingleNode("/雨田进销存/到期日期").ChildNodes[0].Value.ToString();
            Response.Cookies["Bravero_CoName"].Value = node.SelectSingleNode("/雨田进销存/公司名称").ChildNodes[0].Value.ToString();
            Response.Cookies["Bravero_Version_User"].Value = node.SelectSingleNode("/雨田进销存/用户数量").ChildNodes[0].Value.ToString();
            Response.Cookies["Bravero_Version_CK"].Value = node.SelectSingleNode("/雨田进销存/仓库数量").ChildNodes[0].Value.ToString();

            Response.Cookies["Bravero_UserDate"].Expires = DateTime.Now.AddHours(10);
            Response.Cookies["Bravero_CoName"].Expires = DateTime.Now.AddHours(10);
            Response.Cookies["Bravero_Version_User"].Expires = DateTime.Now.AddHours(10);
            Response.Cookies["Bravero_Version_CK"].Expires = DateTime.Now.AddHours(10);

        }
    }

    //执行SQL
    public bool RunSql(string Sql)
    {
        // Runs a statement that returns no rows on a new connection to the App_Data database and
        // reports only success or failure. true means ExecuteNonQuery did not throw, even when no
        // row was affected; blank SQL returns false without opening a connection. The SQL text
        // runs exactly as given, so callers must double any quotes in values themselves.
        string strPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath.ToString() + "\\App_Data\\#www.vendor.example_Data#.mdb";
        string sqlConStr = "Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;Jet OLEDB:Database Password=DB_PASSWORD;Data Source=" + strPath;
        try
        {
            if (Sql.Trim() == "") return false;
            OleDbConnection myConnection = new OleDbConnection(sqlConStr);
            myConnection.Open();
            OleDbCommand myCommand = new OleDbCommand(Sql, myConnection);

            myCommand.ExecuteNonQuery();

            myCommand.Cancel();
            myConnection.Close();

            return true;
        }
        catch (System.Exception ex)
        {
            // The error is logged together with the full SQL text and then swallowed; the caller
            // only sees false.
            WriteLog("SetSql: " + Sql + ex.Message);
            return false;
        }
    }

    /// <summary>
    /// Answers whether the query returns at least one row: Read() is called once, and the reader
    /// and connection are closed before returning. Blank SQL and failures also give false, so false
    /// cannot tell "no rows" apart from an error.
    /// </summary>
    public bool RunDataTrue(string Sql)
    {
        string strPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath.ToString() + "\\App_Data\\#www.vendor.example_Data#.mdb";
        string sqlConStr = "Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;Jet OLEDB:Database Password=DB_PASSWORD;Data Source=" + strPath;
        try
        {
            if (Sql.Trim() == "") return false;
            OleDbConnection myConnection = new OleDbConnection(sqlConStr);
            myConnection.Open();
            OleDbCommand myCommand = new OleDbCommand(Sql, myConnection);

            OleDbDataReader MyRead = myCommand.ExecuteReader();
            if (MyRead.Read())
            {
                MyRead.Close();
                myCommand.Cancel();
                myConnection.Close();
                return true;
            }
            else
            {
                MyRead.Close();
                myCommand.Cancel();
                myConnection.Close();
                return false;
            }
        }
        catch (System.Exception ex)
        {
            WriteLog("RunDataTrue: " + Sql + ex.Message);
            return false;
        }
    }

    //select  SQL
    public DataTable RunDataTable(string Sql)
    {
        // Unlike the other helpers, this one removes every "\Shop" from the application's physical
        // path first, so an application rooted at …\Site\Shop\ reads the App_Data database of
        // …\Site.
        string strPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath.ToString().Replace("\\Shop", "") + "\\App_Data\\#www.vendor.example_Data#.mdb";
        string sqlConStr = "Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;Jet OLEDB:Database Password=DB_PASSWORD;Data Source=" + strPath;
        try
        {
            // Blank SQL returns null without the alert below, so a caller that loops over Rows has
            // to allow for that case.
            if (Sql.Trim() == "") return null;
            OleDbConnection myConnection = new OleDbConnection(sqlConStr);
            myConnection.Open();
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter(Sql, myConnection);

            DataSet MyDataSet = new DataSet();
            // Fill uses the connection that is already open and leaves it open, which is why Close
            // is called explicitly afterwards.
            MyAdapter.Fill(MyDataSet);

            MyAdapter.Dispose();
            myConnection.Close();

            return MyDataSet.Tables[0];
        }
        catch (System.Exception ex)
        {
            WriteLog("RunDataTable: " + Sql + ex.Message);
            // On failure the user gets an alert, the browser goes back one history step and the
            // response ends, so the calling page does not carry on with a null table.
            Response.Write("<Script>alert('读取数据异常，请检查搜索条件！');history.back(1)</Script>");
            Response.End();
            return null;
        }
    }

    //查询View
    public DataTable RunDataTableView(string View)
    {
        // Treats its argument as the name of a saved query in the database and runs it with
        // CommandType.StoredProcedure. Failures are logged under the RunDataTable label and return
        // null without ending the response, so callers must check for null.
        string strPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath.ToString() + "\\App_Data\\#www.vendor.example_Data#.mdb";
        string sqlConStr = "Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;Jet OLEDB:Database Password=DB_PASSWORD;Data Source=" + strPath;
        try
        {
            OleDbConnection myConnection = new OleDbConnection(sqlConStr);
            myConnection.Open();
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter(View, myConnection);
            MyAdapter.SelectCommand.CommandType = CommandType.StoredProcedure;

            DataSet MyDataSet = new DataSet();
            MyAdapter.Fill(MyDataSet);

            MyAdapter.Dispose();
            myConnection.Close();

            return MyDataSet.Tables[0];
        }
        catch (System.Exception ex)
        {
            WriteLog("RunDataTable: " + View + ex.Message);
            return null;
        }
    }

    //获取DataRow
    public DataRow RunDataRow(string Sql)
    {
        // Returns only the first row of the result, or null when the result is empty, the SQL is
        // blank or the query fails. The row stays part of its DataTable, so its ItemArray and
        // columns can be reused, for example by RunDataAdapterUpdate.
        string strPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath.ToString() + "\\App_Data\\#www.vendor.example_Data#.mdb";
        string sqlConStr = "Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;Jet OLEDB:Database Password=DB_PASSWORD;Data Source=" + strPath;
        try
        {
            if (Sql.Trim() == "") return null;
            OleDbConnection myConnection = new OleDbConnection(sqlConStr);
            myConnection.Open();
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter(Sql, myConnection);

            DataSet MyDataSet = new DataSet();
            MyAdapter.Fill(MyDataSet);
            if (MyDataSet.Tables[0].Rows.Count != 0)
            {
                MyAdapter.Dispose();
                myConnection.Close();

                return MyDataSet.Tables[0].Rows[0];
            }
            else
            {
                MyAdapter.Dispose();
                myConnection.Close();

                return null;
            }
        }
        catch (System.Exception ex)
        {
            WriteLog("RunDataRow: " + Sql + ex.Message);
            return null;
        }
    }

    //修改更新
    public bool RunDataAdapterUpdate(string Sql, DataRow MyDR)
    {
        // Sql must select the row to change, including its primary key, because
        // OleDbCommandBuilder derives the UPDATE from that SELECT. MyDR must have the same columns
        // in the same order, since its whole ItemArray is copied over Rows[0]. If the SELECT
        // returns no row, Rows[0] throws, and the method logs the error and returns false.
        string strPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath.ToString() + "\\App_Data\\#www.vendor.example_Data#.mdb";
        string sqlConStr = "Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;Jet OLEDB:Database Password=DB_PASSWORD;Data Source=" + strPath;
        try
        {
            OleDbConnection myConnection = new OleDbConnection(sqlConStr);
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter(Sql, myConnection);
            OleDbCommandBuilder MyCommandBuilder = new OleDbCommandBuilder(MyAdapter);
            DataSet MyDataSet = new DataSet();
            // The connection is handed over closed, so Fill, and later Update, open and close it
            // on their own.
            MyAdapter.Fill(MyDataSet, "UpdateData");

            DataRow RowOne = MyDataSet.Tables["UpdateData"].Rows[0];
            // Only the first selected row is changed, even when the SELECT returns several.
            RowOne.ItemArray = MyDR.ItemArray;

            MyAdapter.Update(MyDataSet, "UpdateData");

            MyAdapter.Dispose();
            myConnection.Close();

            return true;
        }
        catch (System.Exception ex)
        {
            WriteLog("RunDataAdapterUpdate: " + Sql + ex.Message);
            return false;
        }
    }

    //添加更新
    public bool RunDataAdapterInsert(string Sql, DataRow MyDR)
    {
        // Sql is run only to get the table's columns for the new row and for the generated INSERT,
        // so a SELECT that matches nothing is enough. SendSMS creates MyDR from RunDataTable on
        // the same query for this reason, so the column order matches the NewRow here.
        string strPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath.ToString() + "\\App_Data\\#www.vendor.example_Data#.mdb";
        string sqlConStr = "Provider=Microsoft.Jet.OLEDB.4.0;Persist Security Info=False;Jet OLEDB:Database Password=DB_PASSWORD;Data Source=" + strPath;
        try
        {
            OleDbConnection myConnection = new OleDbConnection(sqlConStr);
            OleDbDataAdapter MyAdapter = new OleDbDataAdapter(Sql, myConnection);
            OleDbCommandBuilder MyCommandBuilder = new OleDbCommandBuilder(MyAdapter);
            DataSet MyDataSet = new DataSet();
            MyAdapter.Fill(MyDataSet, "InsertData");

            DataRow RowOne = MyDataSet.Tables["InsertData"].NewRow();
            RowOne.ItemArray = MyDR.ItemArray;
            // Adding the row marks it as Added, and that state is what makes Update send an
            // INSERT.
            MyDataSet.Tables["InsertData"].Rows.Add(RowOne);

            MyAdapter.Update(MyDataSet, "InsertData");

            MyAdapter.Dispose();
            myConnection.Close();

            return true;
        }
        catch (System.Exception ex)
        {
            WriteLog("RunDataAdapterInsert: " + Sql + ex.Message);
            return false;
        }
    }

    //操作员初始化
    public void SysInit()
    {
        // Loads everything a staff session needs: company settings, the user's rights from A_人事,
        // the user's warehouses, the points settings and the text key. It relies on
        // Session["BraveroUserName"] already holding the user's name. Any failure, such as a
        // missing settings or user row that makes an indexer throw, is logged and sends the
        // browser to Exit.aspx using the same path rule as ChkBraveroLogin.
        try
        {
            //公司系统设置
            DataRow dr = RunDataRow("Select * From A_企业信息 Where ID=1");
            Session["SiteTitle"] = dr["网站名称"].ToString();
            // The site title also goes into a URL-encoded cookie that lasts 30 days, so it
            // outlives the session.
            Response.Cookies["SiteTitle"].Value = Server.UrlEncode(dr["网站名称"].ToString());
            Response.Cookies["SiteTitle"].Expires = DateTime.Now.AddDays(30);
            Session["CoTitle"] = dr["公司简称"].ToString();
            Session["SiteNotice"] = dr["网站公告"].ToString();
            Session["PageSize"] = dr["每页数量"].ToString();
            Session["ShowPhoto"] = dr["产品图片"].ToString();
            Session["订货单审核"] = dr["订货单审核"].ToString();
            Session["CbJsType"] = dr["成本计算"].ToString();
            Session["商品自动编号"] = dr["商品自动编号"].ToString();
            Session["Logo"] = dr["Logo"].ToString();
            Session["打印显示"] = dr["打印显示"].ToString();
            Session["库存数修改"] = dr["库存数修改"].ToString();
            Session["负库存数"] = dr["负库存数"].ToString(); ;
            Session["短信Key"] = dr["短信Key"].ToString();
            Session["上次销售价"] = dr["上次销售价"].ToString();
            Session["分批出入库"] = dr["分批出入库"].ToString(); ;
            Session["定时提醒"] = dr["定时提醒"].ToString();


            //操作员设置
            Session["UserName"] = Session["BraveroUserName"];

            // The A_人事 row is found by 姓名 equal to the session name, with quotes doubled. If no
            // row matches, DrRy is null and the next line throws into the catch.
            DataRow DrRy = RunDataRow("Select * From A_人事 Where 姓名='" + Convert.ToString(Session["BraveroUserName"]).Replace("'", "''") + "'");
            Session["ShowCpjg"] = (DrRy["查看成本价"].ToString());
            Session["ShowXsjg"] = (DrRy["查看销售价"].ToString());

            Session["AllCK"] = (DrRy["管理所有仓库"].ToString());
            Session["AllRecord"] = (DrRy["查看所有记录"].ToString());
            Session["AllClient"] = (DrRy["管理所有客户"].ToString()); ;
            Session["GysShow"] = (DrRy["供应商查看"].ToString());

            Session["UserBm"] = DrRy["部门"].ToString();
            Session["BmAdmin"] = DrRy["部门管理员"].ToString();
            Session["defaultCk"] = DrRy["默认仓库"].ToString();

            // The LIKE pattern looks for the user's ID between two '|' marks; prefixing '|' to 成员
            // lets the first entry match as well. Example: 成员 '3|12|' becomes '|3|12|', which
            // matches '%|3|%' and '%|12|%' but not IDs 1 or 2.
            DataTable DtRyCk = RunDataTable("Select * From A_仓库 Where ('|' & 成员) like ('%|" + DrRy["ID"].ToString() + "|%')");
            // Cleared before the loop, so a user who no longer belongs to any warehouse does not
            // keep the list from an earlier init.
            Session["UserCK"] = null;
            foreach (DataRow RYCrow in DtRyCk.Rows)
            {
                // Adding a string to a null session value concatenates as if the value were empty,
                // so the first pass gives 'A,' and the second 'A,B,'.
                Session["UserCK"] += RYCrow["仓库名称"].ToString() + ",";
            }
            // The trailing comma is cut off only when at least one warehouse was found. With none,
            // UserCK stays null, which GetUserCK treats as no warehouse assigned.
            if (Session["UserCK"] != null)
            {
                Session["UserCK"] = Session["UserCK"].ToString().Remove(Session["UserCK"].ToString().Length - 1, 1);
            }

            //积分设置
            dr = RunDataRow("Select * From 销售设置 Where ID=1");
            Session["积分设置"] = dr["积分设置"].ToString();
            Session["商品积分"] = dr["商品积分"].ToString();
            Session["推荐消费积分"] = dr["推荐消费积分"].ToString();

            if (Session["TextKey"] == null)
            {
                GetTextKey();
            }
        }
        catch (Exception ex)
        {
            WriteLog("SysInit() " + ex.Message);
            // Uses the same frame-page rule as ChkBraveroLogin to choose between Exit.aspx and
            // ../Exit.aspx.
            if (HttpContext.Current.Request.Path.ToLower().IndexOf("torvivik.aspx") > 0 || HttpContext.Current.Request.Path.ToLower().IndexOf("top.aspx") > 0 || HttpContext.Current.Request.Path.ToLower().IndexOf("left.aspx") > 0)
            {
                Response.Write("<script language=javascript>alert('" + "会话过期，请重新登陆！" + "');parent.location.href='Exit.aspx'</script>");
            }
            else
            {
                Response.Write("<script language=javascript>alert('" + "会话过期，请重新登陆！" + "');parent.location.href='../Exit.aspx'</script>");
            }
            Response.End();
        }
    }

    //初始化客户
    public void SysShopInit()
    {
        // Fills the session for the shop customer whose ID is in Session["ShopClientID"]: company
        // settings, shop settings from 销售设置, the customer's Client row and the discount for the
        // customer's level. The category file is checked for first. Nothing here catches
        // exceptions, so a missing row throws to the caller; in ChkShopLogin and ChkWapLogin that
        // becomes the expired-session redirect.
        SetXmlTree();
        DataRow dr = RunDataRow("Select * From A_企业信息 Where ID=1");
        Session["SiteTitle"] = dr["网站名称"].ToString();
        Response.Cookies["SiteTitle"].Value = Server.UrlEncode(dr["网站名称"].ToString());
        Response.Cookies["SiteTitle"].Expires = DateTime.Now.AddDays(30);
        Session["CoTitle"] = dr["公司简称"].ToString();
        Session["打印显示"] = dr["打印显示"].ToString();
        Session["短信Key"] = dr["短信Key"].ToString();
        Session["邮件提醒"] = dr["邮件提醒"].ToString();
        Session["短信提醒"] = dr["短信提醒"].ToString();
        // Shop customers always get ShowXsjg "true", whereas for staff SysInit reads this key from
        // their A_人事 row.
        Session["ShowXsjg"] = "true";


        dr = RunDataRow("Select * From 销售设置 Where ID=1");
        Session["网站名称"] = dr["网站名称"].ToString();
        Session["网站公告"] = dr["网站公告"].ToString();
        Session["ShopLogo"] = dr["Logo"].ToString();
        Session["库存显示"] = dr["库存显示"].ToString();
        Session["积分兑换"] = dr["积分兑换"].ToString();
        Session["最大积分"] = dr["最大积分"].ToString();
        Session["直接减库存"] = dr["直接减库存"].ToString();
        Session["图片显示"] = dr["图片显示"].ToString();
        Session["缺货处理"] = dr["缺货处理"].ToString();
        Session["每页数量"] = dr["每页数量"].ToString();
        Session["在线客服"] = dr["在线客服"].ToString(); ;
        Session["每页数量"] = dr["每页数量"].ToString();
        Session["排列方式"] = dr["排列方式"].ToString(); ;
        Session["目录显示"] = dr["目录显示"].ToString();

        // The six keyword columns and the six price columns are each joined with '|', so a page
        // can split each back into six entries. Empty columns still leave their separator, for
        // example 'a|b||||'.
        Session["热门搜索"] = dr["Key1"].ToString() + "|" + dr["Key2"].ToString() + "|" + dr["Key3"].ToString() + "|" + dr["Key4"].ToString() + "|" + dr["Key5"].ToString() + "|" + dr["Key6"].ToString();
        Session["价格区间"] = dr["Price1"].ToString() + "|" + dr["Price2"].ToString() + "|" + dr["Price3"].ToString() + "|" + dr["Price4"].ToString() + "|" + dr["Price5"].ToString() + "|" + dr["Price6"].ToString();
        Session["底部内容"] = dr["底部内容"].ToString();
        Session["Skin"] = dr["默认风格"].ToString();
        // Only these three skin values set a colour. Any other skin leaves SkinColor at its
        // earlier session value, or null in a new session.
        if (dr["默认风格"].ToString() == "Skin/ns") Session["SkinColor"] = "#499ADB";
        if (dr["默认风格"].ToString() == "Skin/hs") Session["SkinColor"] = "#B91313";
        if (dr["默认风格"].ToString() == "Skin/ls") Session["SkinColor"] = "#6FAA2F";

        //会员资料
        dr = RunDataRow("Select * From Client Where ID=" + StrToInt(Session["ShopClientID"]));
        Session["经手人"] = dr["经手人"].ToString();

        Session["公司"] = dr["公司"].ToString();
        Session["姓名"] = dr["姓名"].ToString();
        Session["电话"] = dr["手机"].ToString();
        Session["地址"] = dr["地址"].ToString();
        Session["邮编"] = dr["邮编"].ToString();

        Session["会员名"] = dr["用户名"].ToString();

        Session["会员等级"] = dr["会员等级"].ToString();
        // 会员积分 is stored as a float, while 累计消费 and 预存款 are stored as text with two decimals
        // ('12.5' becomes '12.50'). All three become 0 when the column text is not a plain number.
        Session["会员积分"] = StrToFloat(dr["会员积分"].ToString(),0);
        Session["累计消费"] = StrToFloat(dr["累计消费"].ToString(),0).ToString("F2").Replace("¥", "").Replace("￥", ""); ;
        Session["预存款"] = StrToFloat(dr["预存款"].ToString(),0).ToString("F2").Replace("¥", "").Replace("￥", "");

        Session["会员状态"] = dr["状态"].ToString();
        Session["销售仓库"] = dr["仓库"].ToString();
        Session["默认物流"] = dr["默认物流"].ToString();

        // A customer level with no A_会员等级 row stops the request with an alert, because no 会员等级ID
        // or 销售折扣 could be set.
        dr = RunDataRow("Select ID,折扣 From A_会员等级 Where 名称='" + Convert.ToString(Session["会员等级"]).Replace("'", "''") + "'");
        if (dr == null)
        {          
            Response.Write("<script language=javascript>alert('" + "会员等级错误，请重新设置！" + "');parent.location.href='Exit.aspx'</script>");
            Response.End();
        }
        Session["会员等级ID"] = dr[0].ToString();
        // An unreadable discount falls back to 1: '0.85' stays "0.85", and an empty column becomes
        // "1".
        Session["销售折扣"] = StrToFloat(dr[1].ToString(),1).ToString();
    }

    /// <summary>
    /// Checks one right for the staff member named in the LoginUser cookie, not in the session.
    /// MyCode is a column name in A_人事 whose text must parse as a boolean. The cookie and a valid
    /// ticket are required on every call. When the column is false, the request ends with a
    /// no-permission page; when no row matches, it ends with a redirect to ../Default.aspx.
    /// </summary>
    public void UserAuthorized(string MyCode)
    {
        //检查登陆令牌
        if (Request.Cookies["LoginUser"] == null || !LoginTicketOk("LoginUser"))
        {
            Response.Write("<script language=javascript>alert('" + "会话过期，请重新登陆！" + "');parent.location.href='../Exit.aspx'</script>");
            Response.End();
        }

        //检查用户授权
        DataRow DR = RunDataRow("Select * From A_人事 Where 姓名='" + Server.UrlDecode(Request.Cookies["LoginUser"].Value).Replace("'", "''") + "'");
        if (DR != null)
        {
            // Convert.ToBoolean accepts only 'True' or 'False' text, in any case; any other column
            // text, including empty, throws, and nothing here catches it.
            if (Convert.ToBoolean(DR[MyCode].ToString()) == false)
            {
                Response.Write("<title>雨田订货系统　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　　</title><link href='../www.vendor.example_CSS/style2.css' rel='stylesheet' type='text/css' />" +
                    "<br><div align='center'><img src='../Images/Error.gif' align='absmiddle' /><font color='#FF0000' size='2'><strong> 没有使用权限！</strong></font></div>"
                    );
                Response.End();
            }
        }
        else
        {
            Response.Write("<script language=javascript>alert('" + "用户错误，请重新登陆！" + "');parent.location.href='../Default.aspx'</script>");
            Response.End();
        }
    }

    /// <summary>
    /// The same right check as UserAuthorized, but keyed on the session name, without the cookie or
    /// ticket, and returning false instead of ending the request. An unknown user also gives false.
    /// </summary>
    public bool UserAuthorizedBool(string MyCode)
    {
        //检查用户授权
        DataRow DR = RunDataRow("Select * From A_人事 Where 姓名='" + Convert.ToString(Session["BraveroUserName"]).Replace("'", "''") + "'");
        if (DR != null)
        {
            if (Convert.ToBoolean(DR[MyCode].ToString()) == false)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Fills a warehouse list for the current staff user. With AllCK true it binds every A_仓库 name
    /// in ID order; otherwise it lists the names SysInit put in Session["UserCK"]. Both branches
    /// begin with an empty-valued '--所有仓库--' item, and sType 1 also preselects
    /// Session["defaultCk"].
    /// </summary>
    public void GetUserCK(DropDownList ddl, int sType)
    {
        // Convert.ToBoolean of a null session value gives false, so a session without AllCK is
        // limited to its own warehouses.
        if (Convert.ToBoolean(Session["AllCK"]))
        {
            ddl.DataSource = RunDataTable("Select 仓库名称 From A_仓库 Order By ID");
            ddl.DataTextField = "仓库名称";
            ddl.DataValueField = "仓库名称";
            ddl.DataBind();
            // Inserted after DataBind, because binding replaces the existing items and would
            // remove an entry added before it.
            ddl.Items.Insert(0, new ListItem("--所有仓库--", ""));
            if (sType == 1 && Session["defaultCk"] != null)
            {
                ddl.SelectedValue = Session["defaultCk"].ToString();
            }
        }
        else
        {

            // Items are cleared here but not in the other branch, where DataBind already replaces
            // them.
            ddl.Items.Clear();
            ddl.Items.Add(new ListItem("--所有仓库--", ""));
            if (Session["UserCK"] == null)
            {
                // Each "\\n" in this C# string reaches the alert script as backslash-n, which
                // JavaScript turns into a line break.
                MsgBox("提示：当前用户未分配管理仓库！" + "\\n\\n" + "请管理员在(仓库管理 > 仓库成员)中设置。");
            }
            else
            {
                string ToString = Session["UserCK"].ToString();
                // Splitting on ',' matches the comma-joined list SysInit builds, whose trailing
                // comma has been cut, so no empty entry appears.
                string[] TheString = ToString.Split(Convert.ToChar(","));
                for (int i = 0; i < TheString.Length; i++)
                {
                    ddl.Items.Add(new ListItem(TheString[i].ToString()));
                }
                if (sType == 1 && Session["defaultCk"] != null)
                {
                    ddl.SelectedValue = Session["defaultCk"].ToString();
                }
            }
        }
    }

    /// <summary>
    /// Builds prefix-yyyyMMddHHmm-N, where N is 100 plus Random.Next(888), so 100 to 987 inclusive.
    /// Example: prefix 'XS' and Next returning 23 give 'XS-', the minute stamp, then '-123'. Codes
    /// made in the same minute differ only in that three-digit number.
    /// </summary>
    public static string GetOrderCode(string pFromType)
    {
        string GetOrderCode = pFromType;
        GetOrderCode += "-";
        GetOrderCode += DateTime.Now.ToString("yyyyMMddHHmm");
        GetOrderCode += "-";
        Random MyRandom = new Random();
        GetOrderCode += (100 + MyRandom.Next(888));
        return GetOrderCode;
    }

    //创建树形XML文件
    public void SetXmlTree()
    {
        // Writes the three-level category tree to UploadFiles\ProdTree.xml only when the file does
        // not exist, so the tree is reused until the file is removed. The level comes from the
        // length of 编号 (2, 4 or 6 characters), and each child is matched by its parent's code as a
        // prefix. Example: '01' holds '0101', which holds '010105'.
        string MyPath = Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml";
        if (!File.Exists(MyPath))
        {
            FileInfo MyFile = new FileInfo(MyPath);
            FileStream fs = MyFile.OpenWrite();
            StreamWriter sw = new StreamWriter(fs);
            try
            {
            // The file was just created, so seeking to the end is a seek to position 0.
            sw.BaseStream.Seek(0, SeekOrigin.End);
            sw.Write("<?xml version='1.0' encoding='utf-8'?>\r\n");
            sw.Write("<Hardware>\r\n");

            //取出第1级菜单
            DataTable dt_1 = RunDataTable("Select * From A_商品类别 Where Len(编号)=2 Order By 排序,ID");
            foreach (DataRow row_1 in dt_1.Rows)
            {
                // SecurityElement.Escape turns quotes, apostrophes, ampersands and angle brackets
                // into entities, so a name containing an apostrophe cannot end the single-quoted
                // attribute early.
                sw.Write("<Item Text='" + System.Security.SecurityElement.Escape(row_1["类别名称"].ToString()) + "' Value='" + System.Security.SecurityElement.Escape(row_1["编号"].ToString()) + "'>\r\n");

                //取出第2级菜单
                DataTable dt_2 = RunDataTable("Select * From A_商品类别 Where Len(编号)=4 And Left(编号,2)='" + row_1["编号"].ToString() + "' Order By 排序,ID");
                foreach (DataRow row_2 in dt_2.Rows)
                {
                    sw.Write("<Item2 Text='" + System.Security.SecurityElement.Escape(row_2["类别名称"].ToString()) + "' Value='" + System.Security.SecurityElement.Escape(row_2["编号"].ToString()) + "'>\r\n");

                    //取出第3级菜单
                    DataTable dt_3 = RunDataTable("Select * From A_商品类别 Where Len(编号)=6 And Left(编号,4)='" + row_2["编号"].ToString() + "' Order By 排序,ID");
                    foreach (DataRow row_3 in dt_3.Rows)
                    {
                        sw.Write("<Item3 Text='" + System.Security.SecurityElement.Escape(row_3["类别名称"].ToString()) + "' Value='" + System.Security.SecurityElement.Escape(row_3["编号"].ToString()) + "'/>\r\n");
                    }
                    sw.Write("</Item2>\r\n");
                }
                sw.Write("</Item>\r\n");
            }

            sw.Write("</Hardware>\r\n");
            sw.Flush();
            }
            catch
            {
                // A failure part-way through deletes the half-written file before rethrowing, so
                // the File.Exists test makes the next call build the file again instead of reading
                // broken XML.
                sw.Close();
                File.Delete(MyPath);
                throw;
            }
            sw.Close();
        }
    }

    //绑定下列列表
    public void GetXmlTreeDDL(DropDownList ddl)
    {
        // Reads ProdTree.xml, so SetXmlTree must have created it first. It adds an empty-valued
        // '所有分类' item, then every category in tree order, indenting second and third levels with
        // one and two full-width spaces. Items are only appended, so binding the same list twice
        // duplicates them.
        ListItem xItem = null;

        ddl.Items.Add(new ListItem("-- " + "所有分类" + " --", ""));

        string MyPath = Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml";
        XmlDocument doc = new XmlDocument();
        doc.Load(MyPath);
        XmlNode root = doc.SelectSingleNode("Hardware");

        XmlNodeList nds = root.ChildNodes;
        // The XmlElement casts work because XmlDocument leaves out whitespace-only text between
        // elements when PreserveWhitespace is false, which is the default.
        foreach (XmlNode nd in nds)
        {
            XmlElement xe = (XmlElement)nd;
            xItem = new ListItem();
            xItem.Text = xe.GetAttribute("Text");
            xItem.Value = xe.GetAttribute("Value");
            ddl.Items.Add(xItem);

            XmlNodeList cds = xe.ChildNodes;
            foreach (XmlNode cd in cds)
            {
                XmlElement ce = (XmlElement)cd;
                xItem = new ListItem();
                xItem.Text = "　" + ce.GetAttribute("Text");
                xItem.Value = ce.GetAttribute("Value");
                ddl.Items.Add(xItem);

                XmlNodeList ccds = ce.ChildNodes;
                foreach (XmlNode ccd in ccds)
                {
                    XmlElement cce = (XmlElement)ccd;
                    xItem = new ListItem();
                    xItem.Text = "　　" + cce.GetAttribute("Text");
                    xItem.Value = cce.GetAttribute("Value");
                    ddl.Items.Add(xItem);
                }
            }
        }
    }

    /// <summary>
    /// Unlike the drop-down, the tree is cleared first. The '所有产品' node with an empty value is a
    /// sibling of the top-level categories, not their parent; second and third levels nest under
    /// their own category.
    /// </summary>
    public void GetXmltvTree(TreeView tvTree)
    {
        tvTree.Nodes.Clear();
        TreeNode xNode = new TreeNode();
        xNode.Text = " " + "所有产品";
        xNode.Value = "";
        tvTree.Nodes.Add(xNode);

        string MyPath = Request.PhysicalApplicationPath.ToString() + "UploadFiles\\ProdTree.xml";
        XmlDocument doc = new XmlDocument();
        doc.Load(MyPath);
        XmlNode root = doc.SelectSingleNode("Hardware");

        XmlNodeList nds = root.ChildNodes;
        foreach (XmlNode nd in nds)
        {
            XmlElement xe = (XmlElement)nd;

            TreeNode node = new TreeNode();
            node.Text = xe.GetAttribute("Text");
            node.Value = xe.GetAttribute("Value");
            tvTree.Nodes.Add(node);

            XmlNodeList cds = xe.ChildNodes;
            foreach (XmlNode cd in cds)
            {
                XmlElement ce = (XmlElement)cd;
                TreeNode cnode = new TreeNode();
                cnode.Text = ce.GetAttribute("Text");
                cnode.Value = ce.GetAttribute("Value");
                node.ChildNodes.Add(cnode);

                XmlNodeList ccds = ce.ChildNodes;
                foreach (XmlNode ccd in ccds)
                {
                    XmlElement cce = (XmlElement)ccd;
                    TreeNode ccnode = new TreeNode();
                    ccnode.Text = cce.GetAttribute("Text");
                    ccnode.Value = cce.GetAttribute("Value");
                    cnode.ChildNodes.Add(ccnode);
                }
            }
        }
    }

    //读取文本密钥
    public void GetTextKey()
    {
        // Stores only the first line of UploadFiles/zalrolio.txt in Session["TextKey"]; an empty
        // file gives null. A missing file throws FileNotFoundException to the caller, which
        // SysInit's catch turns into a redirect.
        string strPath = Request.PhysicalApplicationPath.ToString() + "UploadFiles/zalrolio.txt";
        FileStream fs = new FileStream(strPath, FileMode.Open);
        StreamReader sr = new StreamReader(fs);
        sr.BaseStream.Seek(0, SeekOrigin.Begin);
        Session["TextKey"] = sr.ReadLine();
        fs.Close();
        fs.Dispose();
    }

    //记录操作日志
    public void WriteLog(string Error)
    {
        // Appends a timestamped entry with the request path and query to ErrorLog.txt in the
        // application root. If the file already exceeds 512000 bytes, it is deleted first, so the
        // log starts over rather than growing. Every exception is swallowed, so logging never
        // stops the caller, including the data helpers that call this from their own catch blocks.
        try
        {
            string strPath = Request.PhysicalApplicationPath.ToString() + "\\ErrorLog.txt";
            FileInfo MyFile = new FileInfo(strPath);
            if (File.Exists(strPath) && MyFile.Length > 512000)
            {
                // DeleteFile maps ~/ErrorLog.txt to the same file as strPath.
                DeleteFile("~/ErrorLog.txt");
            }

            // OpenWrite keeps the existing content, and the Seek to the end below turns the write
            // into an append. If the file was just deleted, OpenWrite creates a new one.
            using (System.IO.FileStream fs = MyFile.OpenWrite())
            {
                StreamWriter sw = new StreamWriter(fs);
                sw.BaseStream.Seek(0, SeekOrigin.End);
                sw.Write(System.DateTime.Now.ToString() + " : " + Error + "\r\n");
                sw.Write(Request.Url.PathAndQuery + "\r\n");
                sw.Write("--------------------------------------------------------------------------------\r\n");
                sw.Flush();
                sw.Close();
            }

            if (MyFile.Length > 512000)
            {
                DeleteFile("~/ErrorLog.txt");
            }
        }
        catch (Exception ex)
        {
            string mss = ex.Message;
        }
    }

    /// <summary>
    /// Sends the table to the browser as an HTML page under a spreadsheet content type; nothing is
    /// written to disk. The file name is URL-encoded in UTF-8 for the download header, and '.xls'
    /// is appended. The response is cleared first and ended afterwards, so none of the page's own
    /// output is sent. A null table only shows a message.
    /// </summary>
    public void DataTableToExcel(DataTable dtData, string FileName)
    {
        GridView dgExport = null;
        HttpContext curContext = HttpContext.Current;
        StringWriter strWriter = null;
        HtmlTextWriter htmlWriter = null;

        if (dtData != null)
        {
            curContext.Response.Clear();
            curContext.Response.Buffer = true;
            curContext.Response.Charset = "gb2312";
            curContext.Response.ContentType = "application/vnd.ms-excel";
            curContext.Response.AppendHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(FileName, System.Text.Encoding.UTF8) + ".xls");

            strWriter = new StringWriter();
            htmlWriter = new HtmlTextWriter(strWriter);

            dgExport = new GridView();
            dgExport.DataSource = dtData.DefaultView;

            dgExport.AllowPaging = false;
            // The style settings below come after DataBind but still apply, because the grid reads
            // them when RenderControl writes it.
            dgExport.DataBind();

            dgExport.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            dgExport.HeaderStyle.Font.Bold = true;
            dgExport.RowStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            dgExport.CellSpacing = 3;
            curContext.Response.Write("<html><head><meta http-equiv='Content-Type' content='text/html; charset=gb2312'></head><body><h2 align='center'>" + FileName + "</h2>");

            // The GridView is not part of the page, so it is rendered directly into the string
            // writer rather than through the page's render pass.
            dgExport.RenderControl(htmlWriter);
            curContext.Response.Write(strWriter.ToString());
            curContext.Response.Write("</body></html>");
            curContext.Response.End();
        }
        else
        {
            MsgBox("导出数据为空！");
        }
    }


    //获取客户IP
    public string GetClientIP()
    {
        // Takes the X-Forwarded-For header first, then REMOTE_ADDR, then UserHostAddress, stopping
        // at the first value that is neither null nor empty. The header is returned as received,
        // so it can be a comma-separated list.
        string ip = HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
        if (ip == null || ip == string.Empty)
        {
            ip = HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"];
        }
        if (ip == null || ip == string.Empty)
        {
            ip = HttpContext.Current.Request.UserHostAddress;
        }

        return ip;
    }

    /// <summary>
    /// Registers a startup script that shows _Msg in an alert 88 ms after it runs. The text is
    /// placed as-is inside a single-quoted JavaScript string, so callers write \\n for line breaks
    /// and must leave out apostrophes. The 'alert' key is shared with MsgBoxUrl, and a second
    /// registration under the same type and key in one request is ignored, so only the first
    /// message of a request is shown.
    /// </summary>
    public void MsgBox(string _Msg)   //弹出JS提示信息
    {
        string tScript = "<script language=javascript>";
        tScript += "function ShowMsg() {";
        tScript += "alert('" + _Msg + "');";
        tScript += "}; setTimeout('ShowMsg()',88);";
        tScript += "</script>";

        this.Page.ClientScript.RegisterStartupScript(this.GetType(), "alert", tScript);
    }

    /// <summary>
    /// Works like MsgBox, but moves the window to URL once the alert is closed. Because it shares
    /// the 'alert' key, calling it after MsgBox in the same request has no effect.
    /// </summary>
    public void MsgBoxUrl(string _Msg, string URL)
    {
        string tScript = "<script language=javascript>";
        tScript += "function ShowMsg() { alert('" + _Msg + "');";
        tScript += "window.location='" + URL + "';";
        tScript += "}; setTimeout('ShowMsg()',88);";
        tScript += "</script>";

        this.Page.ClientScript.RegisterStartupScript(this.GetType(), "alert", tScript);
    }

    /// <summary>
    /// Writes the script straight into the response at the moment of the call instead of
    /// registering it, so it lands wherever the response stream is at that point, ahead of the
    /// rendered page when called from an event handler.
    /// </summary>
    public void MsgBoxClose(string _Msg)   //弹出JS提示信息
    {
        string tScript = "<script language=javascript>";
        tScript += "alert('" + _Msg + "');";
        tScript += "window.close();";
        tScript += "</script>";

        HttpContext.Current.Response.Write(tScript);
    }

    /// <summary>
    /// Returns true when any non-empty entry of arr, split on separator, appears anywhere inside
    /// toFind, ignoring case. Example: arr 'abc|xyz', separator '|' and toFind 'Some XYZ text' give
    /// true through 'xyz'. Without a separator, arr itself is the only entry; an empty arr gives
    /// false.
    /// </summary>
    public static bool FoundStringInArr(string arr, string toFind, char separator)
    {       
        if (arr.IndexOf(separator) >= 0)
        {         
            string[] arrToFind = arr.Split(separator);
            for (int i = 0; i < arrToFind.Length; i++)
            {             
                if (toFind.ToLower().IndexOf(arrToFind[i].ToLower()) >= 0 && arrToFind[i].ToLower() != "")
                {
                    return true;
                }
            }
        }
        else
        {
            if (toFind.ToLower().IndexOf(arr.ToLower()) >= 0 && arr.ToLower() != "")
            {
                return true;
            }
        }
        return false;
    }

    /// <summary> 
    /// 将对象转换为Int32类型 
    /// </summary> 
    /// <param name="strValue">要转换的对象</param> 
    /// <returns>转换后的int类型结果</returns> 
    public static int StrToInt(object strValue)
    {
        // Converts to int or returns -1. Before the pattern test, a length rule keeps the value
        // inside Int32: more than 10 characters, or exactly 10 starting with a non-digit or with a
        // digit above 1, returns -1. So '1999999999' converts, while '2000000000', '2147483647'
        // and '-123456789' return -1. Otherwise only an optional '-' followed by digits converts;
        // '+5', ' 5' and '5.0' give -1.
        int param = -1;
        if (strValue == null || strValue.ToString() == string.Empty || strValue.ToString().Length > 10) return param;

        string intString = strValue.ToString();
        string fistStr = intString[0].ToString();
        if (intString.Length == 10 && IsNumber(fistStr) && int.Parse(fistStr) > 1) return param;
        if (intString.Length == 10 && IsNumber(fistStr) == false) return param;

        int intValue = param;
        if (strValue != null)
        {
            bool IsInt = new Regex("^([-]|[0-9])[0-9]*$").IsMatch(strValue.ToString());
            if (IsInt)
            {
                intValue = Convert.ToInt32(strValue);
            }
        }
        return intValue;
    }
    /// <summary>
    /// Same rules as StrToInt(object), with defValue returned wherever that one returns -1.
    /// </summary>
    public static int StrToInt(object strValue, int defValue)
    {
        if (strValue == null || strValue.ToString() == string.Empty || strValue.ToString().Length > 10) return defValue;

        string intString = strValue.ToString();
        string fistStr = intString[0].ToString();
        if (intString.Length == 10 && IsNumber(fistStr) && int.Parse(fistStr) > 1) return defValue;
        if (intString.Length == 10 && IsNumber(fistStr) == false) return defValue;

        int intValue = defValue;
        if (strValue != null)
        {
            bool IsInt = new Regex("^([-]|[0-9])[0-9]*$").IsMatch(strValue.ToString());
            if (IsInt)
            {
                intValue = Convert.ToInt32(strValue);
            }
        }
        return intValue;
    }

    /// <summary>将对象转换为Float类型，缺省值0 (the form most pages call)</summary>
    public static float StrToFloat(object strValue)
    {
        return StrToFloat(strValue, 0);
    }

    /// <summary> 
    /// 将对象转换为Float类型 
    /// </summary> 
    /// <param name="strValue">要转换的对象</param> 
    /// <param name="defValue">缺省值</param> 
    /// <returns>转换后的float类型结果</returns> 
    public static float StrToFloat(object strValue, float defValue)
    {
        // Returns defValue for null, for text longer than 20 characters, and for text the pattern
        // rejects. The pattern accepts an optional leading '-', digits, and a part starting with
        // '.'. Example: '12.50' gives 12.5, while '', '+1', '1,000' and '.5' give defValue. The
        // result has float precision, about 7 significant digits.
        if (strValue == null || strValue.ToString().Length > 20)
            return defValue;

        float floatValue = defValue;
        if (strValue != null)
        {
            bool IsFloat = new Regex("^([-]|[0-9])[0-9]*(\\.\\w*)?$").IsMatch(strValue.ToString());
            if (IsFloat)
                floatValue = Convert.ToSingle(strValue);
        }
        return floatValue;
    }

    //字符串转日期型 TryParse 方法转换失败为0001/1/1 
    public static DateTime StrToDateTime(string strValue)
    {
        // Parses with the server's current culture settings, since no format or provider is given.
        DateTime MyDateTime;
        DateTime.TryParse(strValue.ToString(), out MyDateTime);

        return MyDateTime;
    }

    /// <summary>
    /// Unlike StrToDateTime, this throws FormatException on unparsable text. A null string converts
    /// to DateTime.MinValue and returns '0001-01-01'.
    /// </summary>
    public static string StrToDate(string strValue)
    {
        return Convert.ToDateTime(strValue).ToString("yyyy-MM-dd");
    }

    public static bool IsNumber(string strNumber)
    {
        // True for text that starts with a digit and continues with digits and an optional part
        // starting with '.'; no sign is allowed, so '-1' is false. StrToInt applies it to a single
        // character only.
        return new Regex("^([0-9])[0-9]*(\\.\\w*)?$").IsMatch(strNumber);
    }

    public string SubStr(string sString, int nLeng)
    {
        // Text of at most nLeng characters is returned as-is; longer text is cut to nLeng and
        // '...' is added, so the result can be nLeng + 3 long. Example: ('abcdef', 4) gives
        // 'abcd...'.
        if (sString.Length <= nLeng)
        {
            return sString;
        }
        string sNewStr = sString.Substring(0, nLeng);
        sNewStr = sNewStr + "...";
        return sNewStr;
    }

    public string Fun_CoTitle
    {
        // Holds null until ChkBraveroLogin has set it during the current request.
        get { return (_CoTitle); }
        set { _CoTitle = value; }
    }

    /// <summary>   
    /// MD5加密代码   
    /// </summary>   
    /// <param name="str">原文</param>   
    /// <param name="code">位数</param>   
    public string md5(string str, int code)
    {
        // With code 32, returns the lowercase hex MD5 of the trimmed text; with code 16, returns
        // characters 8 to 23 of that string, its middle 16. Any other code returns an empty
        // string. Because of the Trim, leading and trailing spaces never change the hash.
        string strEncrypt = "";
        str = str.Trim();
        if (code == 16)
        {
            strEncrypt = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(str, "MD5").ToLower().Substring(8, 16);
        }
        else if (code == 32)
        {
            strEncrypt = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(str, "MD5").ToLower();
        }

        return strEncrypt;
    }

    /// <summary>
    /// DES加密
    /// </summary>
    public string Encrypt(string pToEncrypt, string sKey)
    {
        // Uses DES with the same bytes as key and IV, so sKey must be exactly 8 ASCII characters;
        // any other length makes the Key setter throw. The text is encoded with Encoding.Default,
        // the system code page, and the cipher bytes are written as uppercase hex, two characters
        // per byte. With the default CBC mode and PKCS7 padding, 5 input bytes give 8 cipher
        // bytes, which is 16 hex characters.
        DESCryptoServiceProvider des = new DESCryptoServiceProvider();
        des.Key = ASCIIEncoding.ASCII.GetBytes(sKey);
        des.IV = ASCIIEncoding.ASCII.GetBytes(sKey);

        byte[] inputByteArray = Encoding.Default.GetBytes(pToEncrypt);

        MemoryStream ms = new MemoryStream();
        CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);
        cs.Write(inputByteArray, 0, inputByteArray.Length);
        cs.FlushFinalBlock();
        StringBuilder ret = new StringBuilder();

        foreach (byte b in ms.ToArray())
        {
            ret.AppendFormat("{0:X2}", b);
        }
        return ret.ToString();
    }

    /// <summary>
    /// DES解密
    /// </summary>
    public string Decrypt(string pToDecrypt, string sKey)
    {
        try
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();

            // Each pair of hex characters becomes one byte; integer division ignores an odd final
            // character.
            byte[] inputByteArray = new byte[pToDecrypt.Length / 2];
            for (int x = 0; x < pToDecrypt.Length / 2; x++)
            {
                int i = (Convert.ToInt32(pToDecrypt.Substring(x * 2, 2), 16));
                inputByteArray[x] = (byte)i;
            }

            des.Key = ASCIIEncoding.ASCII.GetBytes(sKey);
            des.IV = ASCIIEncoding.ASCII.GetBytes(sKey);
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();

            return System.Text.Encoding.Default.GetString(ms.ToArray());
        }
        catch (Exception)
        {
            // Any failure, such as a wrong key, bad hex or bad padding, returns the literal text
            // "error" instead of throwing.
            return "error";
        }
    }

    public string GetDiskVolumeSerialNumber()
    {
        // Reads the volume serial of drive D through WMI; on a machine without a D: volume, Get
        // throws.
        ManagementObject disk = new ManagementObject("win32_logicaldisk.deviceid=\"d:\"");

        disk.Get();
        return disk.GetPropertyValue("VolumeSerialNumber").ToString();
    }

    public string getCpu()
    {
        // Returns the ProcessorId of the first processor WMI lists, or null when there is none;
        // the break stops after the first one.
        string strCpu = null;
        ManagementClass myCpu = new ManagementClass("win32_Processor");
        ManagementObjectCollection myCpuConnection = myCpu.GetInstances();
        foreach (ManagementObject myObject in myCpuConnection)
        {
            strCpu = myObject.Properties["Processorid"].Value.ToString();
            break;
        }
        return strCpu;
    }

    public string getMNum()
    {
        // The machine number used by UpAuthorized_code: the first 24 characters of the volume
        // serial plus processor ID, hashed with md5(…, 16) and upper-cased, which gives 16 hex
        // characters. Fewer than 24 characters in total makes Substring throw.
        string strNumber = GetDiskVolumeSerialNumber() + getCpu();
        string option = strNumber.Substring(0, 24);

        return md5(option, 16).ToUpper();
    }

    protected void UpAuthorized_code()
    {
        // A variant of UpAuthorized keyed by the machine number instead of the host name. It
        // compares the registered location with the physical application path, but the localhost
        // clause exempts localhost requests, and UpAuthorized only calls this for localhost, so
        // through that caller the location check never stops a request. When neither server has
        // the file, the page shows the machine number and the install folder and ends.
        string URL = "http://www.vendor.example/UserReg/" + getMNum() + ".xml";
        string URL2 = "http://203.0.113.56/UserReg/" + getMNum() + ".xml";
        string timeURL = "";

        string xmls = null;
        try
        {
            WebClient MyD = new WebClient();
            xmls = MyD.DownloadString(URL);
            timeURL = "http://www.vendor.example/UserReg/date.asp";
        }
        catch (Exception)
        {
            try
            {
                WebClient MyD = new WebClient();
                xmls = MyD.DownloadString(URL2);
                timeURL = "http://203.0.113.56/UserReg/date.asp";
            }
            catch (Exception)
            {
                Response.Write("未注册使用，请联系（http://www.vendor.example）<br>注册码：" + getMNum() + "<br>安装目录：" + Request.PhysicalApplicationPath.ToString().ToUpper());
                Response.End();
            }
        }

        // Failures below in parsing the XML, downloading the date or parsing either date all end
        // in the catch, which shows the exception message.
        try
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xmls);
            XmlNode node = doc.DocumentElement;

            string URLYzm = node.SelectSingleNode("/雨田进销存/注册网址").ChildNodes[0].Value.ToString();
            if (URLYzm.ToUpper() != Request.PhysicalApplicationPath.ToString().ToUpper() && Request.Url.Host.ToLower() != "localhost")
            {
                Response.Write("进销存程序安装目录错误，请联系（http://www.vendor.example）<br>注册码：" + getMNum() + "<br>安装目录：" + Request.PhysicalApplicationPath.ToString().ToUpper());
                Response.End();
            }

            //验证时间
            WebClient TimeD = new WebClient();
            URLYzm = TimeD.DownloadString(timeURL);
            System.DateTime webDate = System.DateTime.Parse(URLYzm);

            System.DateTime yzmDate = System.DateTime.Parse(node.SelectSingleNode("/雨田进销存/到期日期").ChildNodes[0].Value.ToString());
            Session["CoDqDate"]=yzmDate;
            if (yzmDate < webDate)
            {
                Response.Write(node.SelectSingleNode("/雨田进销存/公司名称").ChildNodes[0].Value.ToString() + "，你的服务于（" + yzmDate.ToLongDateString() + "）已到期，请续费（http://www.vendor.example）");
                Response.End();
            }

            System.TimeSpan sjDate = yzmDate.Subtract(webDate);
            if (sjDate.Days <= 30)
            {
                Session["BraveroDqDate"] = "提醒：" + node.SelectSingleNode("/雨田进销存/公司名称").ChildNodes[0].Value.ToString() + "，你所使用的订货系统将于（" + yzmDate.ToLongDateString() + "）到期，请及时续费（http://www.vendor.example）";
            }

            Response.Cookies["Bravero_UserDate"].Value = node.SelectSingleNode("/雨田进销存/到期日期").ChildNodes[0].Value.ToString();
            Response.Cookies["Bravero_CoName"].Value = node.SelectSingleNode("/雨田进销存/公司名称").ChildNodes[0].Value.ToString();
            Response.Cookies["Bravero_Version_User"].Value = node.SelectSingleNode("/雨田进销存/用户数量").ChildNodes[0].Value.ToString();
            Response.Cookies["Bravero_Version_CK"].Value = node.SelectSingleNode("/雨田进销存/仓库数量").ChildNodes[0].Value.ToString();

            Response.Cookies["Bravero_UserDate"].Expires = DateTime.Now.AddHours(10);
            Response.Cookies["Bravero_CoName"].Expires = DateTime.Now.AddHours(10);
            Response.Cookies["Bravero_Version_User"].Expires = DateTime.Now.AddHours(10);
            Response.Cookies["Bravero_Version_CK"].Expires = DateTime.Now.AddHours(10);

        }
        catch (Exception jf)
        {
            Response.Write("<br>系统初始化验证失败 <br>" + jf.Message);
            Response.End();
        }
    }

    public static string MoneyToUpper(string strAmount)
    {
        // Writes an amount in Chinese capital money numerals. The amount is rounded and padded to
        // exactly two decimals, then read from the right. Position 1 is 分, 2 is 角, 3 is the point
        // written as 圆, and 4 is the units digit. From 5 on, digits get 拾, 佰, 仟, 万, the same three
        // again, 亿, the same three again, and 万 at 16; digits beyond that get no unit. A leading
        // '-' is removed first and 负 added to the result. An empty or non-numeric amount throws.
        string TransString = null;
        bool negative = false;
        if (strAmount.Trim().Substring(0, 1) == "-")
        {
            strAmount = strAmount.Trim().Remove(0, 1);
            negative = true;
        }
        string TempString = null;
        string Digit = null;
        string InverseString = null;
        int LengthString = 0;
        // ToString drops trailing zeros, which the padding below restores: '12.5' becomes '12.50',
        // and '12' becomes '12.00'.
        strAmount = Math.Round(double.Parse(strAmount), 2).ToString();
        if (strAmount.IndexOf(".") > 0)
        {
            if (strAmount.IndexOf(".") == strAmount.Length - 2)
            {
                strAmount = strAmount + "0";
            }
        }
        else
        { strAmount = strAmount + ".00"; }
        TempString = strAmount;
        // Each pass prepends one digit and its unit to InverseString. Example: '105.50' builds
        // 壹佰零拾伍圆伍角零分.
        for (LengthString = 1; LengthString <= TempString.Length; LengthString++)
        {
            //格式一： 采用压缩格式 
            switch (TempString.Substring(TempString.Length - LengthString, 1))
            {
                case ".":
                    Digit = "圆";
                    break;
                case "0":
                    Digit = "零";
                    break;
                case "1":
                    Digit = "壹";
                    break;
                case "2":
                    Digit = "贰";
                    break;
                case "3":
                    Digit = "叁";
                    break;
                case "4":
                    Digit = "肆";
                    break;
                case "5":
                    Digit = "伍";
                    break;
                case "6":
                    Digit = "陆";
                    break;
                case "7":
                    Digit = "柒";
                    break;
                case "8":
                    Digit = "捌";
                    break;
                case "9":
                    Digit = "玖";
                    break;
            }
            switch (LengthString)
            {
                case 1:
                    Digit = Digit + "分";
                    break;
                case 2:
                    Digit = Digit + "角";
                    break;
                case 3:
                    Digit += "";
                    break;
                case 4:
                    Digit += "";
                    break;
                case 5:
                    Digit = Digit + "拾";
                    break;
                case 6:
                    Digit = Digit + "佰";
                    break;
                case 7:
                    Digit = Digit + "仟";
                    break;
                case 8:
                    Digit = Digit + "万";
                    break;
                case 9:
                    Digit = Digit + "拾";
                    break;
                case 10:
                    Digit = Digit + "佰";
                    break;
                case 11:
                    Digit = Digit + "仟";
                    break;
                case 12:
                    Digit = Digit + "亿";
                    break;
                case 13:
                    Digit = Digit + "拾";
                    break;
                case 14:
                    Digit = Digit + "佰";
                    break;
                case 15:
                    Digit = Digit + "仟";
                    break;
                case 16:
                    Digit = Digit + "万";
                    break;
                default:
                    Digit += "";
                    break;
            }
            InverseString = Digit + InverseString;
            Digit = "";
        }
        // These replacements collapse runs of 零 and drop units that follow a zero. Continuing the
        // example, 零拾 becomes 零 and 零分 becomes 整, giving 壹佰零伍圆伍角整. Order matters: 零角零分 must become
        // 整 before the separate 零分 and 零角 rules run.
        InverseString = InverseString.Replace("零拾", "零");
        InverseString = InverseString.Replace("零佰", "零");
        InverseString = InverseString.Replace("零仟", "零");
        InverseString = InverseString.Replace("零零零", "零");
        InverseString = InverseString.Replace("零零", "零");
        InverseString = InverseString.Replace("零角零分", "整");
        InverseString = InverseString.Replace("零分", "整");
        InverseString = InverseString.Replace("零角", "零");
        InverseString = InverseString.Replace("零亿零万零圆", "亿圆");
        InverseString = InverseString.Replace("亿零万零圆", "亿圆");
        InverseString = InverseString.Replace("零亿零万", "亿");
        InverseString = InverseString.Replace("零万零圆", "万圆");
        InverseString = InverseString.Replace("零亿", "亿");
        InverseString = InverseString.Replace("零万", "万");
        InverseString = InverseString.Replace("零圆", "圆");
        InverseString = InverseString.Replace("零零", "零");
        // Strips a leading 圆, 零, 角 or 分 left by amounts below one, and maps a result that starts
        // with 整 to 零圆整. Example: 0.5 gives 零圆伍角零分, then 零圆伍角整, then 圆伍角整, and finally 伍角整. An
        // amount of 0 reduces to 整 and becomes 零圆整.
        if (InverseString.Substring(0, 1) == "圆")
        {
            InverseString = InverseString.Substring(1, InverseString.Length - 1);
        }
        if (InverseString.Substring(0, 1) == "零")
        {
            InverseString = InverseString.Substring(1, InverseString.Length - 1);
        }
        if (InverseString.Substring(0, 1) == "角")
        {
            InverseString = InverseString.Substring(1, InverseString.Length - 1);
        }
        if (InverseString.Substring(0, 1) == "分")
        {
            InverseString = InverseString.Substring(1, InverseString.Length - 1);
        }
        if (InverseString.Substring(0, 1) == "整")
        {
            InverseString = "零圆整";
        }
        TransString = InverseString;
        if (negative) { return "负" + TransString; }
        return TransString;
    }

    public static string GetDate()
    {
        // The current date on the server clock, as yyyy-MM-dd.
        DateTime Day = System.DateTime.Now;
        return Day.ToString("yyyy-MM-dd");
    }

    public static string GetDate(string datetimestr, string replacestr)
    {
        // Formats date text as yyyy-MM-dd and drops any time part. Null, empty or unparsable text
        // returns replacestr. A result equal to the date literal in the Replace call is also
        // swapped for replacestr, so that stored value is shown as the replacement.
        if (datetimestr == null)
            return replacestr;
        if (datetimestr.Equals(""))
            return replacestr;
        try
        {
            datetimestr = Convert.ToDateTime(datetimestr).ToString("yyyy-MM-dd").Replace("1900-01-01", replacestr);

        }
        catch
        {
            return replacestr;
        }
        return datetimestr;
    }

    public static string GetTime()
    {
        // The server's time of day in 24-hour form.
        DateTime Day = System.DateTime.Now;
        return Day.ToString("HH:mm:ss");
    }

    public static string GetDateTime()
    {
        // Date and 24-hour time from the server clock in one sortable string.
        DateTime Day = System.DateTime.Now;
        return Day.ToString("yyyy-MM-dd HH:mm:ss");
    }

    public static string GetDateOne()
    {
        // The first day of the current month: any day in a month gives that month's day 01 in
        // yyyy-MM-dd.
        DateTime iTime = System.DateTime.Now;
        int iYear = iTime.Year;
        int iMonth = iTime.Month;
        DateTime Day = new DateTime(iYear, iMonth, 1);

        return Day.ToString("yyyy-MM-dd");
    }

    public static string GetTrueWebSitePath()
    {
        // Returns the request path up to and including its last '/'; for example,
        // '/app/sub/page.aspx' gives '/app/sub/'. The first slash is at index 0, so a length of
        // LastIndexOf + 1 covers exactly that prefix. A path with only one slash gives '/'.
        string strWebSitePath = HttpContext.Current.Request.Path;
        if (strWebSitePath.LastIndexOf("/") != strWebSitePath.IndexOf("/"))
        {
            strWebSitePath = strWebSitePath.Substring(strWebSitePath.IndexOf("/"), strWebSitePath.LastIndexOf("/") + 1);
        }
        else
        {
            strWebSitePath = "/";
        }
        return strWebSitePath;
    }

    //进行滤重文件检查
    public static bool FileExists(string filePath)
    {
        // Takes a virtual path. MapPath resolves a relative path against the folder of the current
        // request, so the same name can refer to different files on different pages.
        filePath = System.Web.HttpContext.Current.Server.MapPath(filePath);
        return System.IO.File.Exists(filePath);
    }

    /// <summary>
    /// 建立目录
    /// </summary>
    public static bool CreateDirectory(string filePath)
    {
        // Takes a virtual path. Null or empty gives false, an existing folder gives true without
        // creating anything, and a failed create gives false instead of throwing.
        if (string.IsNullOrEmpty(filePath)) return false;
        string physicalFilePath = System.Web.HttpContext.Current.Server.MapPath(filePath);
        DirectoryInfo dir = new DirectoryInfo(physicalFilePath);
        if (dir.Exists) return true;
        try
        {
            Directory.CreateDirectory(physicalFilePath);
            return true;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// 删除一个文件
    /// </summary>
    public static void DeleteFile(string file)
    {
        // Takes a virtual path and does nothing when the file is absent.
        if (System.IO.File.Exists(System.Web.HttpContext.Current.Server.MapPath(file)))
            System.IO.File.Delete(System.Web.HttpContext.Current.Server.MapPath(file));
    }

    /// <summary>
    /// 删除目录
    /// </summary>
    public void DeleteFolder(string dir)
    {
        // Unlike the helpers above, dir is a physical path and is not mapped. Files are deleted
        // one by one and subfolders recursively before the final recursive Directory.Delete; a
        // missing folder is left alone.
        if (Directory.Exists(dir))
        {
            foreach (string d in Directory.GetFileSystemEntries(dir))
            {
                if (System.IO.File.Exists(d))
                {
                    System.IO.File.Delete(d);
                }
                else
                {
                    DeleteFolder(d);
                }
            }
            Directory.Delete(dir, true);
        }
    }

    public string SendMail(string MailTo, string Subject, string Body)
    {
        //获取发送邮箱帐号
        DataRow Dr = RunDataRow("Select * From A_邮件设置 Where ID=1");
        // Sends one HTML mail through the SMTP account in row 1 of A_邮件设置 and returns "OK" or a
        // message. It returns a setup message when the server, address or password is blank, an
        // address message when MailTo fails the '@' test, and the exception text when sending
        // fails. The sender address is also the SMTP user name, and port 25 is fixed.
        if (Dr["SMTP服务器"].ToString() == "" || Dr["邮件地址"].ToString() == "" || Dr["邮件密码"].ToString() == "")
        {
            return "未设置邮件发送SMTP帐号！";
        }

        // IndexOf <= 0 rejects both a missing '@' and one in first position, such as 'name' or
        // '@host'. Nothing else about the address is checked here; a malformed address still
        // throws into the catch when it is added.
        if (MailTo.IndexOf("@") <= 0)
        {
            return "邮件地址错误";
        }

        try
        {
            //邮件信息设置
            MailMessage MyMail = new MailMessage();
            MyMail.From = new MailAddress(Dr["邮件地址"].ToString(), Dr["发送名称"].ToString(), System.Text.Encoding.UTF8);
            MyMail.To.Add(MailTo);
            MyMail.Subject = Subject;
            MyMail.Body = Body;
            MyMail.IsBodyHtml = true;
            MyMail.Priority = MailPriority.High;

            //发送邮件
            SmtpClient MySmtp = new SmtpClient();
            MySmtp.Host = Dr["SMTP服务器"].ToString();
            MySmtp.Port = 25;
            MySmtp.Credentials = new NetworkCredential(Dr["邮件地址"].ToString(), Dr["邮件密码"].ToString());

            MySmtp.Send(MyMail);

            return "OK";
        }
        catch (System.Exception ex)
        {
            return ex.Message;
        }
    }

    public string SendSMS(string PhotoTo, string Body, string CoName)
    {
        // Sends one text to one or more numbers and returns "OK" or a message. Body may have at
        // most 70 characters, and PhotoTo is either a single number of exactly 11 characters or
        // several numbers joined with ';'. The key comes from Session["短信Key"] and must be longer
        // than 10 characters. Only after SendMsg answers "Send OK" is SmsCount reduced by the
        // number of recipients and a row added to 短信记录.
        if (Body.Length > 70)
        {
            return "超过短信内容70个字符限制。当前字符：" + Body.Length.ToString();
        }

        // A ';' anywhere after the first character skips the length test, so only a single number
        // is length-checked; a leading ';' counts as no separator.
        if (PhotoTo.IndexOf(";") <= 0 && PhotoTo.Length != 11)
        {
            return "手机号码位数错误！" + PhotoTo;
        }

        try
        {
            // Replay.Length is the recipient count used both for the SmsCount check and for the
            // deduction; 'a;b' counts as 2.
            string[] Replay = PhotoTo.Split(Convert.ToChar(";"));

            // A missing key makes ToString throw, and the catch returns that exception's message.
            if (Session["短信Key"].ToString().Length > 10)
            {
                SqlClass MyClass = new SqlClass();
                DataRow dr = MyClass.RunDataRow("Select * From SmsUser Where KeyCode='" + Session["短信Key"].ToString() + "'");
                // An SmsCount below the recipient count stops here, before anything is sent.
                if (StrToInt(dr["SmsCount"].ToString()) < Replay.Length) return "您的短信可发送余额数量不足！";

                //创建短信服务对象
                SMSAccess smsSend = new SMSAccess();

                //发送短信并返回结果
                string Msg = smsSend.SendMsg(PhotoTo.Trim(), Body.Trim(), "");
                if (Msg == "Send OK")
                {
                    //实用扣数
                    SqlClass Sql3 = new SqlClass();
                    // The deduction runs only on the "Send OK" path, so any other SendMsg reply
                    // leaves SmsCount unchanged.
                    Sql3.RunSql("Update SmsUser Set SmsCount=SmsCount-" + Replay.Length + ",SendTime=getdate() Where KeyCode='" + Session["短信Key"].ToString() + "'");

                    //添加通知记录
                    string NewOrderCode = "";
                    // The newest record number is found by sorting 订单号 as text, which orders
                    // correctly as long as every number keeps six digits after 'SMS'. Example:
                    // 'SMS000041' gives 41 + 1 and becomes 'SMS000042'; an empty table starts at
                    // 'SMS000001'.
                    DataRow MyDrSMS = RunDataRow("Select 订单号 From 短信记录 Order By 订单号 Desc");
                    if (MyDrSMS == null)
                    {
                        NewOrderCode = "SMS000001";
                    }
                    else
                    {
                        string MyJhz = MyDrSMS["订单号"].ToString().Replace("SMS", "");
                        float MyCas = StrToFloat(MyJhz, 0) + 1;
                        NewOrderCode = "SMS" + MyCas.ToString().PadLeft(6, Convert.ToChar("0"));
                    }

                    // This query is used only for the 短信记录 columns, both for NewRow here and for
                    // the INSERT that RunDataAdapterInsert builds.
                    string Sqlsms = "Select * From 短信记录 Where ID=0";
                    DataRow MyDRSMS = RunDataTable(Sqlsms).NewRow();

                    MyDRSMS["订单号"] = NewOrderCode;
                    MyDRSMS["日期"] = GetDateTime();
                    MyDRSMS["经手人"] = Session["UserName"];
                    MyDRSMS["客户名称"] = CoName.Trim();
                    MyDRSMS["手机号"] = PhotoTo.Trim();
                    MyDRSMS["短信内容"] = Body.Trim();
                    MyDRSMS["数量"] = Replay.Length;

                    // The insert result is not checked, so "OK" is returned once the text has been
                    // sent, even if the record could not be saved.
                    RunDataAdapterInsert(Sqlsms, MyDRSMS);

                    return "OK";

                }
                else
                {
                    // Any other SendMsg reply is logged and passed back to the caller unchanged.
                    WriteLog(Msg);
                    return Msg;
                }
            }
            else
            {
                return "你未开通短信群发功能！";
            }
        }
        catch (System.Exception ex)
        {

            WriteLog(ex.Message);
            return ex.Message;
        }
    }

    /// <summary>
    /// 生成拼音方法
    /// </summary>
    /// <param name="strText">文字</param>
    /// <returns>拼音</returns>
    public static string GetPyCode(string strText)
    {
        // Returns one initial letter per character. ASCII letters are upper-cased and kept, and
        // Han characters from U+4E00 to U+9FA5 are looked up in the table below. Everything else,
        // including digits, spaces and Han characters missing from the table, is dropped. Each
        // table string starts with the letter its characters share, and one letter can span
        // several strings. Example: 'ab' followed by a Han character listed in a 'Z' string gives
        // 'ABZ'. The table is a local array, so it is built again on every call.
        string[] py = new string[]
                                {
                                        "A阿啊锕嗄厑哎哀唉埃挨溾锿鎄啀捱皑凒溰嘊敳皚癌毐昹嗳矮蔼躷噯藹譪霭靄艾伌爱砹硋隘嗌塧嫒愛碍暧瑷僾壒嬡懓薆曖璦鴱皧瞹馤鑀鱫安侒峖桉氨庵谙萻腤鹌蓭誝鞌鞍盦馣鮟盫韽啽雸垵",
                                        "A俺唵埯铵隌揞罯銨犴岸按荌案胺豻堓婩暗貋儑錌黯肮岇昂昻枊盎醠凹坳垇柪軪爊敖厫隞嗷嗸嶅廒滶獒獓遨熬璈蔜翱聱螯翶謷翺鳌鏖鰲鷔鼇芺袄媪镺襖岙扷岰傲奡奥嫯慠骜奧嶴澳懊擙謸鏊",
                                        "B八仈巴叭扒朳玐吧夿岜芭疤哵捌笆粑紦羓蚆釟豝鲃魞叐犮抜坺妭拔茇炦癹胈釛菝詙跋軷魃把靶坝弝爸垻罢鲅鮁覇矲霸壩灞欛挀掰白百佰柏栢捭竡粨摆擺襬呗拝败拜唄敗稗粺鞁薭贁兡瓸扳",
                                        "B攽班般颁斑搬斒瘢螁癍辬阪坂岅昄板版瓪钣粄舨鈑蝂魬办半伴扮姅怑拌绊秚絆鉡靽辦瓣邦峀垹帮捠梆浜邫幇幚縍幫鞤绑綁榜膀玤蚌傍棒谤塝稖蒡蜯磅镑艕謗勹包佨孢苞胞笣煲龅蕔褒闁齙",
                                        "B窇嫑雹宝怉饱保鸨珤堡堢媬葆寚飹飽褓駂鳵緥鴇賲藵寳寶靌勽报抱豹趵菢鲍靤骲暴髱虣儤曓爆忁鑤萡陂卑杯盃桮悲揹碑鹎藣鵯喺北鉳贝狈貝邶备昁牬苝背钡俻倍悖狽被偝偹梖珼鄁備僃惫",
                                        "B焙軰辈愂碚禙蓓蛽犕褙誖骳輩鋇憊糒鞴鐾奔泍贲倴渀逩犇锛錛本苯奙畚楍坌捹桳笨撪輽伻崩绷閍嵭嘣綳繃甭埲菶琫鞛泵迸塴甏镚蹦鏰屄毴逼豍鲾鵖鰏柲荸鼻嬶匕比夶朼佊吡妣沘疕彼柀秕",
                                        "B俾笔粊舭筆鄙聛貏匂币必毕闭佖坒庇诐邲妼怭畀畁哔毖珌疪荜陛毙狴畢袐铋婢庳敝梐萆萞閇閉堛弻弼愊愎湢皕禆筚詖貱赑嗶彃楅滗滭煏痹腷蓖蓽蜌裨跸閟飶幣弊熚獙碧箅綼蔽鄪馝幤潷獘",
                                        "B罼襅駜髲壁嬖廦篦篳縪薜觱避鮅斃濞臂蹕髀奰璧鄨饆繴襞襣鏎鞸韠躃躄魓贔鐴驆鷝鷩鼊边砭笾编煸甂箯編蝙獱邉鍽鳊邊鞭鯾鯿籩炞贬扁窆匾惼碥稨褊糄鴘藊卞弁忭抃汳汴苄釆峅便变変昪",
                                        "B覍揙缏遍辡艑辧辨辩辫辮變彪标飑髟猋脿墂幖滮骠標熛膘瘭镖飙飚儦颷瀌爂臕贆鏢镳飆飇飈飊鑣表婊裱諘褾錶檦俵鳔鰾憋鳖鱉鼈虌龞別别咇莂蛂徶襒蟞蹩瘪癟彆邠宾彬傧斌椕滨缤槟瑸賓",
                                        "B賔镔儐濒濱濵虨豳瀕霦繽蠙鑌顮氞摈殡膑髩擯鬂殯臏髌鬓髕鬢仌氷冰兵栟掤梹鋲檳丙邴陃怲抦秉苪昺柄炳饼窉蛃棅禀鈵鞆餅餠燷并並併幷垪庰倂栤病竝偋傡寎摒誁鮩靐癶拨波玻剥盋袯钵",
                                        "B饽啵紴缽脖菠鉢僠嶓播餑蹳驋鱍仢伯孛驳帛泊狛瓝侼勃胉郣亳挬浡秡钹铂舶博渤葧鹁愽搏鈸鉑馎鲌僰煿牔箔膊艊馛駁踣鋍镈薄駮鮊懪礡簙鎛餺鵓犦欂襮礴鑮跛箥簸孹擘檗糪譒蘗蔔峬庯逋",
                                        "B钸晡鈽誧餔轐醭卜卟补哺捕補鳪鸔不布佈步咘怖歨歩钚勏埗悑部埠瓿廍蔀踄篰餢簿玢佛夯宀疒瀑",
                                        "C嚓擦礤礸遪猜才材财財戝裁采倸埰婇寀彩採睬跴綵踩菜棌蔡縩乲参飡骖湌嬠餐驂残蚕惭殘慚蝅慙蠶蠺惨慘噆憯黪黲灿粲儏澯薒燦璨爘仓仺伧沧苍倉舱傖凔嵢滄獊蒼濸艙螥罉藏欌鑶賶撡操",
                                        "C糙曺曹嘈嶆漕蓸槽褿艚螬鏪艹艸草愺騲肏襙册侧厕恻测荝敇萗惻測策萴筞蓛墄箣憡嵾膥岑梣涔噌层層竲驓蹭硛硳岾猠乽叉芆杈肞臿訍偛嗏插馇銟锸艖疀鍤餷垞查査茬茶嵖搽猹靫槎察碴檫",
                                        "C衩镲鑔奼汊岔侘诧姹差紁拆钗釵犲侪柴祡豺喍儕虿袃瘥蠆囆辿觇梴掺搀鋓幨婵谗孱棎湹禅馋嬋煘缠獑蝉誗鋋廛潹潺緾磛毚鄽镡瀍儳劖蟾酁嚵壥巉瀺纏纒躔镵艬讒鑱饞产刬旵丳浐剗谄產産",
                                        "C铲阐蒇剷嵼滻幝蕆諂閳簅冁繟醦鏟闡囅灛讇忏硟摲懴颤懺羼韂伥昌娼淐猖菖阊晿椙琩裮锠錩鲳鯧鼚兏肠苌尝偿常徜瓺萇甞腸嘗嫦瑺膓鋿償嚐蟐鲿鏛鱨厂场昶惝敞僘厰廠氅鋹怅玚畅倡鬯唱",
                                        "C悵暢畼誯韔抄弨怊欩钞焯超鈔繛牊晁巢巣朝鄛漅嘲潮窲罺轈吵炒眧煼麨巐仦耖觘车車砗唓莗硨蛼扯偖撦屮彻坼迠烢聅掣硩頙徹撤澈勶瞮爡抻郴棽琛嗔諃賝尘臣忱沉辰陈茞宸烥莐敐晨訦谌",
                                        "C揨煁蔯塵樄瘎霃螴諶薼麎曟鷐趻硶碜墋夦磣踸贂闯衬疢称龀趁榇稱齓齔嚫谶襯讖阷泟柽爯棦浾偁蛏铛牚琤赪憆摚靗撐撑緽橕瞠赬頳檉竀穪蟶鏳鏿饓丞成呈承枨诚郕城宬峸洆荿乘埕挰珹掁",
                                        "C窚脭铖堘惩棖椉程筬絾裎塍塖溗碀誠畻酲鋮澂澄橙檙鯎瀓懲騬悜逞骋庱睈騁秤吃妛杘侙哧彨蚩鸱瓻眵笞訵嗤媸摛痴瞝螭鴟鵄癡魑齝攡麶彲黐弛池驰迟岻茌持竾荎淔筂貾遅馳墀踟篪謘尺叺",
                                        "C呎肔侈卶齿垑胣恥耻蚇豉欼歯裭鉹褫齒彳叱斥灻赤饬抶勅恜炽翄翅敕烾痓啻湁傺痸腟鉓雴憏翤遫慗瘛翨熾懘趩饎鶒鷘充冲忡沖茺浺珫翀舂嘃摏憃憧衝罿艟蹖虫崇崈隀宠铳銃抽瘳篘犨犫仇",
                                        "C俦帱栦惆绸菗畴絒愁皗稠筹酧酬踌雔嬦懤燽雠疇躊讎讐丑丒吜杽侴瞅醜矁魗臭遚殠出岀初摴樗貙齣刍除厨滁蒢豠锄榋耡蒭蜍趎雏犓廚篨橱懨幮櫉蟵躇櫥蹰鶵躕杵础椘储楮禇楚褚濋儲檚璴",
                                        "C礎齭齼亍処处竌怵拀绌豖竐珿絀傗琡鄐搐触踀閦儊憷橻斶歜臅黜觸矗搋膗揣啜嘬踹巛川氚穿剶瑏传舡船圌遄椽歂暷輲舛荈喘僢汌串玔钏釧賗刅囱疮窓窗牎摐牕瘡窻床牀噇傸磢闖创怆刱剏",
                                        "C剙愴吹炊龡垂桘陲捶菙棰槌锤錘顀旾杶春萅堾媋暙椿槆瑃箺蝽橁櫄鰆鶞纯陙唇浱莼淳脣犉滣蒓鹑漘醇醕鯙偆萶惷睶賰踳蠢踔戳辵娖惙涰绰逴辍酫綽輟龊擉磭歠嚽齪鑡呲玼疵趀偨词珁垐柌",
                                        "C祠茈茨瓷詞辝慈甆辞磁雌鹚糍辤飺餈嬨濨鴜礠辭鶿鷀此佌皉朿次佽刺刾庛茦栨莿絘蛓赐螆賜嗭从匆囪苁忩枞茐怱悤焧葱漗聡蔥骢暰樬瑽璁聦聪瞛篵聰蟌繱鏦騘驄丛従婃孮徖悰淙琮慒誴賨",
                                        "C賩樷藂叢灇欉爜謥凑湊楱腠辏輳粗觕麁麄麤徂殂促猝媨瘄蔟誎趗憱醋瘯簇縬蹙鼀蹴蹵顣汆撺镩蹿攛躥鑹攅櫕巑窜熶篡殩簒竄爨崔催凗墔慛摧榱獕磪鏙乼漼璀皠忰疩翆脃脆啐啛悴淬萃毳焠",
                                        "C瘁粹翠膵膬竁襊臎邨村皴澊竴存刌忖寸籿搓瑳遳磋撮蹉醝髊虘嵯嵳痤矬蒫鹾鹺齹脞剉剒厝夎挫莝莡措逪棤锉蓌错銼刂刹畜曾膪澶骣粢",
                                        "D詫襜燀譂奲虰坘蚳赿跮揰裯儔幬篅搥錞踧吋咑哒耷畣搭嗒褡噠墶达妲怛垯炟羍荙匒笪答詚跶瘩靼薘鞑燵繨蟽躂鐽龖龘打大亣眔橽呆獃懛歹傣代汏轪侢垈岱帒甙绐迨带待怠柋殆玳贷帯軑埭",
                                        "D帶紿袋逮軩瑇叇曃緿鮘鴏戴艜黛簤瀻霴襶靆丹妉单担眈砃耼耽郸聃躭媅殚瘅匰箪褝鄲頕儋勯殫襌簞聸刐狚玬瓭胆衴疸紞掸馾澸黕膽旦但帎沊泹诞柦疍啖啗弹惮淡萏蛋啿氮腅蜑觛窞誕噉髧",
                                        "D憚憺澹禫駳鴠甔癚嚪贉霮饏当珰裆筜當儅噹澢璫襠簹艡蟷挡党谠擋譡灙讜氹凼圵宕砀垱荡档菪瓽雼碭瞊趤壋檔璗盪礑刀叨屶忉氘舠釖鱽魛捯导岛陦倒島捣祷禂搗隝嶋嶌槝導隯壔嶹擣蹈禱",
                                        "D到悼盗菿椡盜道稲噵稻衜檤衟翿軇瓙纛恴得淂悳惪锝嘚徳德鍀的揼扥扽灯登豋噔嬁燈璒竳簦艠覴蹬等戥邓凳鄧隥墱嶝瞪磴镫櫈鐙仾低彽袛啲埞羝隄堤趆嘀滴镝磾鞮鏑廸狄肑籴苖迪唙敌涤",
                                        "D荻梑笛觌靮滌嫡蔋蔐頔魡敵嚁藡豴糴鸐氐厎诋邸阺呧坻底弤抵柢砥掋菧軧聜骶鯳地弟旳杕玓怟枤俤帝埊娣递逓偙梊焍眱祶第菂谛釱棣睇缔蒂僀禘腣鉪馰墑墬碲蔕慸甋締嶳螮嗲敁掂傎厧嵮",
                                        "D滇槙瘨颠蹎巅癫巓巔攧癲齻典奌点婰敟椣碘蒧蕇踮电佃甸阽坫店垫扂玷钿婝惦淀奠琔殿蜔電墊壂橂澱靛磹癜簟驔刁叼汈刟虭凋奝弴彫蛁琱貂碉殦瞗雕鮉鲷簓鼦鯛鵰屌弔伄吊钓窎訋掉釣铞",
                                        "D鈟竨銱雿瘹窵鋽鑃爹跌褺苵迭垤峌恎绖胅瓞眣耊戜谍堞幉揲畳絰耋詄叠殜牃牒镻嵽碟蜨褋艓蝶疂蹀鲽曡疉疊氎嚸丁仃叮帄玎甼疔盯钉耵酊靪顶頂鼎嵿薡鐤订饤矴定訂飣啶萣椗腚碇锭碠聢",
                                        "D錠磸顁丟丢铥颩銩东冬咚岽東苳昸氡倲鸫埬娻崬涷笗菄氭蝀鮗鼕鯟鶇鶫董嬞懂箽蕫諌动冻侗垌姛峒恫挏栋洞胨迵凍戙胴動崠硐棟腖働駧霘剅唗都兜兠蔸橷篼艔斗乧阧抖陡蚪鈄豆郖浢荳逗",
                                        "D饾鬥梪脰酘痘閗窦鬦餖斣闘竇鬪鬬鬭嘟督醏毒涜读渎椟牍犊裻読蝳獨錖凟匵嬻瀆櫝殰牘犢瓄皾騳黩讀豄贕韣髑鑟韇韥黷讟厾独笃堵帾琽赌睹覩賭篤芏妒杜肚妬度荰秺渡靯镀螙殬鍍蠧蠹偳",
                                        "D媏端鍴短段断塅缎葮椴煅瑖腶碫锻緞毈簖鍛斷躖籪叾垖堆塠嵟痽頧鴭鐜队对兑対祋怼陮碓綐對憝濧薱镦懟瀩譈鐓譵吨惇敦墩墪壿撴獤噸撉犜礅蹲蹾驐盹趸躉伅沌炖盾砘逇钝顿遁鈍頓碷遯",
                                        "D潡踲多咄哆剟崜毲裰嚉夺铎剫掇敓敚敪痥鈬奪凙踱鮵鐸朵朶哚垛挅挆埵缍椯趓躱躲綞亸鬌嚲刴剁沲陊饳垜尮桗堕舵惰跢跥跺飿嶞憜墯鵽卩亻赕铫町铤夂丶",
                                        "E娾砵妸妿娿屙讹囮迗俄娥峨峩涐莪珴訛皒睋鈋锇鹅蛾磀誐頟额額鵝鵞譌枙砈婀騀鵈厄歺戹阨呃扼苊阸呝砐轭咢垩峉匎恶砨蚅饿偔卾悪硆谔軛鄂阏堮崿愕湂萼豟軶遌遏廅搹琧腭僫蝁锷鹗蕚",
                                        "E遻頞颚餓噩擜覨諤餩鍔鳄歞顎櫮鰐鶚讍鑩齶鱷奀恩蒽峎摁鞥仒乻旕儿而侕陑峏洏荋栭胹袻鸸粫輀鲕隭髵鮞鴯轜尔耳迩洱饵栮毦珥铒餌駬薾邇趰二弍弐佴刵咡贰貮衈貳誀嗯唔诶",
                                        "F颰墢鼥韛朌頒報賁獖祊埄偪胇貶昞眪袚撥柭襏舩发沷発發彂髪橃醗乏伐姂垡疺罚阀栰傠筏瞂罰閥罸藅佱法砝鍅灋珐琺髮帆忛番勫噃墦嬏幡憣旙旛翻藩轓颿飜鱕凡凢凣匥杋柉矾籵钒舤烦舧",
                                        "F笲釩棥煩緐樊蕃橎燔璠薠繁襎繙羳蹯瀿礬蘩鐇蠜鷭反仮払辺返氾犯奿汎泛饭范贩畈訉軓梵盕笵販軬飯飰滼嬎範嬔瀪方邡坊芳枋牥钫淓蚄堏鈁錺鴋防妨房肪埅鲂魴仿访纺昉昘瓬眆倣旊紡舫",
                                        "F訪髣鶭放飞妃非飛啡婓婔渄绯菲扉猆靟裶緋蜚霏鲱餥馡騑騛鯡飝肥淝暃腓蜰蟦匪诽奜悱斐棐榧翡蕜誹篚吠废杮沸狒肺昲费俷剕厞疿屝萉廃費痱镄廢蕟曊癈鼣濷櫠鐨靅分吩帉纷芬昐氛竕紛",
                                        "F翂棻訜躮酚鈖雰朆餴饙坟妢岎汾枌炃肦梤羒蚠蚡棼焚蒶馚隫墳幩蕡魵鳻橨燌燓豮鼢羵鼖豶轒鐼馩黂粉瞓黺份坋弅奋忿秎偾愤粪僨憤奮膹糞鲼瀵鱝丰风仹凨凬妦沣沨凮枫封疯盽砜風峯峰偑",
                                        "F桻烽琒崶渢溄猦葑锋楓犎蜂瘋碸僼篈鄷鋒檒豐鎽鏠酆寷灃靊飌麷冯捀逢堸綘缝艂縫讽覂唪諷凤奉甮俸湗焨煈赗鳯鳳鴌賵蘕瓰覅仏坲梻紑缶否缹缻雬鴀夫伕邞呋姇枎玞肤怤柎砆荂衭娐荴旉",
                                        "F紨趺酜麸稃跗鈇筟綒孵敷麩糐麬麱懯乀弗伏凫甶冹刜孚扶芙芣芾咈岪帗彿怫拂服泭绂绋苻茀俘垘枹柫氟洑炥玸畉畐祓罘茯郛韨鳬哹栿浮畗砩莩蚨匐桴涪烰琈符笰紱紼翇艴菔虙袱幅絥罦葍",
                                        "F福粰綍艀蜉辐鉘鉜颫鳧榑稪箙複韍幞澓蝠髴鴔諨踾輻鮄癁鮲黻鵩鶝抚甫府弣拊斧俌郙俯釜釡捬辅椨焤盙腑滏腐輔簠黼父讣付妇负附咐坿竎阜驸复祔訃負赴蚥袝偩冨副婏婦蚹傅媍富復萯蛗",
                                        "F覄詂赋椱缚腹鲋禣褔赙緮蕧蝜蝮賦駙縛輹鮒賻鍑鍢鳆覆馥鰒猤攵犭",
                                        "G玵閞鳺旮伽嘠钆尜嘎噶錷尕玍尬魀该陔垓姟峐荄晐赅畡祴該豥賅賌忋改絠鎅丐乢匃匄杚钙盖溉葢鈣戤概蓋槩槪漑瓂干甘芉迀杆玕肝坩泔苷柑竿疳酐粓亁凲尲尴筸漧尶尷魐皯秆衦赶敢笴稈",
                                        "G感澉趕橄擀簳鳡鱤旰盰矸绀倝凎淦紺詌骭幹檊赣灨冈罓冮刚岗纲肛岡牨疘缸钢剛罡堈掆釭棡犅堽綱罁鋼鎠崗港杠焵筻槓戆皋羔高皐髙槔睾膏槹橰篙糕餻櫜韟鷎鼛鷱夰杲菒稁搞缟槁獔稿镐",
                                        "G縞藁檺吿告勂诰郜峼祮祰锆筶禞誥鋯戈圪纥戓疙牱哥胳袼鸽割搁彁歌滒戨閤鴐鴚擱謌鴿鎶呄佮匌阁革敋格鬲愅臵葛隔嗝塥滆觡搿槅膈閣镉韐骼諽鮯櫊韚轕鞷騔鰪哿舸个各虼個硌铬箇獦给",
                                        "G根跟哏亘艮茛揯搄更刯庚畊浭耕掶菮椩焿絚赓鹒緪縆賡羹鶊郠哽埂峺挭绠耿莄梗綆鲠骾鯁亙堩啹喼嗰工弓公功攻杛供糼肱宫宮恭蚣躬龚匑塨幊觥躳匔碽髸觵龔巩汞拱拲栱珙輁鞏共贡貢慐",
                                        "G熕兝兣勾佝沟钩袧缑鈎緱褠篝簼鞲韝岣狗苟枸玽耇耉笱耈豿坸构诟购垢姤茩冓够夠訽媾彀搆遘雊煹觏撀覯購估咕姑孤沽泒柧轱唂唃罛鸪笟菇菰蛄蓇觚軱軲辜酤毂箍箛嫴篐橭鮕鴣轂鹘古汩",
                                        "G诂谷股峠牯骨罟羖逧钴傦啒脵蛊蛌尳愲硲詁馉榾鼓鼔嘏榖皷穀糓薣濲臌餶瀔盬瞽固故凅顾堌崓崮梏牿棝祻雇痼稒锢頋僱錮鲴鯝顧瓜刮苽胍鸹歄焻煱颪劀緺銽鴰騧冎叧呱剐剮啩寡卦坬诖挂",
                                        "G掛罣罫褂詿乖拐枴柺箉怪恠关观官冠覌倌棺蒄窤瘝癏観鳏觀鱞馆痯筦管輨舘錧館躀鳤毌贯泴悺惯掼涫悹祼慣摜遦樌盥罆鏆灌爟瓘礶鹳罐鑵鱹光灮侊炗炚炛咣垙姯茪桄烡珖胱僙輄銧黆欟广",
                                        "G広犷俇逛撗归圭妫龟规邽皈茥闺帰珪亀硅袿媯椝瑰郌摫閨鲑嬀槻槼璝瞡鬶瓌櫷宄轨庋佹匦诡陒垝癸軌鬼庪祪匭晷湀蛫觤詭厬簋蟡刽刿攰柜炅攱贵桂椢筀貴蓕跪瞆劊劌撌槶禬簂櫃鳜鱥衮惃",
                                        "G绲袞辊滚蓘滾蔉磙輥鲧鮌鯀棍棞睴璭謴呙埚郭啯崞聒鈛锅墎瘑嘓彉蝈鍋彍囯囶囻国圀國帼掴幗慖摑漍聝蔮虢馘果惈淉猓菓馃椁褁槨綶蜾裹餜鐹过桧咯莞呷",
                                        "H餲淲豩豰俿腄墮吪魤犿浲侅郂絯忓攼仠桿汵榦臯鎬暠犵挌蛤厷愩唝羾詬鶻淈鹄鈷縎鵠怘趏潅雚洸襘鞼緄腘膕粿輠過铪丷哈嗨孩骸海胲烸塰酼醢亥骇害氦嗐餀駭駴嚡饚乤兯佄顸哻蚶酣頇谽",
                                        "H憨馠魽鼾邗含邯函凾虷唅圅娢浛崡晗梒涵焓寒嵅韩甝筨爳蜬澏鋡韓厈罕浫喊蔊豃鬫汉屽扞汗闬旱垾悍捍晘涆猂莟晥焊琀菡釬閈皔睅傼蛿颔撖蜭暵銲鋎憾撼翰螒頷顄駻雗瀚鶾魧苀斻杭垳绗",
                                        "H笐航蚢颃貥筕絎頏沆蒿嚆薅竓蚝毫椃嗥獆噑豪嘷獋儫曍嚎壕濠籇蠔譹好郝号昊昦哠恏浩耗晧淏傐皓聕號暤暭澔皜皞皡薃皥颢灏顥鰝灝兞诃呵喝訶嗬蠚禾合何劾咊和姀河峆曷柇盇籺阂哬敆",
                                        "H核盉盍荷啝涸渮盒秴菏萂龁惒粭訸颌楁詥鉌阖鲄熆閡鹖麧澕篕翮魺闔齕覈鶡皬鑉龢佫垎贺寉焃湼賀煂碋褐赫鹤翯壑癋爀鶴齃靍靎鸖靏黒黑嘿潶嬒拫痕鞎佷很狠詪恨亨哼悙涥脝姮恆恒桁烆",
                                        "H珩胻鸻横橫衡鴴鵆蘅鑅堼囍乊乥叿灴轰哄訇烘軣焢硡薨輷嚝鍧轟仜弘妅红吰宏汯玒纮闳宖泓玜苰垬娂洪竑荭虹浤紘翃耾硔紭谹鸿渱竤粠葒葓鈜閎綋翝谼潂鉷鞃魟篊鋐彋蕻霐黉霟鴻黌晎嗊",
                                        "H讧訌撔澋澒銾侯矦喉帿猴葔瘊睺篌糇翭骺鍭餱鯸吼犼后郈厚垕後洉逅候鄇堠豞鲎鲘鮜鱟乎匢虍呼垀忽昒曶泘苸烀轷匫唿惚淴虖軤雽嘑寣滹雐歑囫抇弧狐瓳胡壶壷斛焀喖壺媩湖猢絗葫楜煳",
                                        "H瑚嘝蔛鹕槲箶糊蝴衚魱縠螜醐頶觳鍸餬瀫鬍鰗鶘鶦鶮乕汻虎浒唬萀琥虝箎錿鯱互弖戶户戸冱冴帍护沍沪岵怙戽昈枑祜笏粐婟扈瓠綔鄠嫭嫮摢滬蔰槴熩鳸簄鍙鹱護鳠韄頀鱯鸌花芲埖婲椛硴",
                                        "H糀誮錵蘤华哗姡骅铧滑猾嘩撶璍螖鏵驊鷨化划杹画话崋桦婳畫嬅畵話劃摦槬樺嫿澅諙諣黊繣蘳怀徊淮槐褢踝懐褱懷櫰耲蘹坏壊壞蘾欢歓鴅嚾懽獾歡貛讙驩还环峘洹荁桓萈萑堚寏絙雈羦貆",
                                        "H锾阛寰缳環豲鍰鹮糫繯轘闤鬟睆缓緩攌幻奂肒奐宦唤换浣涣烉患梙焕逭喚嵈愌換渙痪煥瑍豢漶瘓槵鲩擐澣瞣藧鯇鯶鰀巟肓荒衁塃慌皇偟凰隍黃黄喤堭媓崲徨惶湟葟遑楻煌瑝墴潢獚锽熿璜",
                                        "H篁艎蝗癀磺穔諻簧蟥鍠餭鳇趪鐄騜鰉鱑鷬怳恍炾宺晃晄奛谎幌愰詤縨謊櫎皩兤滉榥曂皝鎤灰灳诙咴恢拻挥洃虺晖烣珲豗婎媈揮翚辉隓暉楎琿禈詼幑睳噅噕翬輝麾徽隳瀈鰴囘回囬佪廻廽恛",
                                        "H洄茴迴烠逥痐蛔蛕蜖鮰悔螝毇檓燬譭卉屷汇会讳泋哕浍绘芔荟诲恚恵烩贿彗晦秽喙惠絵缋翙阓匯彙彚毀毁滙詯賄僡嘒蔧誨圚寭慧憓暳槥潓蕙徻橞獩璤薈薉諱頮檅檜燴篲藱餯嚖懳瞺穢繢蟪",
                                        "H櫘繪翽譓闠鐬靧譿顪昏昬荤婚涽阍惽棔睧睯閽忶浑馄渾魂繉鼲诨俒倱圂掍混焝溷慁觨諢吙耠锪劐鍃豁攉騞佸活秮火伙邩钬鈥夥沎或货咟俰捇眓获剨祸貨惑旤湱禍嗀奯濩獲霍檴謋穫镬嚯瀖",
                                        "H耯藿蠖嚿曤臛癨矐鑊夻行砉圜",
                                        "J皀髉畟筴簎笒覘樔伡俥鋤雛處諔堲蠀覿茤岋紇裓構颳夬叏獷臩臦昋鱖妎悎饸紅鵍丌讥击刉叽饥乩刏圾机玑肌芨矶鸡枅咭迹剞唧姬屐积笄飢基绩喞嵆嵇犄筓缉赍勣嗘畸跻鳮僟箕銈嘰撃槣樭",
                                        "J畿稽賫躸齑墼憿機激璣積錤隮磯簊績羁賷櫅耭雞譏韲鶏譤癪躋鞿鷄齎羇虀鑇覉鑙齏羈鸄覊亼及伋吉岌彶忣汲级即极亟佶郆卽叝姞急狤皍笈級揤疾觙偮卙庴脨谻戢棘極殛湒集塉嫉愱楫蒺蝍",
                                        "J趌辑槉耤膌銡嶯潗瘠箿蕀蕺鞊鹡橶檝螏輯襋蹐鍓艥籍轚鏶霵鶺鷑雦雧几己丮妀犱泲虮挤脊掎鱾幾戟嵴麂魢撠擠穖彑旡计记伎纪坖妓忌技芰芶际剂季哜垍峜既洎济紀茍計剤紒继觊記偈寂寄",
                                        "J徛悸旣梞祭惎臮葪兾痵継蓟裚跡際墍暨漃漈禝稩穊誋跽霁鲚暩稷諅鲫冀劑曁穄薊襀髻檕繋罽覬鮆檵蹟鵋齌廭懻癠糭蘎骥鯚瀱繼蘮鱀蘻霽鰶鰿鱭驥加夹抸佳泇迦枷毠浃珈家痂梜笳耞袈猳葭",
                                        "J跏犌腵鉫嘉镓糘豭貑鎵麚圿扴岬郏荚郟恝莢戛铗戞蛱颊蛺跲餄鋏頬頰鴶鵊甲玾胛斚贾钾婽斝椵賈鉀榎槚瘕檟价驾架假嫁幏榢稼駕嗧戋奸尖幵坚歼间冿戔肩艰姦姧兼监堅惤猏笺菅菺湔牋犍",
                                        "J缄葌葏間搛椷煎瑊睷缣蒹箋樫熞緘蕑蕳鲣鹣熸篯縑鋻艱鞬馢麉瀐鞯殱礛覸鵳瀸殲籛韀鰹囏虃韉囝拣枧俭柬茧倹挸捡笕减剪检湕趼揀検減睑硷裥詃锏弿瑐简絸谫彅戩戬碱儉翦檢藆襇襉謇蹇",
                                        "J瞼簡繭謭鬋鰎鹸瀽蠒鐗鐧鹻譾襺鹼见件侟建饯剑洊牮荐贱俴健剣涧珔舰剱徤渐谏釼寋旔楗毽溅腱臶践賎鉴键僭榗劍劎墹澗箭糋諓賤趝踐踺劒劔橺薦鍵餞瞷磵礀螹鍳擶繝覵艦轞鑑鑒鑬鑳江",
                                        "J姜将茳浆畕豇葁翞僵漿螀壃缰薑橿殭螿鳉疅礓疆繮韁鱂讲奖桨傋蒋奨奬蔣槳獎耩膙講顜匞匠夅弜杢降洚绛弶袶絳畺酱摾滰嵹犟糡醤糨醬櫤謽艽芁交郊姣娇峧浇茭骄胶椒焦蛟跤僬嘄虠鲛嬌",
                                        "J嶕嶣憍膠蕉膲礁穚鮫鹪簥蟭鐎鷦鷮櫵臫角佼挢狡绞饺晈笅皎矫脚铰搅筊剿勦敫煍腳賋摷暞踋鉸餃儌劋撹徼敽敿缴曒璬矯皦鵤孂纐攪灚鱎叫呌挍訆珓轿较敎教窖滘嘂嘦斠漖酵噍嬓獥藠趭轎",
                                        "J醮譥皭釂阶疖皆接掲痎秸階喈嗟堦媘揭脻街煯稭鞂蝔擑癤鶛孑尐节讦刦刧劫岊昅刼劼杰衱诘拮洁结迼桀桝莭訐婕崨捷袺傑結颉嵥楶滐睫節蜐詰鉣魝截榤碣竭蓵鲒潔羯誱踕幯嶻擮礍鍻巀櫭",
                                        "J蠞蠘蠽姐毑媎解飷檞丯介岕庎忦戒芥屆届斺玠界畍疥砎衸诫借蚧徣堺楐琾蛶骱犗誡褯魪藉巾今斤钅兓金釒津矜砛衿觔珒紟惍琎堻琻筋璡鹶黅襟仅卺巹紧堇菫僅谨锦嫤廑漌盡緊蓳馑槿瑾錦",
                                        "J謹饉劤尽劲妗近进侭枃勁浕荩晉晋浸烬赆祲進煡缙寖搢溍禁靳瑨僸凚殣觐儘噤縉賮嚍壗嬧濜藎燼璶覲贐齽坕京泾经茎亰秔荆荊婛惊旌旍猄経菁晶稉腈睛粳經兢精聙橸鲸鵛鯨鶁麖鼱驚麠井",
                                        "J丼阱刭宑汫汬肼剄穽颈景儆幜憬璄憼暻燝璟璥頸蟼警妌净弪径迳浄胫凈弳徑痉竞逕婙婧桱梷淨竟竫敬痙傹靖境獍誩静頚曔镜靜瀞鏡競竸冋坰扃埛絅駉駫蘏冏囧迥侰炯逈浻烱煚窘颎綗僒煛",
                                        "J熲澃燛褧蘔丩勼纠朻究糺鸠糾赳阄萛啾揪揫鬏鬮九久乆乣奺汣杦灸玖舏韭紤酒镹韮匛旧臼咎疚柩柾倃桕厩救就廄匓舅僦廏廐慦殧舊鹫鯦麔匶齨鷲欍凥抅匊居拘泃狙苴驹倶挶疽痀罝陱娵婅",
                                        "J婮崌掬梮涺椐琚腒锔裾雎艍蜛諊踘鋦駒鴡鞠鞫鶋局泦侷狊桔毩淗焗菊郹椈毱湨犑輂粷躹閰橘檋駶鵙蹫鵴巈蘜鶪驧咀沮举矩莒挙椇筥榉榘蒟龃聥舉踽擧櫸欅襷句巨讵姖岠怇拒洰苣邭具拠昛",
                                        "J歫炬秬钜俱倨冣剧粔耟蚷袓埧埾惧据詎距焣犋鉅飓虡豦锯愳窭聚駏劇勮屦踞鮔壉懅據澽遽鋸屨颶簴躆醵懼爠姢娟捐涓裐鹃勬鋑镌鎸鵑鐫蠲卷呟帣埍菤锩臇錈奆劵倦勌桊狷绢隽淃瓹眷鄄睊",
                                        "J絭罥睠慻蔨餋羂噘撅撧屩屫亅孒孓决刔氒诀抉芵玦玨挗珏砄绝虳觉倔欮崛掘斍桷殌覐觖訣赽趹厥絕絶覚趉鈌劂瑴谲嶡嶥憰熦爴獗瘚蕝蕨鴂鴃憠橛橜镼爵臄镢蟨蟩爑譎蹶蹷嚼矍覺鐝灍爝觼",
                                        "J彏戄攫玃鷢欔矡龣貜钁军君均汮袀軍钧莙蚐桾皲菌鈞碅筠皸皹覠銁銞鲪麇鍕鮶呁俊郡陖埈峻捃晙浚馂骏珺畯竣箟蜠儁寯懏餕燇駿鵔鵕鵘纟挟廴",
                                        "K錒嵦濭骯奟喫噄鉺朏胐阬槀稾藳溝絓鰥卝丱硄廣胿膭歸楇鉿妔薧蚵毼袔齁恗搰華磆蕐會澮璯餛秳漷監譼槛檻捁撟悈脛踁駃咔咖喀卡佧垰胩裃鉲开奒揩衉锎鐦凯剀垲恺闿铠凱剴慨蒈塏愷楷",
                                        "K輆暟锴鍇鎧闓颽忾炌欬烗勓嘅鎎乫刊栞勘龛堪戡龕冚坎侃砍莰偘惂塪輡竷轗看衎崁墈阚瞰磡矙忼砊粇康嫝嵻慷漮槺穅糠躿鏮鱇扛摃亢伉匟邟囥抗犺闶炕钪鈧閌尻髛攷考拷洘栲烤铐犒銬鲓",
                                        "K靠鮳鯌匼坷苛柯牁珂科胢轲疴趷钶嵙棵痾萪軻颏搕犐稞窠鈳榼薖颗樖瞌磕蝌頦醘顆髁礚壳咳翗嶱可岢炣渇嵑敤渴克刻剋勀勊客峇恪娔尅课堁氪骒缂嗑愙溘锞碦緙課錁礊騍肎肯肻垦恳啃豤",
                                        "K墾錹懇掯裉褃劥吭坑硁牼铿硻誙銵鍞鏗巪乬唟厼怾空倥埪崆悾硿箜躻錓鵼孔恐控鞚廤抠芤眍剾彄瞘口劶叩扣怐敂冦宼寇釦窛筘滱蔲蔻瞉簆鷇刳郀枯哭桍堀崫圐跍窟骷鮬狜苦楛库俈绔庫秙",
                                        "K焅袴喾絝裤瘔酷褲嚳夸姱舿侉咵垮銙挎胯跨骻蒯擓巜凷圦块快侩郐哙狯脍塊筷鲙儈鄶廥獪膾旝糩鱠宽寛寬髋鑧髖梡款窽窾匡劻诓邼匩哐恇洭筐筺誆軭狂狅诳軖軠誑鵟夼儣懭邝圹纩况旷岲",
                                        "K況矿昿贶框眖砿眶絋絖貺軦鉱鋛鄺壙黋懬曠爌矌礦穬纊鑛亏刲岿悝盔窥聧窺虧闚顝蘬奎晆逵鄈頄馗喹揆葵骙戣暌楏楑魁睽蝰頯櫆藈鍨鍷騤夔蘷虁躨卼傀煃跬頍蹞尯匮欳喟媿愦愧溃蒉馈匱",
                                        "K嘳嬇憒篑聩聭蕢樻殨餽簣聵籄鐀鑎坤昆晜堃堒婫崐崑猑菎裈焜琨髠裩锟髡鹍尡潉蜫褌髨熴瑻醌錕鲲臗騉鯤鵾鶤悃捆阃壸梱祵硱稇裍壼稛綑閫閸困涃睏扩拡括挄栝桰筈萿葀蛞阔廓頢濶闊鞟",
                                        "K韕懖霩鞹鬠穒",
                                        "L冫勑粚誺銐寵娕坔釘詻鄜膚鬴茖蛒鎘鉻羮篢睔腂蘫谾瘣暕撿諫倞靓靚牞摎樛畂寠窶垃拉柆啦翋菈邋旯砬揦磖喇藞嚹剌溂腊揧楋瘌蜡蝋辢辣蝲臈攋爉臘鬎櫴瓎镴鯻蠟鑞鞡来來俫倈崃徕涞莱",
                                        "L郲婡崍庲徠梾淶猍萊逨棶琜筙铼箂錸騋鯠鶆麳唻赉睐睞赖賚濑賴頼顂癞鵣瀨瀬籁藾癩襰籟兰岚拦栏婪嵐葻阑蓝谰澜褴儖斓篮燣藍襕镧闌璼襤譋幱攔瀾灆籃繿蘭斕欄礷襴囒灡籣欗讕躝襽鑭",
                                        "L钄韊览浨揽缆榄漤罱醂壈懒覧擥嬾懶孄覽孏攬欖爦纜烂滥燗嚂濫爁爛爤瓓灠糷啷勆郎郞欴狼莨嫏廊桹琅蓈榔瑯硠稂锒筤艆蜋郒螂躴鋃鎯駺悢朗阆朖烺塱蓢樃誏閬朤埌浪蒗唥捞粩撈劳労牢",
                                        "L狫窂哰唠崂浶勞痨铹僗嶗憥朥癆磱簩蟧醪鐒顟髝老佬咾姥恅荖栳珯硓铑蛯銠潦橑鮱轑涝烙嗠耢酪嫪憦澇橯耮軂仂阞乐叻忇扐氻艻玏泐竻砳勒楽韷簕鳓鰳饹餎雷嫘缧蔂樏畾檑縲镭櫑瓃羸礧",
                                        "L纍罍蘲鐳轠壨鑘靁虆鱩欙纝鼺厽耒诔垒塁絫傫誄磊蕌磥蕾儡壘癗藟櫐矋礨灅蠝蘽讄儽鑸鸓肋泪洡类涙淚累酹銇頛頪擂錑攂礌颣類纇蘱禷嘞脷塄棱楞碐稜踜薐冷倰堎愣睖唎刕厘剓梨狸离荲",
                                        "L莉骊悡梸犁菞喱棃犂鹂剺漓睝筣缡艃蓠蜊嫠孷樆璃盠竰糎蔾褵鋫鲡黎篱縭罹錅蟍謧醨嚟藜邌離鯏鏫鯬鵹黧囄灕蘺蠡蠫孋廲劙鑗穲籬驪鱺鸝礼李里俚峛哩娌峲浬逦理裡锂粴裏豊鋰鲤澧禮鯉",
                                        "L蟸醴鳢邐鱧欚力历厉屴立吏朸丽利励呖坜沥苈例岦戾枥疠苙隶俐俪栃栎疬砅茘荔赲轹郦娳悧栗栛栵涖猁珕砺砾秝莅唳婯悷琍笠粒粝蚸蛎傈凓厤棙痢蛠詈跞雳塛慄搮溧蒚蒞鉝鳨厯厲暦歴瑮",
                                        "L綟蜧勵曆歷篥隷鴗巁檪濿癘磿隸鬁儮曞櫔爄犡禲蠇嚦壢攊瀝瓅礪藶櫪爏瓑皪盭礫糲蠣儷癧礰鷅麜囇轢欐讈轣攭瓥靂鱱靋瓈俩倆嫾奁连帘怜涟莲連梿联裢亷嗹廉慩漣蓮匲奩覝劆匳噒憐磏聨",
                                        "L聫褳鲢濂濓縺翴聮薕螊櫣聯臁蹥謰鎌镰簾蠊鬑鐮鰱籢籨敛琏脸裣摙槤璉蔹嬚斂歛臉鄻襝羷练娈炼恋浰殓堜媡湅萰链僆楝煉瑓潋練澰錬殮鍊鏈瀲鰊戀纞簗良俍凉梁涼椋辌粮粱墚綡踉樑輬糧",
                                        "L両两兩唡啢掚脼裲緉蜽魉魎亮哴谅辆喨晾湸量煷輌諒輛鍄蹽辽疗聊僚寥嵺廖憀膋嘹嫽寮嶚嶛憭撩敹獠缭遼暸燎璙窷膫竂镣鹩屪廫簝蟟豂賿蹘爎鐐髎飉鷯钌釕鄝蓼爒镽了尥炓料尞撂瞭咧毟",
                                        "L挘埓列劣冽劽姴峢挒洌茢迾埒浖烈烮捩猎猟蛚裂煭睙聗趔巤颲儠鮤鴷擸獵犣躐鬛鬣鱲邻林临啉崊惏淋晽琳粦痳碄箖粼鄰隣嶙潾獜遴斴暽燐璘辚霖瞵磷臨繗翷麐轔壣瀶鏻鳞驎麟鱗菻亃稟僯",
                                        "L凛凜撛廩廪懍懔澟檁檩癛癝顲吝恡悋赁焛賃蔺橉甐膦閵疄藺蹸躏躙躪轥拎伶刢灵囹坽夌姈岭岺彾泠狑苓昤朎柃玲瓴凌皊砱秢竛铃陵鸰婈崚掕棂淩琌笭紷绫羚翎聆舲菱蛉衑祾詅跉軨蓤裬鈴",
                                        "L閝零龄綾蔆輘霊駖澪蕶錂霗魿鲮鴒鹷燯霛霝齢瀮酃鯪孁蘦齡櫺醽靈欞爧麢龗阾袊领領嶺令另呤炩溜熘刘沠畄浏流留旈琉畱硫裗媹嵧旒蒥蓅遛馏骝榴瑠飗劉瑬瘤磂镏駠鹠橊璢疁镠癅蟉駵嚠",
                                        "L懰瀏藰鎏鎦餾麍鏐飀鐂騮飅鰡鶹驑柳栁桞珋桺绺锍綹熮罶鋶橮羀嬼六翏塯廇澑磟鹨蹓霤雡飂鬸鷚瓼甅囖龙屸咙泷茏昽栊珑胧眬砻笼聋隆湰嶐槞漋癃窿篭嚨巃巄蘢鏧霳曨朧櫳爖瓏矓礱礲襱",
                                        "L籠聾蠪蠬龓豅躘鑨靇鸗陇垄垅拢儱隴壟壠攏竉哢梇硦徿贚娄偻婁喽溇蒌僂楼嘍廔慺蔞遱樓熡耧蝼瞜耬艛螻謱軁髅鞻髏嵝搂塿嶁摟漊甊篓簍陋屚漏瘘镂瘺瘻鏤露噜撸嚕擼卢庐芦垆枦泸炉栌",
                                        "L胪轳舮鸬玈舻颅鈩鲈魲盧嚧壚廬攎瀘獹璷蘆櫨爐瓐臚矑籚纑罏艫蠦轤鑪顱髗鱸鸕黸卤虏挔捛掳鹵硵鲁虜塷滷蓾樐澛魯擄橹磠镥瀂櫓氌艣鏀艪鐪鑥圥甪陆侓坴彔录峍勎赂辂陸娽淕淥渌硉菉",
                                        "L逯鹿椂琭祿禄僇剹勠滤盝睩碌稑賂路塶廘摝漉箓粶蔍戮樚熝膔膟觮趢踛辘醁潞穋蕗錄録錴璐簏螰鴼濾簶蹗轆騄鹭簬簵鏕鯥鵦鵱麓鏴騼籙觻虂鷺氇驴闾榈閭馿膢櫚藘曥鷜驢吕呂侣郘侶旅梠",
                                        "L焒祣稆铝屡絽缕屢膂膐褛鋁履褸儢穞縷穭寽垏律哷虑率绿嵂氯葎綠緑慮箻勴繂櫖爈鑢孪峦挛栾鸾脔滦銮鵉圝奱孌孿巒攣曫欒灓羉臠圞灤虊鑾癴癵鸞卵乱釠亂掠略畧锊圙鋝鋢抡掄仑伦囵沦",
                                        "L纶侖轮倫陯圇婨崘崙惀淪菕棆腀碖綸蜦踚輪磮錀鯩稐耣论埨溣論捋頱囉罗啰猡脶萝逻椤腡锣箩骡镙螺羅覶鏍儸覼騾玀蘿邏欏鸁籮鑼饠驘剆倮砢蓏裸躶瘰蠃臝攞曪癳泺峈洛络荦骆珞笿絡落",
                                        "L摞漯犖雒駱鮥鵅纙鱳",
                                        "M絔硥苾牑訬仯哋尒尓爾坆呒撫羙秏狢貈貉湏惛殙貇氂犛厸龍龒嘸呣妈媽嬤嬷麻痲嫲蔴犘蟆蟇马犸玛码蚂馬溤獁遤瑪碼螞鎷鷌鰢亇杩祃閁骂唛傌睰嘜榪禡罵駡礣鬕吗嗎嘛埋霾买荬買嘪蕒鷶",
                                        "M劢迈佅売麦卖脉脈麥衇勱賣邁霡霢颟顢姏悗蛮慲摱馒樠瞒瞞鞔饅鳗鬗鬘鰻蠻屘満睌满滿螨襔蟎鏋矕曼僈谩墁幔慢漫獌缦蔄蔓熳澷镘縵蟃謾鏝蘰牤邙吂忙汒芒杗杧盲厖恾笀茫哤娏浝牻硭釯",
                                        "M铓痝蛖鋩駹蘉莽莾茻壾漭蟒蠎匁猫貓毛矛枆牦茅旄渵軞酕蛑锚緢髦蝥錨蟊鶜冇卯戼峁泖茆昴铆笷蓩鉚冃皃芼冐茂冒眊贸耄袤覒媢帽貿鄚愗暓楙毷瑁瞀貌鄮蝐懋唜庅嚒濹嚰么癦沒没枚玫苺",
                                        "M栂眉脄莓梅珻脢郿堳媒嵋湄湈猸睂葿楣楳煤瑂禖腜塺槑酶镅鹛鋂霉徾鎇矀攗蘪鶥攟黴毎每凂美挴浼媄嵄渼媺镁嬍燘躾鎂黣妹抺沬昧祙袂眛媚寐痗跊鬽煝睸魅篃蝞嚜椚门扪玣钔門閅捫菛璊",
                                        "M穈鍆虋闷焖悶暪燜懑懣们們掹擝氓甿虻冡庬罞萌萠夢溕盟甍儚橗瞢蕄蝱鄳鄸幪懞濛獴曚朦檬氋矇礞鯍艨鹲矒靀饛顭鸏勐猛瓾蒙锰艋蜢錳懵蠓鯭鼆孟梦夣懜霥踎咪瞇冞弥祢迷猕谜蒾詸謎醚",
                                        "M擟糜縻麊麋靡獼麛爢戂攠蘼醾醿鸍釄米羋芈侎弭洣敉粎脒眯渳葞蝆蔝銤孊灖糸汨宓泌觅峚祕宻秘密淧覓覔幂谧塓幎覛嘧榓滵漞熐蔤蜜鼏冪樒幦濗藌謐櫁簚羃芇眠婂绵媔棉綿緜臱蝒嬵檰櫋",
                                        "M矈矊矏丏汅免沔黾俛勉眄娩偭冕勔喕愐湎缅葂腼緬鮸靣面糆麪麫麺麵喵苗媌描瞄鹋嫹鶓鱙杪眇秒淼渺缈篎緲藐邈妙庙竗庿廟吀咩哶孭灭搣滅蔑薎鴓幭懱瀎篾櫗蠛衊鑖鱴瓱民垊姄岷怋旻旼",
                                        "M玟苠珉盿冧罠崏捪琘琝缗暋瑉痻碈鈱緍緡錉鍲皿冺刡闵抿泯勄敃闽悯敏笢笽湣閔愍敯黽閩僶慜憫潣簢鳘蠠鰵名明鸣洺眀茗冥朙眳铭鄍嫇溟猽蓂暝榠銘鳴瞑螟覭佲姳凕慏酩命掵詺谬缪繆謬",
                                        "M摸嚤尛谟嫫馍摹模膜麼麽摩魹橅磨糢謨謩擵饃嚩蘑髍魔劘饝抹懡麿末劰圽妺怽歿殁沫茉陌帞昩枺皌眜眿砞秣莈莫眽粖絈袹蛨貃嗼塻寞漠蓦貊銆墨嫼暯瘼瞐瞙镆魩黙縸默貘藦蟔鏌爅驀礳纆",
                                        "M耱乮哞牟侔劺恈洠眸谋鉾謀鍪鴾麰某母毪獏氁亩牡姆拇峔牳畆畒胟畝畞砪畮鉧踇木仫目凩沐狇坶炑牧苜毣莯蚞钼募萺雮墓幕幙慔楘睦鉬慕暮艒霂穆鞪旀丆椧渑",
                                        "N懝抝拗秅莀袲唸毭咹児兒耏聏峊廾嫨跈聻茮澆涳巙崀尦竜袮彌镾濔瀰乜樢拏拿誽镎鎿乸哪雫内那吶妠纳肭娜衲钠納袦捺笝豽軜貀嗱蒳靹魶腉熋孻乃奶艿氖疓妳廼迺倷釢嬭奈柰耐萘渿鼐褦",
                                        "N螚錼囡男抩枏枬侽南娚畘莮难喃遖暔楠煵諵難赧揇湳萳腩蝻戁婻囔乪嚢囊鬞馕欜饢擃曩攮灢儾齉孬檂呶怓挠峱硇铙猱蛲詉碙嶩夒鐃巎獿垴恼悩脑匘脳堖惱嫐瑙腦碯闹婥淖閙鬧讷呐眲訥呢",
                                        "N馁腇餒鮾鯘氝焾嫩能莻鈪銰啱妮尼坭怩泥籾倪屔秜郳铌埿婗淣猊蚭棿跜鈮蜺觬貎霓鲵鯢麑齯臡伱伲你拟抳狔苨柅旎晲馜儞隬擬薿檷鑈氼迡昵胒逆匿痆眤堄惄嫟愵溺睨腻暱縌膩嬺拈年秊哖",
                                        "N秥鲇鮎鲶鵇黏鯰捻辇撚撵碾輦簐攆躎卄廿念姩埝娘嬢酿醸釀鸟茑袅嫋裊蔦嬝褭嬲尿脲捏揑帇圼苶枿陧涅聂臬啮惗隉敜嗫嵲踂摰踗踙镊镍嶭篞臲錜颞蹑鎳闑孼孽櫱籋蘖齧巕糱糵蠥囓讘躡鑷",
                                        "N顳脌囜您拰宁咛拧狞柠聍寍寕寜寧儜凝嚀嬣擰獰薴檸聹鑏鬡鸋橣矃佞侫泞甯寗澝濘妞牛牜忸扭沑狃纽杻炄钮紐鈕靵农侬哝浓脓秾農儂辳噥憹濃蕽禯膿穠襛醲欁繷弄挊挵癑齈羺譨啂槈耨鎒",
                                        "N鐞譳奴孥驽笯駑伮努弩砮胬怒傉搙女钕籹釹衂恧朒衄疟虐瘧奻渜暖煗餪硸黁燶郍挪梛傩搻儺橠诺喏掿逽搦锘榒稬諾糑懦懧糥穤糯恁蔫",
                                        "O吽摳噢哦筽夞乯鞰讴欧殴瓯鸥塸歐熰甌膒鴎櫙藲鏂鷗吘呕偶腢耦蕅藕怄沤慪漚",
                                        "P钯鈀跁罷猈螌褩闆湴牓棓徬鎊剝襃铇袌鉋鮑琲絣痭琣逬跰螕鎞粃枈痺辟稫箆鞞猵萹拚徧緶辯骉蔈颮麃藨謤穮驃驫摽汃砏璸鉼碆磻犻苩瓟桲淿湐猼馞嚗髆蚾獛鵏吥荹鈈郶茷籓膰趽彷衯夆馮",
                                        "P摓垺妚尃豧巿襆襥脯蜅秿鈲窌攈脟濼尨眫冖覕屰妑皅趴舥啪葩杷爬耙琶筢潖帊帕怕袙拍俳徘排猅棑牌箄輫簰犤哌派湃蒎鎃磗眅畨潘攀爿柈盘跘媻幋蒰搫槃磐縏蹒瀊蟠蹣鎜鞶坢冸判沜泮炍",
                                        "P叛牉盼畔袢詊溿頖鋬鵥襻鑻乓汸沗肨胮雱滂膖霶厐庞逄旁舽嫎篣螃鳑龎龐鰟蠭嗙耪覫髈炐胖抛拋脬刨咆垉庖狍炮炰爮袍匏蚫軳鞄褜麅跑奅泡疱皰砲萢麭礟礮呸怌肧柸胚衃醅阫陪陫培毰赔",
                                        "P锫裴裵賠錇俖伂沛佩帔姵斾旆浿珮配笩蓜辔馷嶏霈轡喷噴濆歕瓫盆湓葐呠翉翸喯匉怦抨泙恲胓砰梈烹硑軯閛漰嘭駍磞芃朋挷竼倗莑堋弸彭棚椖傰塜塳搒漨硼稝蓬鹏槰樥熢憉澎輣篷膨錋韸",
                                        "P髼蟚蟛鬅纄韼鵬騯鬔鑝捧淎皏剻掽椪碰踫浌巼闏乶喸丕伓伾批纰邳坯怶披抷炋狉狓砒悂秛秠紕铍旇翍耚豾鈚鈹鉟銔劈磇駓髬噼錃錍魾憵礔礕闢霹皮阰芘岯枇毞肶毗毘疲笓蚍郫陴啤埤崥蚽",
                                        "P豼椑焷琵脾腗榌鲏罴膍蜱隦魮壀鮍篺螷貔簲羆鵧朇鼙蠯匹庀仳圮苉脴痞銢諀鴄擗噽癖嚭屁淠渒揊媲嫓睤睥潎僻澼甓疈譬鷿鸊片囨偏媥犏篇翩鶣骈胼腁楄楩賆諚骿蹁駢騈覑谝貵諞骗魸騗騙",
                                        "P剽彯漂缥飘磦旚縹翲螵犥飃飄魒瓢薸闝殍瞟篻醥皫顠票僄勡嘌嫖徱慓氕撇撆暼瞥丿苤鐅嫳姘拼礗穦馪驞玭贫貧琕嫔频頻嬪薲嚬矉颦顰品榀朩牝汖娉聘乒甹俜涄砯艵竮頩平评凭呯坪岼苹郱",
                                        "P屏帡枰洴玶荓娦瓶屛帲淜萍蚲塀幈焩甁缾聠蓱蛢評軿鲆凴慿箳輧憑鮃檘簈蘋钋坡岥泼娝釙颇溌酦潑醱鏺婆嘙蔢鄱皤謈櫇叵尀钷笸鉕駊廹岶迫敀昢洦珀哱烞破砶粕蒪頗魄剖颒抔抙捊掊裒箁",
                                        "P咅哣婄犃兺哛仆攴扑抪炇巬巭柨陠痡铺駇噗撲鋪擈鯆圤匍莆菩菐葡蒱蒲僕酺墣璞濮瞨穙镤贌纀鏷朴圃埔浦烳普圑溥暜谱潽樸氆諩檏镨譜蹼鐠舖舗曝",
                                        "Q摮磝朁鸧鶬鼜詧軙儭櫬趍袳創敠匚釓隑矼肐鉤扢琯矔鸛龜氿肣馯抲頜礉隺渹舙酄攲敧稘毄緝觭禨鄿鐖饑焏踖躤蟣済萕濟袷唊脥價靬鳒鰜鶼鑯揃葥漸摪彊勥焳燋湫湬蟜譑峤嶠潐噭椄疌倢偼",
                                        "Q媫蛣楬鮚荕埐嶜厪墐慬歏濅涇鶄捄趄跔鮈跼趜弆瞿鐻捲弮蚗傕鶌躩麏麕焌箘開欿歁殻揢挳硜矻誇厱熑燫艌鳥毆七迉沏妻柒倛凄栖桤缼郪娸悽戚捿桼淒萋朞期欺紪褄僛嘁慽榿槭漆緀慼磎諆",
                                        "Q霋蹊魌鏚鶈亓祁齐圻岐岓芪其奇斉歧祈肵疧竒剘斊旂耆脐蚑蚚颀埼崎帺掑淇渏猉畦萁跂軝釮骐骑棊棋琦琪祺蛴愭碁碕褀頎鬾鬿旗粸綥綦綨緕蜝蜞璂禥蕲踑螧鲯懠濝藄檱櫀簱臍騎騏鳍蘄鯕",
                                        "Q鵸鶀麒籏纃艩蠐鬐騹魕鰭玂麡乞邔企屺岂芑启呇杞玘盀唘豈起啓啔啟婍绮晵棨綮諬簯闙气讫気汔迄弃汽矵芞呮泣炁盵咠契砌荠栔訖唭欫夡愒棄湆湇葺碛摖暣甈碶噐憇器憩磜磧薺礘罊蟿掐",
                                        "Q葜拤跒酠鞐圶冾帢恰洽殎硈愘髂千仟阡奷扦汘芊迁佥岍杄汧茾竏钎拪牵粁悭蚈谸铅婜牽釺谦雃僉愆签骞鹐搴摼撁箞諐遷褰顅檶攐攑櫏簽鏲鵮攓騫鐱鬜鬝籤韆仱岒忴扲拑乹前钤歬虔钱钳乾",
                                        "Q偂掮揵軡媊鈐鉗墘榩箝銭潜橬錢黔鎆黚騝濳騚灊籖鰬浅肷淺嵰慊遣蜸潛谴缱繾譴鑓欠刋芡茜倩悓堑傔嵌棈椠皘蒨塹歉蔳儙槧篏輤篟壍嬱縴呛羌戕戗斨枪玱猐琷跄嗴椌獇腔嗆溬蜣锖嶈戧槍",
                                        "Q牄瑲羫锵篬錆蹌镪蹡鎗鏘鏹強强墙嫱蔷樯漒蔃墻嬙檣牆謒艢蘠抢羟搶羥墏摤繈襁繦炝唴熗羻兛瓩悄硗郻鄗嵪跷鄡鄥劁敲踍锹墝碻頝墽幧橇缲磽鍫鍬繑趬蹺蹻乔侨荍荞桥硚喬僑槗谯嘺嫶憔",
                                        "Q蕎鞒樵橋犞癄瞧礄藮譙趫鐈鞽顦巧釥愀髜俏诮陗峭帩窍殼翘誚髚僺撬鞘竅翹躈切苆癿茄聺且厒妾怯匧窃倿悏挈洯惬淁笡愜蛪朅箧緁锲魥篋踥穕藒鍥鯜鐑竊籡亲侵钦衾骎菳媇嵚誛嶔親顉駸",
                                        "Q鮼寴庈芩芹埁珡矝秦耹菦蚙捦琴琹禽鈙雂勤嗪溱靲噙擒斳鳹懄檎澿瘽螓懃蠄坅昑笉梫赾寑锓寝寢鋟螼吢吣抋沁唚菣揿搇撳瀙藽靑青氢轻倾卿郬圊氫淸清傾廎蜻輕鲭鑋夝甠剠勍情殑硘晴棾",
                                        "Q氰葝暒擏樈擎檠黥苘顷请庼頃漀請檾謦庆凊掅碃箐靘慶磬儬濪罄櫦宆跫銎卭邛穷穹茕桏笻筇赹惸焪焭琼舼蛩蛬煢熍睘瞏窮儝憌橩璚藑竆藭丘丠邱坵恘秋秌寈蚯媝萩楸鹙篍緧蝵穐趥鳅蟗鞦",
                                        "Q鞧蘒鰌鰍鶖龝叴囚扏犰玌朹肍求虬泅虯俅觓訄訅酋唒浗紌莍逎逑釚梂殏毬球赇釻崷巯湭皳盚遒煪絿蛷裘巰觩賕璆蝤銶醔鮂鼽鯄鵭蠤鰽搝糗区曲佉匤岖诎阹驱坥屈岴抾浀祛胠袪區蛆躯筁粬",
                                        "Q蛐詘趋嶇駆憈敺誳駈麹髷趨麯軀麴黢驅鰸鱋佢劬斪朐菃衐鸲淭渠絇葋軥蕖璖磲螶鴝璩翵蟝鼩蘧匷忂灈戵欋氍籧臞癯蠷衢躣蠼鑺鸜取竘娶紶詓竬龋齲厺去刞呿迲郥耝阒觑趣閴麮闃覰覷鼁覻",
                                        "Q峑悛圈圏棬駩騡鐉全权佺诠姾泉洤荃拳牷辁啳埢婘惓痊硂铨湶犈筌絟腃葲搼楾瑔觠詮輇蜷銓権踡縓醛闎鳈鬈孉巏鰁權齤蠸颧顴犬汱畎烇绻綣虇劝券巻牶椦勧韏勸炔缺蒛瘸却埆崅悫雀硞确",
                                        "Q阕塙搉皵阙鹊愨榷墧慤毃確趞燩闋礐闕鵲礭夋囷峮逡宭帬裙羣群裠郄",
                                        "R吺兊兌熯卪坈繚髳挐鈉柟蟯臑抐內涊蹨孃菍莥獳檽蹃亽罖囕呥肰衻袇蚦袡蚺然髥嘫髯燃繎冄冉姌苒染珃媣蒅穣瀼獽禳瓤穰躟鬤壌嚷壤攘爙让懹譲讓荛饶桡橈襓饒犪扰娆隢擾绕遶繞惹热熱",
                                        "R人仁壬忈朲忎秂芢鈓魜銋鵀忍荏栠栣荵秹稔綛躵刃刄认仞仭讱任屻扨纫妊杒牣纴肕轫韧饪姙紉衽紝訒軔梕袵絍腍靭靱韌飪認餁扔仍辸礽芿陾日驲囸釰鈤馹戎肜栄狨绒茙茸荣容峵毧烿媶嵘",
                                        "R絨羢嫆搈搑摉榵溶蓉榕榮熔瑢穁蝾褣镕氄縙融螎駥髶嬫嶸爃鎔瀜曧蠑冗宂傇軵穃厹禸柔粈媃揉渘葇瑈腬糅蝚蹂輮鍒鞣瓇騥鰇鶔楺煣韖肉宍嶿邚如侞帤茹桇袽铷渪筎蒘銣蕠儒鴑嚅嬬孺濡薷",
                                        "R鴽曘燸襦蠕颥醹顬鱬汝肗乳辱鄏入扖込杁洳嗕媷溽缛蓐鳰褥縟擩堧撋壖阮朊软耎偄軟媆愞瑌腝嫰碝緛蝡輭瓀礝桵甤緌蕤蕊蕋橤繠蘂蘃芮枘蚋锐瑞睿叡壡闰润閏閠潤橍叒若偌弱鄀婼渃焫楉",
                                        "R嵶蒻箬篛爇鰙鰯鶸",
                                        "S鉍灬杓攃偲纔參叄叅喰傪穇懆鄵拺笧粣鎈褨剎摻攙摌顫塲場綝乗娍匙飭埫醻敊猭漺輴縒棇楤漎憁缞縗鎝単單擔伔僤宲鍉遞遰挕阇闍陏蘴棴丨鞨咶鏸韢閄靃濈櫼帴菨嫅潏麗攦療蕯瀧氀稤蠰",
                                        "S娞淰掱忯圱圲凵廧薔鐰韒鞩嫀殸棯葚挼仨桬撒洒訯靸潵卅飒脎萨摋隡馺颯薩櫒栍毢愢揌塞毸腮嘥噻鳃顋嗮赛僿賽簺虄三弎叁毵毶厁毿犙鬖壭伞傘散糁糂馓橵糝糣糤繖鏒饊俕閐桒桑槡嗓搡",
                                        "S磉褬颡鎟顙丧喪掻慅搔溞骚缫臊鳋颾騒鰠鱢扫掃嫂埽瘙氉矂髞色栜涩啬渋铯歮琗嗇瑟歰銫澁懎擌濇濏瘷穑澀璱瀒穡繬穯轖鏼譅飋裇聓森槮襂僧鬙閪縇杀沙纱乷砂唦挱猀粆紗莎铩痧硰蔱裟",
                                        "S樧魦鲨閷鎩鯊鯋繺傻儍繌倽唼啥帹萐喢歃煞翜翣閯霎筛篩簁簛晒曬山彡邖圸删刪杉杣芟姗衫钐埏狦珊舢痁脠軕笘閊跚剼搧嘇幓煽蔪潸澘曑檆膻鯅羴羶闪陕炶陝閃晱煔睒熌覢讪汕疝苫扇訕",
                                        "S赸傓善椫銏骟僐鄯墠墡缮嬗擅敾樿膳磰謆赡繕蟮譱贍鐥饍騸鳝灗鱔伤殇商觞傷墒慯滳蔏殤熵螪觴謪鬺裳垧扄晌赏賞鑜丄上仩尙尚恦绱緔弰捎梢烧焼稍旓筲艄蛸輎蕱燒髾鮹勺芍柖玿韶少劭",
                                        "S卲邵绍哨娋袑紹綤潲奢猞赊畲輋賒賖檨舌佘蛇蛥舍捨厍设社舎厙射涉涻渉設赦弽慑摄滠慴摵蔎蠂韘騇懾灄麝欇申屾扟伸身侁呻妽籶绅罙诜柛氠珅穼籸娠峷甡眒砷堔深紳兟椮葠裑訷罧蓡詵",
                                        "S甧蔘燊薓駪鲹鯓鵢鯵鰺神榊鉮鰰邥弞抌沈审矤哂矧宷谂谉婶渖訠審諗頣魫曋瞫嬸瀋覾讅肾侺昚甚胂涁眘渗祳脤腎愼慎椹瘆蜃滲鋠瘮升生阩呏声斘昇枡泩苼殅牲珄竔胜陞曻陹笙湦焺甥鉎聲",
                                        "S鍟鼪鵿绳憴澠譝省眚偗渻圣晟晠剰盛剩勝貹嵊聖墭榺蕂橳賸尸失师呞虱诗邿鸤屍施浉狮師絁湤湿葹溮溼獅蒒蓍詩瑡酾鳲蝨鳾褷鲺鍦鯴鰤鶳襹籭釃十饣什石辻佦时竍识实実旹飠峕拾炻祏蚀",
                                        "S食埘時莳寔湜遈塒嵵溡蒔榯蝕鉽篒鲥鮖鼫鼭鰣史矢乨豕使始驶兘屎笶榁鉂駛士氏礻世丗仕市示卋式叓事侍势呩柹视试饰冟室恀恃拭是枾柿眂贳适栻烒眎眡舐轼逝铈視釈崼弑揓谥貰释勢嗜",
                                        "S弒煶睗筮觢試軾鈰飾舓誓奭噬嬕澨諟諡遾餝螫簭籂襫鰘兙瓧収收手守垨首艏寿受狩兽售授绶痩膄壽瘦綬夀獣獸鏉书殳抒纾叔杸枢陎姝柕倏倐書殊紓掓梳淑焂菽軗鄃疎疏舒摅毹毺綀输跾踈",
                                        "S樞蔬輸橾鮛攄瀭鵨尗秫婌孰赎塾熟璹贖暏暑黍署鼠鼡蜀潻薯曙癙襡糬襩籔蠴鱪鱰朮术戍束沭述侸怷树竖荗恕庶庻絉蒁術裋数竪腧墅漱潄數澍豎樹濖錰鏣鶐虪刷唰耍誜衰摔甩帅帥蟀卛闩拴",
                                        "S閂栓涮腨双滝霜雙孀骦孇騻欆礵鷞鹴艭驦鸘爽塽慡樉縔鏯灀谁脽誰氵水氺閖帨涗涚祱税裞睡吮楯顺舜順蕣橓瞚瞤瞬鬊说妁烁朔铄欶硕矟嗍搠蒴嗽槊碩鎙厶丝司糹私咝泀俬思恖鸶媤斯絲缌",
                                        "S蛳楒禗鉰飔凘厮榹禠罳銯锶嘶噝廝撕澌緦蕬螄鍶蟖蟴颸騦鐁鷥鼶死巳亖四罒寺汜伺似佀兕姒泤祀価孠泗饲驷俟娰柶牭梩洍涘肂飤笥耜釲竢覗嗣肆貄鈻飼禩駟蕼儩騃瀃螦乺忪松枀枩娀柗倯",
                                        "S凇梥崧庺淞菘嵩硹蜙憽檧濍鬆怂悚捒耸竦傱愯嵷慫聳駷讼宋诵送颂訟頌誦餸鎹凁捜鄋嗖廀廋搜溲獀蒐蓃馊飕摗锼艘螋醙鎪餿颼騪叟傁嗾瞍擞薮擻藪櫢瘶苏甦酥稣窣穌鯂蘇蘓櫯囌俗玊夙诉",
                                        "S泝肃洬涑珟素速殐粛骕傃粟訴谡嗉塐塑嫊愫溯溸肅遡鹔僳愬榡膆蔌觫趚遬憟樎樕潥鋉餗縤璛簌藗謖蹜驌鱐鷫狻痠酸匴祘笇筭蒜算夊芕虽倠哸浽荽荾眭葰滖睢熣濉鞖雖绥隋随遀綏隨瓍膸瀡",
                                        "S髄髓亗岁砕祟粋谇埣嵗脺遂歲歳煫碎隧嬘澻穂誶賥檖燧璲禭穗穟繀襚邃旞繐繸鐆譢鐩孙狲荪飧搎猻蓀飱槂蕵薞畃损笋隼損榫箰鎨巺潠唆娑莏傞挲桫梭睃嗦羧蓑摍缩趖簑簔縮髿鮻所唢索琐",
                                        "S琑惢锁嗩暛溑瑣鎍鎖鎻鏁逤溹蜶厦忄莘疋栅属",
                                        "T諳啚裧儃禪蟬繵閶瞋鐺珵侱漦爞綢籌俶埱蓴鶉鈶撘迏迖沓荅逹溚達鎉韃呔蚮軚貸癉撣嘾彈餤黨攩欓逿蕩簜蘯闣朷焘燾僜奃髢詆弚苐媂諦顚顛鈿调蓧啑惵趃奵忊墥峝湩詷钭鋀褍蜳橔囤庉憞",
                                        "T燉軃鋨鞈騩咍漢宊她冂燑轁墤謉饋噋擴斄伖鍩奤嵜鉆汭蟺鱓愓漡苕萔姼忕徥褆扌涭瑹儵稅磃鋖枱他它牠祂咜趿铊塌榙溻褟蹹侤塔墖獭鮙鳎獺鰨挞狧闼崉涾搨遝遢阘榻毾禢撻澾誻踏嚃錔嚺",
                                        "T濌蹋鞜闒鞳闥譶躢襨囼孡骀胎台邰坮抬苔炱炲跆鲐箈臺颱儓鮐嬯擡薹檯籉太冭夳忲汰态肽钛泰粏舦酞鈦溙態燤坍贪怹啴痑舑貪摊滩嘽潬瘫擹攤灘癱坛昙倓谈郯婒惔弾覃榃痰锬谭墰墵憛潭",
                                        "T談醈壇曇檀顃罈藫壜譚貚醰譠罎鷤忐坦袒钽菼毯鉭嗿憳憻暺醓璮叹炭埮探傝湠僋嘆碳舕歎賧汤铴嘡劏羰蝪薚镗蹚鏜鐋鞺鼞饧坣唐堂傏啺棠鄌塘嵣搪溏蓎隚榶漟煻瑭禟膅樘磄糃膛橖篖糖螗",
                                        "T踼糛螳赯醣鎕餹闛饄鶶帑倘偒淌傥耥躺镋鎲儻戃曭爣矘钂烫摥趟燙仐夲弢涛绦掏絛詜嫍幍慆搯滔槄瑫韬飸縚縧濤謟鞱韜饕迯咷洮逃桃陶啕梼淘绹萄祹裪綯蜪鞀醄鞉鋾錭駣檮騊鼗讨套討畓",
                                        "T忑忒特貣脦铽慝鋱蟘膯鼟疼痋幐腾誊漛滕邆縢螣駦謄儯藤騰籐鰧籘虅驣霯唞朰剔梯锑踢銻鷈鷉厗绨偍珶啼崹惿提渧稊缇罤遆鹈嗁瑅綈碮徲漽緹蕛蝭题趧蹄醍謕蹏鍗鳀題鮷鵜騠鯷鶗鶙体挮",
                                        "T躰骵軆體戻屉剃洟倜悌涕逖悐惕掦逷惖揥替楴裼褅殢髰嚏鬀瓋鬄籊天兲婖添酟靔黇靝田屇沺恬畋畑胋畠甛甜菾湉填搷阗碵緂磌窴鴫璳闐鷆鷏忝殄倎唺悿捵淟晪琠腆觍痶睓舔餂覥賟錪靦掭",
                                        "T瑱睼舚旫佻庣挑祧聎芀条岧岹迢祒條笤蓚龆樤蜩鋚鞗髫鲦螩鯈鎥齠鰷宨晀朓脁窕誂窱嬥眺粜絩覜趒跳頫糶贴萜貼铁蛈僣鴩鐡鐵驖呫帖飻餮厅庁汀艼听耓厛烃烴綎鞓聴聼廰聽廳邒廷亭庭莛",
                                        "T停婷嵉渟筳葶蜓楟榳閮霆聤蝏諪鼮圢侹娗挺涏梃烶珽脡艇颋誔鋌頲濎乭囲炵通痌嗵蓪樋熥仝同佟彤峂庝哃狪茼晍桐浵烔砼蚒眮秱铜童粡絧衕酮鉖僮勭銅餇鲖潼曈朣橦氃犝膧瞳鮦统捅桶筒",
                                        "T統綂恸痛慟憅偷偸鍮头投骰頭妵紏敨斢黈蘣透凸禿秃怢突唋涋捸堗湥痜葖嶀鋵鵚鼵図图凃峹庩徒捈涂荼途屠梌揬稌塗嵞瘏筡腯蒤鈯圖圗廜跿酴馟鍎駼鵌鶟鷋鷵土圡吐汢钍釷兎迌兔莵堍菟",
                                        "T鵵湍猯煓貒团団抟團慱槫檲鏄糰鷒鷻圕疃彖湪褖推蓷藬颓隤頹頺頽魋穨蘈蹪俀脮腿僓蹆骽退娧煺蜕褪駾吞呑朜焞暾黗屯芚饨豘豚軘鲀魨霕臀臋氽畽坉乇讬托汑饦侂咃拕拖沰侻莌袥託涶脫",
                                        "T脱飥魠驮佗陀坨岮沱驼柁砣砤袉鸵紽堶跎酡碢馱槖駄踻駝駞橐鮀鴕鼧騨鼍驒鼉妥毤庹媠椭楕嫷橢鵎拓柝唾跅毻箨籜",
                                        "U辪癷袰蝊曢聣烪燞躼蒊蓞耂稥洜毜毝茒桛毮朑焽虲鶑鎼鐢艈霻闧焑屗歚徚鍂藔贘皼斏聁祍",
                                        "W趡惡噁唲陚龏萖関闗關貫窐姽恑瞶咼堝濄幠膴鋘譁瀤綄朚撝蒦嚄擭雘艧扝噲抂巋磈薶槾鄤澫堥夘呅韎雺霿沕忞鴖譕帓歾靺瞴蟱墲娒孯掔瓗渞蜹捼琞亠撱鰖屲劸哇娃徍挖洼娲畖窊媧嗗蛙搲",
                                        "W溛漥窪鼃攨瓦佤邷咓瓲砙袜嗢腽膃襪韈韤歪喎竵崴外弯剜婠帵塆湾睕蜿潫豌彎壪灣丸刓汍纨芄完岏忨抏玩笂紈捖顽烷琓貦頑邜宛倇唍挽晚盌埦婉惋晩梚绾脘菀晼椀琬皖畹碗綩綰輓踠鋔鍐",
                                        "W万卍卐杤捥腕萬翫鋄薍錽贃鎫贎尩尪尫汪亡亾兦王仼彺莣蚟网忹往徃枉罔惘菵暀棢焹蛧辋網蝄誷輞瀇魍妄忘迋旺盳望朢危威烓偎逶隇隈喴媁媙愄揋揻渨煀葨葳微椳楲溦煨詴縅蝛覣嶶薇鳂",
                                        "W癐巍鰃鰄囗为韦围帏沩违闱峗峞洈為韋桅涠唯帷惟维喡圍嵬幃湋溈爲違潍蓶鄬潙潿濰鍏闈鮠癓覹犩霺伟伪尾纬芛苇委炜玮洧娓捤浘荱诿偉偽崣梶硊萎隗骩嵔廆徫愇猥葦蒍骪骫暐椲煒瑋痿",
                                        "W腲艉韪僞碨蜲蜼鲔寪緯蔿諉踓韑頠儰濻鍡鮪壝韙颹瀢亹斖卫未位味苿畏胃軎尉硙菋谓喂媦渭猬煟墛蔚慰熭犚磑緭蝟衛懀濊璏罻衞謂餧鮇螱褽餵魏藯轊鏏霨鳚蘶饖讆躗讏躛昷塭温殟溫瑥榲",
                                        "W瘟豱鳁鎾饂鰛鰮文彣纹芠炆砇闻紋蚉蚊珳阌鈫雯瘒聞馼魰鳼鴍螡閺閿蟁闅鼤闦刎吻呚忟抆呡肳紊桽脗稳穏穩问妏汶莬問渂脕揾搵絻顐璺翁嗡鹟螉鎓鶲奣塕嵡滃蓊暡瞈聬瓮蕹甕罋齆挝倭涡",
                                        "W莴唩涹渦猧萵喔窝窩蜗蝸踒我婐婑捰仴沃肟卧臥偓媉幄握渥焥硪楃腛斡瞃濣瓁龌齷乌圬弙污邬呜杇巫屋洿诬钨趶剭窏釫鄔嗚誈誣箼螐鴮鎢鰞无毋吴吾呉芜梧洖浯茣莁珸祦鹀無禑蜈蕪璑鵐",
                                        "W鯃鼯鷡乄五午仵伍坞妩庑忤怃迕旿武玝侮俉倵捂啎娬牾珷塢摀熓碔鹉瑦舞嫵廡憮潕錻儛橆甒鵡躌兀勿务戊阢伆屼扤岉杌芴忢物矹敄误務悞悟悮粅逜晤焐婺嵍痦隖靰骛奦嵨溩雾寤熃誤鹜鋈",
                                        "W窹霚鼿霧齀蘁騖鶩",
                                        "X欸庍壆扱烲愖糦臰欪滀嘼錯廗諜摡給蚼規嶲鮭巂鬹咁譀迒茠滈欱郃螛嗃熇燺揈閧闀闂鬨銗謼滸芐觟懁郇狟澴還镮鐶儶譮孈葷轋掝擊彐蔇縘繫夾埉浹傢裌叚徦鰔梘筧礆見閒瞯鵁轇驕絞較湝",
                                        "X頡觧吤繲坙巠坓顈眗鼰鼳鋗絹獧決泬勪噱姰濬愾埳堿闞晇欵歀潰搚懢壏嘮釐溓蘝蘞稴漻衖莔禰瓕賯撓譊鉨鉩煖謳嘔盤嚊恓棲諿氣欦臤慳荨羬蕁槏伣俔嗛骹燆睄綅瓊蓲鱃魼胊卻舃碏儴勷蘘",
                                        "X纕繻灑钑鈒鰓騷雭殺榝姍釤縿莦颵姺濕宩昰笹齛咰鉥獡箾蜤燍叜宿碿潚橚孫鶽橝撢餳饀屜歒盷蓨赨緰圩韡捾夕兮忚汐西覀吸希卥昔析矽穸肸肹俙徆怸郗饻唏奚娭屖息悕晞氥浠牺狶莃唽悉",
                                        "X惜桸欷淅渓烯焁焈琋硒菥赥釸傒惁晰晳焟犀睎稀粞翕翖舾鄎厀嵠徯溪煕皙蒠锡僖榽熄熙緆蜥豨餏嘻噏嬆嬉瘜膝餙凞樨橀歙熹熺熻窸羲螅螇錫燨犠瞦礂蟋谿豀豯貕繥雟鯑鵗觹譆醯鏭隵巇曦",
                                        "X爔犧酅觽鼷蠵鸂觿鑴习郋席習袭觋媳椺蒵蓆嶍漝覡趘槢蝷薂隰檄謵鎴霫鳛飁騱騽襲鰼驨枲洗玺徙铣喜葈葸鈢屣漇蓰銑憘憙暿橲禧諰壐縰謑蟢蹝璽鱚矖纚躧匸卌戏屃系饩呬忥怬细係恄盻郤",
                                        "X欯绤細釳阋塈椞舄趇隙慀滊禊綌赩隟熂犔稧戯潟澙蕮覤戱黖戲磶虩餼鬩嚱闟霼衋虾谺傄閕敮煆颬瞎蝦鰕匣侠狎俠峡柙炠狭陜峽烚狹珨祫硖笚翈舺陿溊硤遐搳暇瑕筪碬舝辖縀蕸縖赮魻轄鍜",
                                        "X霞鎋黠騢鶷閜丅下吓圷疜夏梺廈睱諕嚇懗罅夓鏬仙仚屳先奾纤佡忺氙杴祆秈苮籼珗莶掀铦跹酰锨僊僲嘕銛鲜暹韯憸鍁繊褼韱鮮馦蹮孅廯攕譣纎鶱襳躚纖鱻伭咞闲妶弦贤咸挦涎胘娴娹婱絃",
                                        "X舷蚿衔啣痫蛝閑鹇嫌甉銜嫺嫻憪撏澖誸賢諴輱醎癇癎藖鹹礥贒鑦鷳鷴鷼冼狝显险毨烍猃蚬険赻筅尟尠搟禒蜆跣箲獫獮藓鍌燹顕幰攇櫶蘚玁韅顯灦县岘苋现线臽限姭宪県陥哯垷娊娨峴晛涀",
                                        "X莧陷現馅睍絤缐羡献粯腺僩僴綫誢撊線鋧憲橌縣錎餡豏瀗臔獻糮鏾霰鼸乡芗相香郷厢啌鄉鄊廂湘缃葙鄕楿薌箱緗膷襄忀骧麘欀瓖镶鱜鑲驤瓨佭详庠栙祥絴翔跭享亯响蚃饷晑飨想銄餉鲞嚮",
                                        "X蠁鯗響饗饟鱶向姠巷项珦象缿萫項像勨嶑曏橡襐蟓鐌鱌灱灲呺枭侾削哓枵骁宯宵庨恷消绡虓逍鸮啋婋梟焇猇萧痚痟硝硣窙翛萷销揱綃嘐歊潇箫踃嘵憢撨獢銷霄彇膮蕭魈鴞穘簘藃蟂蟏謞鴵",
                                        "X嚣瀟簫蟰髇嚻囂櫹髐鷍蠨驍毊虈洨郩崤淆訤誵小晓暁筱筿皛曉篠謏皢孝肖効咲恔俲哮效校涍笑啸傚敩滧詨嘋嘨誟嘯歗熽斅斆些楔歇蝎蠍劦协旪邪協胁垥奊恊拹挾脅脇脋衺偕斜谐猲絜翓嗋",
                                        "X愶携瑎綊熁膎勰撷擕緳缬蝢鞋諧燲擷鞵襭攜纈讗龤写冩寫藛伳灺泄泻祄绁缷卸炧炨卨娎屑屓偰徢械焎禼亵媟屟揳渫絬谢僁塮榍榭褉噧屧暬韰嶰廨懈澥獬糏薢薤邂燮褻謝夑瀉瀣爕蟹蠏齘齥",
                                        "X齂躠屭躞心邤妡忻芯辛昕杺欣盺俽惞鈊锌新歆廞噷噺嬜薪馨鑫馫枔鬵鐔伈潃阠伩囟孞炘信軐脪衅訫焮馸舋顖釁兴狌星垶骍惺猩煋瑆腥蛵觪箵篂興謃曐觲騂皨刑邢形陉侀郉哘型洐钘陘娙硎",
                                        "X裄铏鈃鉶銒鋞睲醒擤杏姓幸性荇倖莕婞悻涬塂緈嬹臖凶兄兇匈芎讻忷汹哅恟洶胷胸訩詾雄熊诇詗夐敻休俢修咻庥烋烌羞脙鸺臹貅馐樇銝髤髹鎀鮴鵂饈鏅飍苬朽綇滫糔秀岫珛绣袖琇锈溴綉",
                                        "X璓裦螑繍繡鏥鏽齅戌旴疞盱欨胥须訏顼虗虚谞媭幁揟欻虛須楈窢頊嘘稰需魆噓墟嬃歔縃蕦蝑歘諝譃魖驉鑐鬚俆徐蒣许呴姁诩冔栩珝偦許湑暊詡鄦糈醑盨旭伵序汿侐卹沀叙恤昫洫垿欰殈烅",
                                        "X珬勖勗敍敘烼绪续酗喣壻婿朂溆絮訹嗅慉煦続蓄賉槒漵潊盢瞁緒聟銊稸緖瞲藚續蓿吅轩昍咺宣晅軒梋谖喧塇媗愃愋揎萱萲暄煊瑄蓒睻儇禤箮翧蝖嬛蕿諠諼鍹駽矎翾藼蘐蠉譞鰚讂玄玹痃悬",
                                        "X旋琁蜁嫙漩暶璇檈璿懸选烜暅選癣癬怰泫昡炫绚眩袨铉琄眴衒渲絢楦鉉碹蔙镟鞙颴縼繏鏇贙疶蒆靴薛鞾穴斈乴坹学岤峃茓泶袕鸴踅學嶨澩燢觷雤鷽雪樰膤艝轌鳕鱈血吷怴泧狘疦桖烕谑趐",
                                        "X謔瀥坃勋埙焄勛塤熏窨蔒勲勳薫駨嚑壎獯薰曛燻臐矄蘍壦爋纁醺寻巡旬驯杊询峋恂洵浔紃荀栒桪毥珣偱尋循揗詢馴鄩鲟噚攳樳燂燅燖璕襑蟳鱏鱘灥卂训讯伨汛迅侚徇狥迿逊殉訊訓訙奞巽",
                                        "X殾遜愻賐噀蕈顨鑂吁",
                                        "Y叆賹礙譺靉菴媕葊痷闇鵪鶕晻洝媼澚墺驁頨瑒耛拸呾訑婸潒扚昳屵姶堊搤閼煾妋鳱輵夃焸蠱溎裷緷蟈淊嚛欥瓛輐喛揘韹熀袆煇褘蚘噦矆拁玪豜豣將侥烄僥伒莖俓泂揂圧僪貗飬妜焆鐍炏顑",
                                        "Y丂髺樂貍櫟躒輅擽嫚玅桙獶輗掜孴儗肀喦噛槷嚙钀汼齵堷踦锜錡裿綺鉛膁羗撽赺欽汓翑蝺輑橪蕘嬈嵤銳鋭挻烻剡虵縄繩鱦釶鉇箷戺謚釋哾說説爍鑠梀筍鉈珆旲錟湯匋鴺趯恌銕桯筩婾媮殕",
                                        "Y悇蛻涒扡挩捝狏迱詑彵啘乛涴妧尣燰琟維厃痏薳叞榅辒輼轀勜臒汙汚烏歍吳郚娪焬熈誒歖潝疨磍嬐薟唌湺衘崄險嶮硍羨麲詳峫鐷洩紲絏緤訢脩褎褏銹獝藇鱮楥辥廵潯丫压呀庘押鸦桠鸭孲",
                                        "Y铔椏鴉錏鴨壓鵶鐚牙伢岈芽厓枒琊笌蚜堐崕崖涯猚瑘睚衙漄齖厊庌哑唖啞痖雅瘂蕥劜圠亚穵襾讶亜犽迓亞玡垭娅挜砑俹氩埡婭掗訝揠氬猰聐圔稏窫齾咽恹剦烟珚胭偣崦淹焉菸阉湮腌傿煙",
                                        "Y鄢嫣漹嶖樮醃閹嬮篶懕臙黫讠円延闫严妍芫言訁岩昖沿炎郔姸娫狿研莚娮盐琂硏訮閆阎嵒嵓筵綖蜒塩揅楌詽碞蔅颜虤閻厳檐顏顔嚴壛巌簷櫩麙壧孍巖巗巚欕礹鹽麣夵抁沇乵兖奄俨兗匽弇",
                                        "Y衍偃厣掩眼萒郾酓嵃愝扊揜棪渰渷琰遃隒椼硽罨裺演褗戭蝘魇噞躽縯檿黡厴甗鰋鶠黤齞龑儼黬黭顩鼴巘曮魘鼹齴黶厌妟觃牪姲彥彦砚唁宴晏艳覎验偐掞焔谚隁喭堰敥焰焱猒硯葕雁椻滟鳫",
                                        "Y厭墕暥熖酽嬊谳餍鴈燄燕諺赝鬳曕鴳酀騐験嚥嬿艶贋軅爓醶騴鷃灔贗觾讌醼饜驗鷰艷灎釅驠灧讞豓豔灩央咉姎抰泱殃胦眏秧鸯鉠雵鞅鍈鴦扬羊阦阳旸杨炀佯劷氜疡钖飏垟徉昜洋羏烊珜眻",
                                        "Y陽崵崸揚蛘敭暘楊煬禓瘍諹輰鍚鴹颺鐊鰑霷鸉卬仰佒坱奍岟养炴氧痒紻傟楧軮慃氱羪養駚懩攁瀁癢礢怏柍恙样羕詇様漾樣幺夭吆妖枖祅訞喓葽楆腰鴁邀爻尧尭肴垚姚峣轺倄烑珧窑傜堯揺",
                                        "Y殽谣軺嗂媱徭愮搖摇猺遙遥摿暚榣瑤瑶銚飖餆嶢嶤徺磘窯窰餚繇謠謡鳐颻蘨顤鰩仸宎岆抭杳殀狕苭咬柼眑窅窈舀偠婹崾溔榚鴢闄騕齩鷕穾药要袎窔筄葯詏熎覞靿獟鹞薬鼼曜燿艞藥矅曣耀",
                                        "Y纅鷂讑鑰倻椰暍噎潱蠮爷耶捓揶铘爺釾鋣鎁擨也吔亪冶埜野嘢漜壄业叶曳页邺夜抴亱枼洂頁晔枽烨掖液谒堨殗腋葉鄓墷楪業馌僷曄曅歋燁擛皣瞱鄴靥嶪嶫澲謁餣嚈擫曗瞸鍱擪爗礏鎑饁鵺",
                                        "Y靨驜鸈膶岃一弌辷衤伊衣医吚壱依祎咿洢猗畩郼铱壹揖欹蛜禕嫛漪稦銥嬄噫夁瑿鹥繄檹毉醫黟譩鷖黳乁仪匜圯夷冝宐沂诒侇宜怡沶狋衪迤饴咦姨峓弬恞柂瓵荑贻迻宧巸扅栘桋眙胰袘酏痍",
                                        "Y移萓媐椬羠蛦詒貽遗暆椸誃跠頉颐飴疑儀熪遺嶬彛彜螔頤頥寲嶷簃顊鮧彝彞謻鏔籎觺讉鸃乙已以迆钇佁攺矣苡苢庡舣蚁釔倚扆笖逘偯崺旑椅鈘鉯鳦旖輢敼螘檥礒艤蟻顗轙齮乂义亿弋刈忆",
                                        "Y艺仡匇肊议阣亦伇屹异忔芅伿佚劮呓坄役抑曵杙耴苅译邑佾呭呹峄怈怿易枍泆炈绎诣驿俋奕帟帠弈枻浂玴疫羿衵轶唈垼悒挹栧欭浥浳益袣谊貤陭勚埶埸悘悥殹異羛翊翌萟訲訳豙豛逸釴隿",
                                        "Y幆敡晹棭殔湙焲蛡詍跇鈠骮亄兿意溢獈痬竩缢義肄裔裛詣勩嫕廙榏潩瘗膉蓺蜴靾駅億撎槸毅熠熤熼瘞誼镒鹝鹢黓劓圛墿嬑嬟嶧憶懌曀殪澺燚瘱瞖穓縊艗薏螠褹寱斁曎檍歝燡燱翳翼臆貖鮨",
                                        "Y癔藙藝贀鎰镱繶繹豷霬鯣鶂鶃鶍瀷蘙譯議醳醷饐囈鐿鷁鷊懿襼驛鷧虉鷾讛齸乚囙因阥阴侌垔姻洇茵荫音骃栶殷氤陰凐秵裀铟陻隂喑堙婣愔筃絪歅溵禋蒑蔭慇瘖銦磤緸鞇諲霒駰噾濦闉霠韾",
                                        "Y冘吟犾苂垠泿圁峾烎狺珢粌荶訔唫婬寅崟崯淫訡银鈝龂滛碒鄞夤蔩訚誾銀龈噖殥璌嚚檭蟫霪齗齦鷣尹引吲饮蚓隐淾釿鈏飲隠靷飮朄趛檃瘾隱嶾濥螾蘟櫽癮讔印茚洕胤垽湚猌廕酳慭癊憖憗",
                                        "Y鮣懚檼应応英偀桜珱莺啨婴媖愥渶绬朠煐瑛嫈碤锳嘤撄滎甇緓缨罂蝧賏樱璎噟罃褮霙鴬鹦嬰應膺韺甖鎣鹰鶧嚶孆孾攖瀴罌蘡櫻瓔礯譻鶯鑍纓蠳鷪軈鷹鸎鸚盁迎茔盈荥荧莹萤营萦蛍営溁溋",
                                        "Y萾僌塋楹滢蓥潆熒蝇瑩蝿嬴營縈螢濙濚濴藀覮謍赢巆攍攚瀛瀠瀯蠅櫿灐籝灜贏籯矨郢梬颍颕颖摬影潁瘿穎頴巊廮鐛癭映暎硬媵膡鞕瀅譍哟唷喲佣拥痈邕庸傭嗈鄘雍墉嫞慵滽槦牅噰壅擁澭",
                                        "Y郺镛臃癕雝鏞鳙廱灉饔鱅鷛癰喁颙顒鰫永甬咏怺泳俑勇勈栐埇悀柡涌恿傛惥愑湧硧詠塎嵱彮愹蛹慂踊禜鲬踴鯒用苚砽醟优忧攸呦怮泑幽悠麀滺憂優鄾嚘懮瀀櫌纋耰尢尤由沋犹邮怞油肬怣",
                                        "Y斿柚疣峳浟秞莜莤莸逌郵铀偤蚰訧逰游猶遊鱿楢猷鲉輏駀蕕蝣魷輶鮋櫾邎友有丣卣苃酉羑庮羐莠梄聈脜铕湵蒏禉蜏銪槱牖牗黝又右幼佑侑孧狖糿哊囿姷宥峟牰祐诱迶唀梎蚴亴貁釉酭誘鼬",
                                        "Y扜纡迂迃穻陓紆虶唹淤盓渝瘀箊于亐予邘伃余妤扵杅欤玗玙於盂臾衧鱼俞兪禺竽舁茰荢娛娯娱狳谀酑馀渔萸釪隃隅雩魚堣堬崳嵎嵛愉揄楰湡畬畭硢腴逾骬愚楡榆歈牏瑜艅虞觎漁睮窬舆褕",
                                        "Y歶羭蕍蝓諛雓餘魣嬩懙澞覦踰歟璵螸輿鍝礖謣髃鮽旟籅騟鯲鰅鷠鸆与伛宇屿羽雨俁俣挧禹语圄峿祤偊匬圉庾敔鄅萭萮铻傴寙斞楀瑀瘐與語窳鋙龉噳嶼貐斔麌蘌齬玉驭聿芋芌妪忬饫育郁彧",
                                        "Y昱狱秗茟俼峪栯浴砡钰预喐域堉悆惐欲淢淯袬谕逳阈喅喩喻媀寓庽御棛棜棫焴琙矞裕遇飫馭鹆愈滪煜稢罭蒮蓣誉鈺預嫗嶎戫毓獄瘉緎蜟蜮輍銉隩噊慾稶蓹薁豫遹鋊鳿澦燏燠蕷諭錥閾鴥鴧",
                                        "Y鴪儥礇禦魊鹬癒礜穥篽繘醧鵒櫲饇蘛譽轝鐭霱欎驈鬻籞鱊鷸鸒欝軉鬰鬱灪籲爩囦鸢剈冤弲悁眢鸳寃渁渆渊渕惌淵葾棩蒬蜎鹓箢鳶蜵駌鋺鴛嬽鵷灁鼘鼝元贠邧员园沅杬垣爰貟原員圆笎蚖袁",
                                        "Y厡酛圎援湲猨缘鈨鼋園圓塬媴嫄源溒猿獂蒝榞榬辕緣縁蝝蝯魭橼羱薗螈謜轅黿鎱櫞邍騵鶢鶰厵远盶逺遠夗肙妴苑怨院垸衏傆媛掾瑗禐愿裫褑褤噮願曰曱约約箹矱彟彠月戉刖岄抈礿岳枂玥",
                                        "Y恱钥悅悦蚎蚏軏钺阅捳跀跃粤越鈅粵鉞閱閲嬳樾篗嶽龠籆瀹蘥黦爚禴躍籥鸑籰龥鸙蒀煴蒕熅奫蝹赟頵馧贇云勻匀伝呍囩妘抣沄纭芸昀畇眃秐郧涢紜耘耺鄖雲愪氲溳筼蒷氳熉澐蕓鋆橒篔縜",
                                        "Y繧允阭夽抎狁玧陨荺殒喗鈗隕殞褞馻磒霣齫齳孕运枟郓恽晕鄆酝傊惲愠缊運慍暈腪韫韵熨緼蕰蕴縕薀賱醖醞餫藴韗韞蘊韻這",
                                        "Z敱捗囃謲匨蔵冊側厠廁嶒扠挿揷蹅茝僝欃倀长仧長镸鼌鼂謿謓迧陳鈂趂朾脀憕徎胵絺泜歭遟遲迣徸漴褈緟蝩蟲紬搊椆詶薵偢芻鉏蕏傳鶨倕埀箠鎚純湻辶腏趠齱骴薋泚跐從蓯樅熜緫潀潈潨",
                                        "Z酢噈欑穳篹嶉槯伜倅紣綷顇墫拵踆睉蔖剳蹛黱酖亶翢篴拞牴觝啇摕蝃踶點鳭調藋喋臷鰈眰鼑枓剢耑磓隊腞夛仛喥柮樲胕阝贛戇滜睪牫贑嫢啈楖嚌璾鯽穧椾碊鳽餰栫袸濺瀳鏩繳擳竧鳩砠蓻",
                                        "Z齟怚跙脧雋捔逫嵁沴酈譧驡狵沵摨聶囁釽亝祇蚔齊磩鈆謙綪繰菬埥軽鯖伹岨恮跧甽繅洓篸箑摂攝鉐實識亊鉃適銴檡薥藷鸀尌虒睟簨駘菭襢犆媞薙嚔鐟塡怗聑跕鉄鉵獞穜潳剬剸塼摶漙篿尵",
                                        "Z旽啍忳飩杔馲驝陁萚蘀聉顡醀錗撾扸杫咥枮鮝鞢鋅鮏鯹鎐蓔捙偞擖杝妷秇栺軼乑斦浧銿鈾圫汋帀匝沞咂拶沯桚紥紮鉔魳臜臢杂砸韴雑磼襍雜囐雥災灾甾哉栽烖菑渽溨睵賳宰载崽載再在扗",
                                        "Z洅傤酨儎縡兂糌簪簮鐕咱偺喒昝寁撍儧攒儹攢趱趲暂暫賛赞錾鄼濽蹔酂瓉贊鏨瓒酇囋灒讃瓚禶襸讚饡牂羘赃賍臧賘贓髒贜驵駔奘弉脏塟葬銺臓臟傮遭糟蹧醩凿鑿早枣栆蚤棗璅澡璪薻藻灶",
                                        "Z皁皂唕唣造梍喿慥煰艁噪簉燥竃譟趮躁竈啫伬则択沢择泎泽责迮則唶啧帻笮舴責溭矠嘖嫧幘箦蔶樍歵諎赜擇澤皟瞔簀耫礋襗謮賾蠌齚齰鸅仄夨庂汄昃昗捑崱稄贼賊鲗蠈鰂鱡怎谮譖譛囎曽",
                                        "Z増鄫增憎缯橧熷璔矰磳罾繒譄鱛锃鋥甑赠贈吒迊咋抯挓柤哳偧喳揸渣溠楂劄皶箚樝觰皻譇齄齇扎札甴轧軋闸蚻铡煠牐閘霅鍘譗厏苲眨砟搩鲊鲝踷鮓鮺乍灹诈咤奓柵炸宱痄蚱詐搾摣榨醡夈",
                                        "Z粂捚斋斎摘榸齋宅翟窄鉙债砦債寨瘵沾毡旃栴粘蛅飦惉詀趈詹閚谵噡嶦薝邅霑氈氊瞻鹯旜譫饘鳣驙魙鱣鸇讝拃斩飐展盏崭斬琖搌盞嶃嶄榐辗颭嫸醆橏蹍輾皽黵占佔战栈桟站偡绽菚棧湛戦",
                                        "Z綻嶘輚戰虥虦覱轏蘸驏张弡張章傽鄣嫜彰慞漳獐粻蔁遧暲樟璋餦蟑鏱騿鱆麞仉涨涱掌漲幥礃鞝鐣丈仗扙帐杖胀账粀帳脹痮障墇嶂幛賬瘬瘴瞕佋钊妱巶招昭炤盄釗啁鉊駋窼鍣爫找沼瑵召兆",
                                        "Z诏枛垗狣赵笊肁旐棹罀詔照罩箌肇肈趙曌燳鮡櫂瞾羄蜇嫬遮厇折歽矺砓籷虴哲埑粍袩啠悊晢晣辄喆棏蛰詟谪摺輒樀磔輙銸辙蟄嚞謫謺鮿轍讁襵讋者锗赭褶鍺这柘浙淛嗻蔗樜鹧蟅鷓贞针侦",
                                        "Z浈珍珎貞帪栕桢眞真砧祯針偵敒桭酙寊湞葴遉搸斟楨獉甄禎蒖蓁鉁靕榛槇殝瑧碪禛潧箴樼澵臻薽錱轃鍖鍼籈鱵屒诊抮枕姫弫昣胗轸畛疹眕袗紾聄萙裖覙診軫嫃缜稹駗縝縥辴鬒黰圳阵纼侲",
                                        "Z挋陣鸩振朕栚紖眹赈塦揕絼蜄敶誫賑鋴镇震鴆鎭鎮黮凧争佂姃征怔爭峥挣炡狰烝眐钲埩崝崢掙猙睁聇铮媜揁筝徰睜蒸鉦徴箏徵踭篜錚鬇癥氶抍糽拯掟塣晸愸撜整正证诤郑帧政症幀証鄭諍",
                                        "Z鴊證之支卮汁芝吱巵汥枝知织肢徔栀祗秓秖胑胝衹衼倁疷祬秪脂隻梔戠椥臸搘禔綕榰蜘馶鳷謢鴲織蘵鼅禵执侄坧直姪値值聀釞埴執职植殖禃絷跖瓡墌摭馽嬂慹漐踯樴膱縶職蟙蹠蹢軄躑止",
                                        "Z只凪劧旨阯址坁帋扺汦沚纸芷抧祉茋咫恉指枳洔砋轵淽疻紙訨趾軹黹酯藢襧阤至芖志忮扻豸制厔垁帙帜治炙质郅俧峙庢庤挃柣栉洷祑陟娡徏挚晊桎狾秩致袟贽轾乿偫徝掷梽猘畤痔秲秷窒",
                                        "Z紩翐袠觗貭铚鸷傂崻彘智滞痣蛭骘寘廌搱滍稙稚筫置跱輊锧雉墆槜滯潌疐瘈製覟誌銍幟憄摯潪熫稺膣觯質踬鋕旘瀄緻隲駤鴙儨劕懥擲擿櫛穉螲懫贄櫍瓆觶騭鯯礩豑騺驇躓鷙鑕豒中伀汷刣",
                                        "Z妐彸迚忠泈炂终柊盅衳钟舯衷終鈡幒蔠锺螤鴤螽鍾鼨蹱鐘籦肿种冢喠尰塚歱煄腫瘇種踵仲众妕狆祌茽衶重蚛偅眾堹媑筗衆諥州舟诌侜周洀洲炿诪烐珘辀郮婤徟淍矪週鸼喌粥赒輈銂賙輖霌",
                                        "Z駲嚋盩謅鵃騆譸妯轴軸碡肘帚疛菷晭睭箒鯞纣伷呪咒宙绉冑咮昼紂胄荮晝皱酎粙葤詋甃僽皺駎噣縐骤籀籕籒驟朱劯侏诛邾洙茱株珠诸猪硃袾铢絑蛛誅跦槠潴蝫銖橥諸豬駯鮢鴸瀦藸櫧櫫鼄",
                                        "Z鯺蠩竹泏竺炢笁茿烛窋逐笜舳瘃蓫燭蠋躅鱁劚孎灟斸曯欘爥蠾钃主宔拄砫罜陼渚煑煮詝嘱濐麈瞩屬囑矚伫佇住助纻芧苎坾杼注苧贮迬驻壴柱柷殶炷祝疰眝祩竚莇秼紵紸羜著蛀嵀筑註貯跓",
                                        "Z軴铸筯鉒飳馵墸箸翥樦鋳駐築篫霔麆鑄抓檛膼簻髽爪拽跩专叀専砖專鄟嫥瑼甎膞颛磚諯蟤顓鱄转孨転竱轉灷啭堟蒃瑑僎赚撰篆馔縳襈賺譔饌囀籑妆庄妝庒荘娤桩莊湷粧装裝樁糚丬壮壯状",
                                        "Z狀壵梉焋幢撞戅隹追骓椎锥錐騅鵻沝坠笍娷缀惴甀缒畷硾膇墜綴赘縋諈醊錣餟礈贅轛鑆宒迍肫窀谆諄衠准埻凖準綧訰稕卓拙炪倬捉桌棁涿棳琸窧槕穛穱蠿圴彴犳灼叕妰茁斫浊丵浞烵诼酌",
                                        "Z啄啅娺梲着斮晫椓琢斱硺窡罬撯擆斲禚劅諁諑鋜濁篧擢斀斵濯櫡謶镯鐯鵫灂蠗鐲籗鷟籱仔孖孜茊兹咨姕姿茲栥玆紎赀资崰淄秶缁谘赼嗞孳嵫椔湽滋葘辎鄑孶禌觜貲資趑锱稵緇鈭镃龇輜鼒",
                                        "Z澬諮趦輺錙髭鲻鍿鎡頾頿鯔鶅齍鰦齜籽子吇姉姊杍矷秄胏呰秭耔虸笫梓釨啙紫滓訾訿榟橴字自芓茡倳剚恣牸渍眥眦胔胾漬唨宗倧综骔堫嵏嵕惾棕猣腙葼朡椶嵸稯綜緃熧緵翪艐蝬踨踪磫豵",
                                        "Z蹤騌鬃騣鬉鬷鯮鯼鑁总偬捴惣愡揔搃傯蓗摠総縂燪總鍯鏓纵昮疭倊猔碂粽糉瘲縦錝縱邹驺诹郰陬掫菆棷棸鄒箃緅諏鄹鲰鯫黀騶齺赱走鯐奏揍媰租菹葅蒩卆足卒哫崒崪族傶稡箤踤踿镞鏃诅",
                                        "Z阻组俎爼珇祖組詛靻鎺謯劗躜鑚躦鑽繤缵纂纉籫纘钻揝攥厜朘嗺樶蟕纗嶊嘴噿濢璻枠栬絊酔晬最祽罪辠酻蕞醉嶵檇鋷錊檌穝欈尊嶟遵樽繜罇鶎鐏鳟鱒鷷僔噂撙譐捘銌昨秨莋捽椊葃稓筰鈼",
                                        "Z左佐繓作坐阼岝岞怍侳柞祚胙唑座袏做葄蓙飵糳咗"
                                };
        // Null or empty text is returned unchanged, so null stays null.
        if (strText == null || strText.Length == 0)
        {
            return strText;
        }
        StringBuilder sb = new StringBuilder();
        string[] unit = py;

        foreach (char c in strText)
        {
            // 97 to 122 and 65 to 90 are 'a'-'z' and 'A'-'Z'.
            if (c >= 97 && c <= 122 || c >= 65 && c <= 90)
            {
                sb.Append(char.ToUpper(c)); //输出首字母
            }
            else if (c >= 0x4e00 && c <= 0x9fa5)
            {
                for (int i = 0; i <= unit.Length - 1; i++)
                {
                    // Index 0 of each string is its letter, so > 0 searches only the characters.
                    // The first string in array order that contains c decides, and the break ends
                    // the search there.
                    if (unit[i].IndexOf(c) > 0)
                    {
                        sb.Append(unit[i].Substring(0, 1));
                        break;
                    }
                }
            }
        }

        return sb.ToString();
    }

}
