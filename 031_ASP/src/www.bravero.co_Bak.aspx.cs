/*
 * Backs up and restores the application's data and site files, and lists, downloads and deletes
 * backups. saveData writes the DataSet filled by UpdateOrder as BackUp.xml into a new
 * timestamp-named folder under BackUp. It then copies the RpFile and part folders and, when the
 * fifth line of DatabaseConfig.txt is exactly Y, the site files, and logs the folder name in
 * F_DataBackUp. lbFielName shows those log rows, and its selected value, the folder name, drives
 * restore and delete. Restore clears files with delFiles, reloads a fixed set of tables from the
 * chosen BackUp.xml in UpdateDataSet, then copies site files back.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Data.SqlClient;
using LuckyHelp;

public partial class System_DataBak : FunClass
{
    /// <summary>
    /// Holds the Order table of the last file read by XmlToDataGrid; nothing else in the class
    /// reads it.
    /// </summary>
    DataTable myDt;
    /// <summary>
    /// Binds lbFielName to the Order table of an XML file, with File_Name as both text and value.
    /// Called after saveData, it replaces the F_DataBackUp binding that saveData's own
    /// GetBackUpList call had just set.
    /// </summary>
    void XmlToDataGrid(string fileName)
    {
        DataSet dst = new DataSet();

        dst.ReadXml(fileName);

        myDt = dst.Tables["Order"];

        lbFielName.DataSource = myDt;

        lbFielName.DataTextField = "File_Name";
        lbFielName.DataValueField = "File_Name";
        lbFielName.DataBind();

    }

  
    /// <summary>
    /// Permission is checked on every request; the list is bound only on first load so a postback
    /// keeps the selection that Button2 and Button3 read.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        ChkBraveroLogin();
        UserAuthorized("数据备份");

        //判断是否为提交

        if (!IsPostBack)
        {
            GetBackUpList();
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        saveData();
        XmlToDataGrid(Server.MapPath("")+ "\\BackUp\\BackUp.xml");
    }

    /// <summary>
    /// Lists logged backups newest first through ORDER BY ID DESC, showing the logged time and
    /// carrying the folder name as the value that restore and delete read back.
    /// </summary>
    void GetBackUpList()
    {
        string sConn;
        sConn = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"];


        SqlConnection Conn = new SqlConnection(sConn);
        SqlCommand myCmd = new SqlCommand("SELECT * FROM F_DataBackUp ORDER BY ID DESC", Conn);

        Conn.Open();

        SqlDataReader dr = myCmd.ExecuteReader();
        // The reader is consumed during DataBind, so it must stay open until binding is done,
        // which is why Close comes after.
        lbFielName.DataSource = dr;
        lbFielName.DataTextField = "BackUp_Data";
        lbFielName.DataValueField = "BackUp_File_Name";
        lbFielName.DataBind();
        // Preselects the first, newest entry so a restore can run without an explicit choice.
        lbFielName.SelectedIndex = 0;

        dr.Close();
        Conn.Close();  

    }


    void saveData()
    {
        string BackUpName;

        // The 14-digit yyyyMMddHHmmss stamp names the folder and sorts in time order. Two backups
        // in the same second share one folder, and because CreateDirectory accepts an existing
        // folder and every copy overwrites, the later files replace the earlier ones.
        BackUpName = DateTime.Now.ToString("yyyyMMddHHmmss");

        DataSet ds = new DataSet();

        // Whatever tables UpdateOrder puts in ds are what BackUp.xml contains, and UpdateDataSet
        // later looks tables up by name in that file.
        UpdateOrder(ds);
        
        // Resolved three directory levels up from the page, the same base that UpdateDataSet and
        // Button2_Click read from.
        string BackupFolder = Server.MapPath(@"..\..\..\BackUp\") + BackUpName;

        Directory.CreateDirectory(BackupFolder);

        System.Xml.XmlDataDocument dd = new System.Xml.XmlDataDocument(ds);

        dd.Save(BackupFolder + "\\BackUp.xml");

        //复制文件
        bool IsExist = (new DirectoryInfo(Server.MapPath(@"..\..\..\RpFile"))).Exists;
        // Only files inside RpFile's direct subfolders are copied, each into a same-named folder
        // in the backup; files lying directly in RpFile and anything nested deeper are not copied.
        if (IsExist)
        {
            DirectoryInfo RpFile = new DirectoryInfo(Server.MapPath(@"..\..\..\RpFile"));

            DirectoryInfo[] Dirs = RpFile.GetDirectories();

            foreach (DirectoryInfo D in Dirs)
            {
                Directory.CreateDirectory(BackupFolder + @"\" + D.Name);

                // The subfolder name in the search pattern makes GetFiles list that subfolder's
                // files rather than RpFile's own.
                FileInfo[] fileDir = RpFile.GetFiles(D.Name + @"\*.*");
                foreach (FileInfo fi in fileDir)
                {
                    string Path = BackupFolder + @"\" + D.Name;

                    File.Copy(fi.FullName, String.Concat(Path, @"\", fi.Name), true);
                }

            }





        }

        //复制其它文件
        IsExist = (new DirectoryInfo(Server.MapPath(@"..\..\..\part"))).Exists;
        // From part, subfolder files go into same-named backup folders, and part's own files go
        // straight into the backup folder next to BackUp.xml. A name shared with an RpFile
        // subfolder or with BackUp.xml is therefore overwritten by the part copy.
        if (IsExist)
        {
            DirectoryInfo RpFile = new DirectoryInfo(Server.MapPath(@"..\..\..\part"));

            DirectoryInfo[] Dirs = RpFile.GetDirectories();
            if (Dirs.Length > 0)
            {
                foreach (DirectoryInfo D in Dirs)
                {
                    Directory.CreateDirectory(BackupFolder + @"\" + D.Name);

                    FileInfo[] fileDir = RpFile.GetFiles(D.Name + @"\*.*");
                    foreach (FileInfo fi in fileDir)
                    {
                        string Path = BackupFolder + @"\" + D.Name;

                        File.Copy(fi.FullName, String.Concat(Path, @"\", fi.Name), true);
                    }
                }

            }


            DirectoryInfo Dir1 = new DirectoryInfo(Server.MapPath(@"..\..\..\part"));
            //取得该主目录下的文件

            FileInfo[] f1 = Dir1.GetFiles();
            foreach (FileInfo fi in f1)
            {

                string Path = BackupFolder;

                File.Copy(fi.FullName, String.Concat(Path, @"\", fi.Name), true);
            }
           
            
        }

        //复制网站文件
        string[] sPanDuanContent = System.IO.File.ReadAllLines(Server.MapPath(@"..\..\..") + "\\DatabaseConfig.txt", System.Text.Encoding.GetEncoding("gb2312"));

        // Index 4 is the fifth line, so DatabaseConfig.txt, read as gb2312, must have at least
        // five lines. Only an exact Y enables copying the site; y, or Y with spaces, skips it.
        string sBakFiles = sPanDuanContent[4];

        if (sBakFiles == "Y")
        {
            // The site root's own files go into the backup folder and its direct subfolders' files
            // into same-named folders; deeper levels are not copied.
            DirectoryInfo Dir = new DirectoryInfo(Server.MapPath(@"..\..\..") + "\\");
        
            FileInfo[] fts = Dir.GetFiles();

        
            foreach (FileInfo fi in fts)
            {
                string Path = BackupFolder;
                File.Copy(fi.FullName, String.Concat(Path, @"\", fi.Name), true);
            }

            DirectoryInfo[] Dirs2 = Dir.GetDirectories();

            foreach (DirectoryInfo D in Dirs2)
            {
                Directory.CreateDirectory(BackupFolder + @"\" + @"\" + D.Name);

                FileInfo[] fileDir2 = Dir.GetFiles(D.Name + @"\*.*");

                foreach (FileInfo fi in fileDir2)
                {
                    string Path = BackupFolder + @"\" + D.Name; ;

                    File.Copy(fi.FullName, String.Concat(Path, @"\", fi.Name), true);
                }

            }
        }

        string sConn;
        sConn = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"];
        SqlConnection conn = new SqlConnection(sConn);
        // The log row pairs the folder name with a readable time; BackUp_File_Name is the key that
        // restore and delete use to find the backup.
        SqlCommand sCmd1 = new SqlCommand("Insert into F_DataBackUp (BackUp_File_Name,BackUp_Data) values (@FileName,@BackUpData)", conn);
        sCmd1.Parameters.AddWithValue("@FileName", BackUpName);
        sCmd1.Parameters.AddWithValue("@BackUpData", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        conn.Open();
        int iResult = sCmd1.ExecuteNonQuery();
        Response.Write("<script defer>alert('备份成功！')</script>");
        // Rebinding after the insert puts the new backup at the top of the list.
        GetBackUpList();
        conn.Close();

    }
    /// <summary>
    /// 下载当前数据
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Button4_Click(object sender, EventArgs e)
    {
        // Builds a fresh snapshot with UpdateOrder and saves it as BackUpNow.xml under the page's
        // own BackUp folder, overwriting the previous snapshot each time. The download name
        // carries a timestamp so copies saved by the client differ.
        DataSet ds = new DataSet();
        UpdateOrder(ds);

        string BackupFolder = Server.MapPath("") + "\\BackUp\\";

        System.Xml.XmlDataDocument dd = new System.Xml.XmlDataDocument(ds);

        dd.Save(Server.MapPath("") + "\\BackUp\\BackUpNow.xml");

        //打开下载窗口
        FileInfo MyFileInfo = new FileInfo(BackupFolder + "BackUpNow.xml");
        Response.Clear();
        Response.Charset = "UTF-8";
        Response.ContentEncoding = System.Text.Encoding.GetEncoding("UTF-8");
        Response.AddHeader("Content-Disposition", "attachment;  filename=" + "BackUpNow-" + DateTime.Now.ToString("yyyyMMddHHmmss").ToString() + ".xml");
        // Content-Length is read from the saved file, so the file must be written before this
        // point.
        Response.AddHeader("Content-Length", MyFileInfo.Length.ToString());
        Response.AddHeader("Transfer-Encoding", "chunked");
        Response.ContentType = "application/octet-stream";

        Response.WriteFile(BackupFolder + "BackUpNow.xml");
        // Response.End stops further page rendering, so only the file reaches the client.
        Response.End();
    }
    /// <summary>
    /// 还原备份数据
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Button2_Click(object sender, EventArgs e)
    {
        // delFiles runs before the try, so files are cleared before any data is restored. An
        // exception in delFiles is not caught here and produces no failure alert.
        delFiles();

        try
        {
              
           // The selected value is the backup folder name; if nothing is selected, SelectedItem is
           // null and the resulting exception lands in the catch below.
           UpdateDataSet(lbFielName.SelectedItem.Value);
           //复制数据库备份数据
            //复制数据库备份数据
            //复制web文件
            string[] sPanDuanContent = System.IO.File.ReadAllLines(Server.MapPath(@"..\..\..") + "\\DatabaseConfig.txt", System.Text.Encoding.GetEncoding("gb2312"));
            string sBakFiles = sPanDuanContent[4];

            if (sBakFiles == "Y")
            {
                // Files come back only when the fifth config line is Y and the chosen backup
                // folder exists.
                if ((new DirectoryInfo(Server.MapPath(@"..\..\..\BackUp\") + lbFielName.SelectedItem.Value)).Exists)
                {
                    DirectoryInfo Dir = new DirectoryInfo(Server.MapPath(@"..\..\..\BackUp\") + lbFielName.SelectedItem.Value);
                    FileInfo[] fts = Dir.GetFiles();
                    foreach (FileInfo fi in fts)
                    {
                        // Files in the backup folder whose names start with Help.mdb,
                        // DatabaseConfig or BackUp are skipped, so the saved config and BackUp.xml
                        // are not written into the destination.
                        if ((fi.FullName.Contains(lbFielName.SelectedItem.Value + "\\Help.mdb")) || (fi.FullName.Contains((lbFielName.SelectedItem.Value + "\\DatabaseConfig")) || (fi.FullName.Contains((lbFielName.SelectedItem.Value + "\\BackUp")))))
                        {

                        }
                        else
                        {
                            // The destination is two directory levels above the page's own folder,
                            // and existing files there are overwritten.
                            string Path = Server.MapPath("") + @"\..\..";
                            File.Copy(fi.FullName, String.Concat(Path, @"\", fi.Name), true);
                        }

                    }

                    // Each backup subfolder, including those saved from RpFile and part, is copied
                    // into a same-named folder under the destination. File.Copy fails if that
                    // folder does not exist, which ends the restore in the catch.
                    DirectoryInfo[] Dirs3 = Dir.GetDirectories();

                    foreach (DirectoryInfo D in Dirs3)
                    {
                        FileInfo[] fileDir3 = Dir.GetFiles(D.Name + @"\*.*");

                        foreach (FileInfo fi in fileDir3)
                        {
                            string Path = Server.MapPath("") + @"\..\..\" + D.Name; ;

                            File.Copy(fi.FullName, String.Concat(Path, @"\", fi.Name), true);
                        }

                    }
                }
            }

            Response.Write("<script defer>alert('备份数据还原成功！')</script>");
        }
        catch (Exception)
        {
            Response.Write("<script defer>alert('备份数据还原失败！')</script>");
        }
    
    }

    /// <summary>
    /// Works in three passes over the same sixteen tables. It fills ds with current rows, runs
    /// Update with a per-table delete text, then copies the backup rows into ds and runs Update
    /// with a per-table insert text. A table missing from the backup XML gives a null lookup and an
    /// exception that Button2_Click's catch reports.
    /// </summary>
    private void UpdateDataSet(string FileName)
    {
        string BackupFolder = Server.MapPath(@"..\..\..\BackUp\") + FileName;

        DataSet ds1 = new DataSet();
        ds1.ReadXml(BackupFolder + "\\BackUp.xml");

        DataSet ds = new DataSet();
        New_Data_Adapt(ds);


        // DataSet.Clear removes any rows New_Data_Adapt left in ds but keeps the schema, so the
        // fills below start from empty tables.
        ds.Clear();


        // One adapter and one connection serve every table, and Fill opens and closes the
        // connection itself. Because the Select, Insert and Delete commands are reused, each
        // command text must be set right before the Update it is meant for.
        SqlDataAdapter myCommand1 = new SqlDataAdapter();
        SqlConnection sConn = new SqlConnection(ConfigurationManager.AppSettings["ConnectionString"]);
        myCommand1.InsertCommand = sConn.CreateCommand();
        myCommand1.DeleteCommand = sConn.CreateCommand();

        SqlCommand command = new SqlCommand("select * from A_部门", sConn);
        myCommand1.SelectCommand = command;
        myCommand1.Fill(ds, "A_部门");
        command.Dispose();

        SqlCommand command1 = new SqlCommand("select * from A_人事", sConn);
        myCommand1.SelectCommand = command1;
        myCommand1.Fill(ds, "A_人事");
        command1.Dispose();

        SqlCommand command2 = new SqlCommand("select * from A_记事", sConn);
        myCommand1.SelectCommand = command2;
        myCommand1.Fill(ds, "A_记事");
        command2.Dispose();

        SqlCommand command3= new SqlCommand("select * from A_日程", sConn);
        myCommand1.SelectCommand = command3;
        myCommand1.Fill(ds, "A_日程");
        command3.Dispose();

        //创建F_参数表
        SqlCommand command5 = new SqlCommand("select * from F_参数表", sConn);
        myCommand1.SelectCommand = command5;
        myCommand1.Fill(ds, "F_参数表");
        command5.Dispose();

        SqlCommand command6 = new SqlCommand("select * from F_字段说明", sConn);
        myCommand1.SelectCommand = command6;
        myCommand1.Fill(ds, "F_字段说明");
        command6.Dispose();

        // F_权限 is filled with only 部门, 部门权限 and ID, the same three columns its insert names.
        SqlCommand command7 = new SqlCommand("select 部门,部门权限,ID from F_权限", sConn);
        myCommand1.SelectCommand = command7;
        myCommand1.Fill(ds, "F_权限");
        command7.Dispose();

        //采购
        SqlCommand command8 = new SqlCommand("select * from P_定单", sConn);
        myCommand1.SelectCommand = command8;
        myCommand1.Fill(ds, "P_定单");
        command8.Dispose();

        SqlCommand command9 = new SqlCommand("select * from P_定单_详细", sConn);
        myCommand1.SelectCommand = command9;
        myCommand1.Fill(ds, "P_定单_详细");
        command9.Dispose();

        SqlCommand command10 = new SqlCommand("select * from P_请购单", sConn);
        myCommand1.SelectCommand = command10;
        myCommand1.Fill(ds, "P_请购单");
        command10.Dispose();

        SqlCommand command11 = new SqlCommand("select * from P_请购单_详细", sConn);
        myCommand1.SelectCommand = command11;
        myCommand1.Fill(ds, "P_请购单_详细");
        command11.Dispose();

        //报表
        SqlCommand command12 = new SqlCommand("select * from R_报表函数参数说明", sConn);
        myCommand1.SelectCommand = command12;
        myCommand1.Fill(ds, "R_报表函数参数说明");
        command12.Dispose();

        SqlCommand command13 = new SqlCommand("select * from R_菜单管理", sConn);
        myCommand1.SelectCommand = command13;
        myCommand1.Fill(ds, "R_菜单管理");
        command13.Dispose();

        SqlCommand command14 = new SqlCommand("select * from R_图表总汇", sConn);
        myCommand1.SelectCommand = command14;
        myCommand1.Fill(ds, "R_图表总汇");
        command14.Dispose();

        SqlCommand command15 = new SqlCommand("select * from R_图表展现", sConn);
        myCommand1.SelectCommand = command15;
        myCommand1.Fill(ds, "R_图表展现");
        command15.Dispose();

        //增加许可管理表
        SqlCommand command23 = new SqlCommand("select * from sys_license", sConn);
        myCommand1.SelectCommand = command23;
        myCommand1.Fill(ds, "sys_license");
        command23.Dispose();

        myCommand1.DeleteCommand.CommandText = "delete * from A_部门";
        myCommand1.Update(ds, "A_部门");

        myCommand1.DeleteCommand.CommandText = "delete * from A_人事";
        myCommand1.Update(ds, "A_人事");

        myCommand1.DeleteCommand.CommandText = "delete * from A_记事";
        myCommand1.Update(ds, "A_记事");

        myCommand1.DeleteCommand.CommandText = "delete * from A_日程";
        myCommand1.Update(ds, "A_日程");

        myCommand1.DeleteCommand.CommandText = "delete * from F_参数表";
        myCommand1.Update(ds, "F_参数表");

        myCommand1.DeleteCommand.CommandText = "delete * from F_字段说明";
        myCommand1.Update(ds, "F_字段说明");

        myCommand1.DeleteCommand.CommandText = "delete * from F_权限";
        myCommand1.Update(ds, "F_权限");

        myCommand1.DeleteCommand.CommandText = "delete * from P_定单";
        myCommand1.Update(ds, "P_定单");

        myCommand1.DeleteCommand.CommandText = "delete * from P_定单_详细";
        myCommand1.Update(ds, "P_定单_详细");

        myCommand1.DeleteCommand.CommandText = "delete * from P_请购单";
        myCommand1.Update(ds, "P_请购单");

        myCommand1.DeleteCommand.CommandText = "delete * from P_请购单_详细";
        myCommand1.Update(ds, "P_请购单_详细");

        myCommand1.DeleteCommand.CommandText = "delete * from R_报表函数参数说明";
        myCommand1.Update(ds, "R_报表函数参数说明");

        myCommand1.DeleteCommand.CommandText = "delete * from R_菜单管理";
        myCommand1.Update(ds, "R_菜单管理");

        myCommand1.DeleteCommand.CommandText = "delete * from R_图表总汇";
        myCommand1.Update(ds, "R_图表总汇");

        myCommand1.DeleteCommand.CommandText = "delete * from R_图表展现";
        myCommand1.Update(ds, "R_图表展现");

        myCommand1.DeleteCommand.CommandText = "delete * from sys_license";
        myCommand1.Update(ds, "sys_license");




        // The backup rows are loaded into the live table with OverwriteChanges, then that table's
        // insert text is set before its Update. Parameter names mirror column names; for example,
        // @部门 fills 部门.
        ds1.Tables["A_部门"].AsEnumerable().CopyToDataTable(ds.Tables["A_部门"], LoadOption.OverwriteChanges);
        // SQL Server accepts explicit values for an identity column only while IDENTITY_INSERT is
        // ON for that table, and only one table per session can have it ON. Each statement
        // therefore switches it OFF at its end, before the next table.
        myCommand1.InsertCommand.CommandText = "Set IDENTITY_INSERT A_部门 ON\r\n SET ANSI_NULLS ON\r\n SET QUOTED_IDENTIFIER ON\r\n insert into A_部门(  ID ,   部门      ) values \r\n (@ID,@部门)\r\nSet IDENTITY_INSERT A_部门 OFF ";
        

        myCommand1.Update(ds, "A_部门");


        ds1.Tables["A_人事"].AsEnumerable().CopyToDataTable(ds.Tables["A_人事"], LoadOption.OverwriteChanges);
        myCommand1.InsertCommand.CommandText = "Set IDENTITY_INSERT A_人事 ON\r\n SET ANSI_NULLS ON\r\n SET QUOTED_IDENTIFIER ON\r\n insert into A_人事(   ID , 编号,姓名,职位,部门,入职日期) values \r\n (@ID,@编号,@姓名,@职位,@部门,@入职日期)\r\nSet IDENTITY_INSERT A_人事 OFF ";
        myCommand1.Update(ds, "A_人事");


        ds1.Tables["A_记事"].AsEnumerable().CopyToDataTable(ds.Tables["A_记事"], LoadOption.OverwriteChanges);
        myCommand1.InsertCommand.CommandText = "Set IDENTITY_INSERT A_记事 ON\r\n SET ANSI_NULLS ON\r\n SET QUOTED_IDENTIFIER ON\r\n insert into A_记事(    ID ,Username,Subject,EntryDate,Content)\r\nvalues(@ID,@Username,@Subject,@EntryDate,@Content)\r\nSet IDENTITY_INSERT A_记事 OFF ";
        myCommand1.Update(ds, "A_记事");

        ds1.Tables["A_日程"].AsEnumerable().CopyToDataTable(ds.Tables["A_日程"], LoadOption.OverwriteChanges);
        myCommand1.InsertCommand.CommandText = "Set IDENTITY_INSERT A_日程 ON\r\n SET ANSI_NULLS ON\r\n SET QUOTED_IDENTIFIER ON\r\n insert into A_日程(    ID , 操作人, 内容, 标题, 日期) values \r\n (@ID,@操作人,@内容,@标题,@日期)\r\nSet IDENTITY_INSERT A_日程 OFF ";
        myCommand1.Update(ds, "A_日程");

   

        ds1.Tables["F_参数表"].AsEnumerable().CopyToDataTable(ds.Tables["F_参数表"], LoadOption.OverwriteChanges);
        myCommand1.InsertCommand.CommandText = "Set IDENTITY_INSERT F_参数表 ON\r\n SET ANSI_NULLS ON\r\n SET QUOTED_IDENTIFIER ON\r\n insert into F_参数表(ID , 公司名称,公司电话,公司传真,公司地址,公司全称,联系人,联系人电话,联系人传真,主营业务,请货打印合同编号,采购打印合同编号) values \r\n (@ID,@公司名称,@公司电话,@公司传真,@公司地址,@公司全称,@联系人,@联系人电话,@联系人传真,@主营业务,@请货打印合同编号,@采购打印合同编号)\r\nSet IDENTITY_INSERT F_参数表 OFF";

        myCommand1.Update(ds, "F_参数表");

        ds1.Tables["F_字段说明"].AsEnumerable().CopyToDataTable(ds.Tables["F_字段说明"], LoadOption.OverwriteChanges);
        // Unlike the other tables, F_字段说明 is inserted without switching IDENTITY_INSERT.
        myCommand1.InsertCommand.CommandText = "insert into F_字段说明(ID,表名,字段名,名称,数据类型,只读,打印,搜索,显示) values \r\n (@ID,@表名,@字段名,@名称,@数据类型,@只读,@打印,@搜索,@显示)";

        myCommand1.Update(ds, "F_字段说明");


        ds1.Tables["F_权限"].AsEnumerable().CopyToDataTable(ds.Tables["F_权限"], LoadOption.OverwriteChanges);
        myCommand1.InsertCommand.CommandText = "Set IDENTITY_INSERT F_权限 ON\r\n SET ANSI_NULLS ON\r\n SET QUOTED_IDENTIFIER ON\r\n insert into F_权限(ID,部门,部门权限) values \r\n (@ID,@部门,@部门权限) \r\nSet IDENTITY_INSERT F_权限 OFF";
        myCommand1.Update(ds, "F_权限");

        ds1.Tables["P_定单"].AsEnumerable().CopyToDataTable(ds.Tables["P_定单"], LoadOption.OverwriteChanges);
        myCommand1.InsertCommand.CommandText = "Set IDENTITY_INSERT P_定单 ON\r\n SET ANSI_NULLS ON\r\n SET QUOTED_IDENTIFIER ON\r\n insert into P_定单(ID,定单单号,请购单号,供应商,联系人,联系电话,送货地址,定单日期,到货日期,数量,付款方式,订单金额,费用,优惠金额,经手人,仓库,已付款,付款日期,签收人,签收时间,备注,State,反结款) values \r\n (@ID,@定单单号,@请购单号,@供应商,@联系人,@联系电话,@送货地址,@定单日期,@到货日期,@数量,@付款方式,@订单金额,@费用,@优惠金额,@经手人,@仓库,@已付款,@付款日期,@签收人,@签收时间,@备注,@State,@反结款)\r\nSet IDENTITY_INSERT P_定单 OFF";
        myCommand1.Update(ds, "P_定单");

        // Each detail table is restored right after its header table: P_定单 before P_定单_详细, and
        // P_请购单 before P_请购单_详细.
        ds1.Tables["P_定单_详细"].AsEnumerable().CopyToDataTable(ds.Tables["P_定单_详细"], LoadOption.OverwriteChanges);
        myCommand1.InsertCommand.CommandText = "Set IDENTITY_INSERT P_定单_详细 ON\r\n SET ANSI_NULLS ON\r\n SET QUOTED_IDENTIFIER ON\r\n insert into P_定单_详细(识别码,品名规格,商品编号,数量,已经收货,未收数量,收货次数,单价,金额,备注,ID) values \r\n (@识别码,@品名规格,@商品编号,@数量,@已经收货,@未收数量,@收货次数,@单价,@金额,@备注,@ID)\r\nSet IDENTITY_INSERT P_定单_详细 OFF";
        myCommand1.Update(ds, "P_定单_详细");

        ds1.Tables["P_请购单"].AsEnumerable().CopyToDataTable(ds.Tables["P_请购单"], LoadOption.OverwriteChanges);
        myCommand1.InsertCommand.CommandText = "Set IDENTITY_INSERT P_请购单 ON\r\n SET ANSI_NULLS ON\r\n SET QUOTED_IDENTIFIER ON\r\n insert into P_请购单(请购单号,申购日期,经手人,到货日期,合同金额,付款方式,合同号,合同说明,仓库,采购进度,自动生成定单,审核,ID) values \r\n (@请购单号,@申购日期,@经手人,@到货日期,@合同金额,@付款方式,@合同号,@合同说明,@仓库,@采购进度,@自动生成定单,@审核,@ID)\r\nSet IDENTITY_INSERT P_请购单 OFF";
        myCommand1.Update(ds, "P_请购单");

        ds1.Tables["P_请购单_详细"].AsEnumerable().CopyToDataTable(ds.Tables["P_请购单_详细"], LoadOption.OverwriteChanges);
        myCommand1.InsertCommand.CommandText = "Set IDENTITY_INSERT P_请购单_详细 ON\r\n SET ANSI_NULLS ON\r\n SET QUOTED_IDENTIFIER ON\r\n insert into P_请购单_详细(识别码,品名规格,商品编号,数量,已经订货,未订数量,订货次数,ID) values \r\n (@识别码,@品名规格,@商品编号,@数量,@已经订货,@未订数量,@订货次数,@ID)\r\nSet IDENTITY_INSERT P_请购单_详细 OFF";
        myCommand1.Update(ds, "P_请购单_详细");

        ds1.Tables["R_报表函数参数说明"].AsEnumerable().CopyToDataTable(ds.Tables["R_报表函数参数说明"], LoadOption.OverwriteChanges);
        myCommand1.InsertCommand.CommandText = "Set IDENTITY_INSERT R_报表函数参数说明 ON\r\n SET ANSI_NULLS ON\r\n SET QUOTED_IDENTIFIER ON\r\n insert into R_报表函数参数说明(ID,函数名称,函数说明,函数参数,备注) values \r\n (@ID,@函数名称,@函数说明,@函数参数,@备注)\r\nSet IDENTITY_INSERT R_报表函数参数说明 OFF";
        myCommand1.Update(ds, "R_报表函数参数说明");


        ds1.Tables["R_菜单管理"].AsEnumerable().CopyToDataTable(ds.Tables["R_菜单管理"], LoadOption.OverwriteChanges);
        myCommand1.InsertCommand.CommandText = "Set IDENTITY_INSERT R_菜单管理 ON\r\n SET ANSI_NULLS ON\r\n SET QUOTED_IDENTIFIER ON\r\n insert into R_菜单管理(ID,菜单ID,菜单名称,菜单编码,菜单xml,菜单颜色) values \r\n (@ID,@菜单ID,@菜单名称,@菜单编码,@菜单xml,@菜单颜色)\r\nSet IDENTITY_INSERT R_菜单管理 OFF";
        myCommand1.Update(ds, "R_菜单管理");

        ds1.Tables["R_图表总汇"].AsEnumerable().CopyToDataTable(ds.Tables["R_图表总汇"], LoadOption.OverwriteChanges);
        myCommand1.InsertCommand.CommandText = "Set IDENTITY_INSERT R_图表总汇 ON\r\n SET ANSI_NULLS ON\r\n SET QUOTED_IDENTIFIER ON\r\n insert into R_图表总汇(ID,类别,标题,SQL语句,X轴说明,Y轴说明,图形类别,模式,图类别,图片尺寸,连接串版本,函数参数) values \r\n (@ID,@类别,@标题,@SQL语句,@X轴说明,@Y轴说明,@图形类别,@模式,@图类别,@图片尺寸,@连接串版本,@函数参数)\r\nSet IDENTITY_INSERT R_图表总汇 OFF";
        myCommand1.Update(ds, "R_图表总汇");

        ds1.Tables["R_图表展现"].AsEnumerable().CopyToDataTable(ds.Tables["R_图表展现"], LoadOption.OverwriteChanges);
        myCommand1.InsertCommand.CommandText = "Set IDENTITY_INSERT R_图表展现 ON\r\n SET ANSI_NULLS ON\r\n SET QUOTED_IDENTIFIER ON\r\n insert into R_图表展现(ID,标识,栏目,图表,x轴,y轴,图形类别模式,图类别,图片尺寸,内容) values \r\n (@ID,@标识,@栏目,@图表,@x轴,@y轴,@图形类别模式,@图类别,@图片尺寸,@内容)\r\nSet IDENTITY_INSERT R_图表展现 OFF";
        myCommand1.Update(ds, "R_图表展现");

        ds1.Tables["sys_license"].AsEnumerable().CopyToDataTable(ds.Tables["sys_license"], LoadOption.OverwriteChanges);
        myCommand1.InsertCommand.CommandText = "Set IDENTITY_INSERT sys_license ON\r\n SET ANSI_NULLS ON\r\n SET QUOTED_IDENTIFIER ON\r\n insert into sys_license(ID,标识,License,License2, 标识2) values \r\n (@ID,@标识,@License,@License2, @标识2)\r\nSet IDENTITY_INSERT sys_license OFF";
        myCommand1.Update(ds, "sys_license");

       
    }
    /// <summary>
    /// Deletes only the F_DataBackUp log row for the selected folder name; the backup folder on
    /// disk stays, and the list is rebound so the entry disappears.
    /// </summary>
    protected void Button3_Click(object sender, EventArgs e)
    {

        // Stops on a missing or blank selection, for example when the list is empty.
        if (lbFielName.SelectedItem == null || lbFielName.SelectedItem.Value == "")
        {
            Response.Write("<script defer>alert('请先选择要删除的备份数据！')</script>");
            return;
        }
        string sConn;
        sConn = System.Configuration.ConfigurationManager.AppSettings["ConnectionString"];
       
        SqlConnection Conn = new SqlConnection(sConn);
        
        SqlCommand myCmd = new SqlCommand("Delete FROM F_DataBackUp Where BackUp_File_Name=@FileName", Conn);
        myCmd.Parameters.AddWithValue("@FileName", lbFielName.SelectedItem.Value);

        Conn.Open();
        myCmd.ExecuteNonQuery();
        Conn.Close();
        GetBackUpList();
        Response.Write("<script defer>alert('备份数据删除成功！')</script>");
    }
    /// <summary>
    /// Clears files ahead of a restore. RpFile's top-level entries and the whole part folder are
    /// each handed to delFiles(string). When the fifth config line is Y, files two levels above the
    /// page and in its direct subfolders are also deleted, except for protected names.
    /// </summary>
    public void delFiles()//删除web文件
    {
        string strPath;
        strPath = Server.MapPath(@"..\..\..\RpFile");

        bool IsExist = (new DirectoryInfo(strPath)).Exists;
        if (IsExist)
        {
            DirectoryInfo RpFile = new DirectoryInfo(Server.MapPath(@"..\..\..\RpFile"));
            FileInfo[] files = RpFile.GetFiles();
            foreach (FileInfo f in files)
            {
                delFiles(f.FullName);
            }

            DirectoryInfo[] ds = RpFile.GetDirectories();

            foreach (DirectoryInfo f in ds)
            {

                delFiles(f.FullName);
            }


        }
 

      
        strPath = Server.MapPath(@"..\..\..\part");
        IsExist = (new DirectoryInfo(strPath)).Exists;
        if (IsExist)
        {
            // part is cleared through the same overload: its direct files are deleted, or the
            // folder itself if it is already empty.
            delFiles(strPath);
        }

     


        //删除文件

        string[] sPanDuanContent = System.IO.File.ReadAllLines(Server.MapPath(@"..\..\..") + "\\DatabaseConfig.txt", System.Text.Encoding.GetEncoding("gb2312"));


        string sBakFiles = sPanDuanContent[4];

        if (sBakFiles == "Y")
        {

            DirectoryInfo Dir1 = new DirectoryInfo(Server.MapPath("") + @"\..\..");
            //取得该主目录下的文件

            FileInfo[] f1 = Dir1.GetFiles();
            foreach (FileInfo fi in f1)
            {
                // Root files whose path contains Help.mdb, Help.Access or DatabaseConfig are kept;
                // every other root file is deleted.
                if ((fi.FullName.Contains("Help.mdb")) || (fi.FullName.Contains("Help.Access")) || (fi.FullName.Contains("DatabaseConfig")))
                {

                }
                else
                {
                    File.Delete(fi.FullName);
                }

            }
            //删除子目录
            DirectoryInfo[] Dirs3 = Dir1.GetDirectories();

            foreach (DirectoryInfo D in Dirs3)
            {
                // The test runs on the full path, so any path containing inetpub or BackUp is
                // kept. Every file in a BackUp subfolder survives, and if the site sits under an
                // inetpub path, no subfolder file is deleted.
                FileInfo[] fileDir = Dir1.GetFiles(D.Name + @"\*.*");
                foreach (FileInfo fi in fileDir)
                {

                    if ((fi.FullName.Contains("inetpub")) || (fi.FullName.Contains("DatabaseConfig.txt")) || (fi.FullName.Contains("BackUp")))
                    {

                    }
                    else
                    {
                        File.Delete(fi.FullName);
                    }

                }

            }
            
        }

    
    }

    /// <summary>
    /// Deletes an empty folder outright; otherwise it deletes only the folder's direct files,
    /// leaving the folder, its subfolders and their contents. A path that is not an existing
    /// directory is ignored.
    /// </summary>
    public void delFiles(string strPath)//删除文件夹下所有文件
    {
        bool IsExist = (new DirectoryInfo(strPath)).Exists;
        if (IsExist)
        {
            DirectoryInfo dir = new DirectoryInfo(strPath);
            FileInfo[] fis = dir.GetFiles();
            DirectoryInfo[] sdir = dir.GetDirectories();

            if ((fis.Length == 0) && (sdir.Length == 0))
                dir.Delete(true);
            else
            {
                if (fis.Length != 0)
                {
                    foreach (FileInfo fi in fis)
                    {
                        fi.Delete();
                    }
                }

            }
        }
    }
}
