// Stand-in for System.Data.SqlClient (SQL Server): hands on to SQLite through Mono.Data.Sqlite;
// the SMS vendor's SQL Server (server=db.example) cannot be had on this machine. The connection
// string's server, uid and pwd are ignored; its database names the local file
// App_Data/<database>.sqlite under the site (HttpRuntime.AppDomainAppPath, else the current
// directory), created if missing. T-SQL is turned into SQLite SQL by the engine in stubs/OleDb.cs
// (JetSql.Rewrite with SqlDialect.TSql: TOP n, getdate(), isnull(a,b), N'..', dbo., WITH (NOLOCK)).
// Compiled into the web assembly, these classes shadow Mono's classes of the same names (CS0436).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : JetConnection
    {
        public SqlConnection() : base("SqlClient", SqlDialect.TSql, false) { }
        public SqlConnection(string connectionString) : this() { ConnectionString = connectionString; }

        // "database" (or "Initial Catalog") names the file; anything but letters, digits, '_', '-'
        // and '.' is dropped from it.
        public override string Database
        {
            get
            {
                Dictionary<string, string> d = JetSql.ParseConnectionString(ConnectionString);
                string name;
                if (!d.TryGetValue("database", out name) && !d.TryGetValue("Initial Catalog", out name)) name = "";
                name = Regex.Replace(name, @"[^\w\-\.]", "").Trim('.');
                return name.Length == 0 ? "default" : name;
            }
        }

        // The SQL Server pages' database shares the program's data: the program's database is attached
        // to each connection as "program", so their queries read its tables and views (Money/BuyDuiZhang.aspx
        // reads the purchases S_进货单 through its view CaiGouDan).
        public override void Open()
        {
            // Opening an open connection returns quietly here; SqlClient's Open throws
            // InvalidOperationException.
            if (State == ConnectionState.Open) return;
            base.Open();
            string program = Path.Combine(Path.Combine(JetSql.AppRoot(), "App_Data"), "#www.vendor.example_Data#.mdb");
            if (!File.Exists(program)) return;
            SqlCommand attach = new SqlCommand("attach database @file as program", this);
            attach.Parameters.AddWithValue("@file", program);
            attach.ExecuteNonQuery();
        }

        internal override string FilePath { get { return Path.Combine(Path.Combine(JetSql.AppRoot(), "App_Data"), Database + ".sqlite"); } }
        /// <summary>
        /// SqlClient gives the server named in the connection string; here it is the local file's
        /// path.
        /// </summary>
        public override string DataSource { get { return FilePath; } }
        public new SqlCommand CreateCommand() { return new SqlCommand("", this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }
    }

    public sealed class SqlCommand : JetCommand<SqlConnection, SqlParameter, SqlParameterCollection, SqlDataReader>
    {
        public SqlCommand() { }
        public SqlCommand(string cmdText) { CommandText = cmdText; }
        public SqlCommand(string cmdText, SqlConnection connection) { CommandText = cmdText; Connection = connection; }

        internal override SqlDataReader NewReader(JetReaderCore core) { return new SqlDataReader(core); }
    }

    public sealed class SqlDataReader : JetDataReader
    {
        internal SqlDataReader(JetReaderCore core) : base(core) { }
    }

    public sealed class SqlDataAdapter : JetDataAdapter<SqlCommand>
    {
        public SqlDataAdapter() { }
        public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }
        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection) { SelectCommand = new SqlCommand(selectCommandText, selectConnection); }
        public SqlDataAdapter(string selectCommandText, string selectConnectionString) : this(selectCommandText, new SqlConnection(selectConnectionString)) { }
    }

    public sealed class SqlCommandBuilder : JetCommandBuilder<SqlDataAdapter, SqlCommand>
    {
        public SqlCommandBuilder() { }
        public SqlCommandBuilder(SqlDataAdapter adapter) { DataAdapter = adapter; }
    }

    public sealed class SqlParameter : JetParameter
    {
        public SqlParameter() { }
        public SqlParameter(string parameterName, object value) : this() { ParameterName = parameterName; Value = value; }
        public SqlParameter(string parameterName, SqlDbType dbType) : this() { ParameterName = parameterName; SqlDbType = dbType; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size) : this(parameterName, dbType) { Size = size; }

        /// <summary>
        /// Only stored in this stub; in SqlClient, setting SqlDbType also sets DbType.
        /// </summary>
        public SqlDbType SqlDbType { get; set; }
    }

    public sealed class SqlParameterCollection : JetParameterCollection<SqlParameter>
    {
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType) { return Add(new SqlParameter(parameterName, sqlDbType)); }
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size) { return Add(new SqlParameter(parameterName, sqlDbType, size)); }
        public SqlParameter AddWithValue(string parameterName, object value) { return Add(new SqlParameter(parameterName, value)); }
        public void AddRange(SqlParameter[] values) { foreach (SqlParameter p in values) Add(p); }
    }
}
