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
    public sealed class SqlConnection : DbConnection, IJetConnection
    {
        string connectionString = "";
        SqliteConnection inner;

        public SqlConnection() { }
        public SqlConnection(string connectionString) { this.connectionString = connectionString ?? ""; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        // "database" (or "Initial Catalog") names the file; anything but letters, digits, '_', '-'
        // and '.' is dropped from it.
        public override string Database
        {
            get
            {
                Dictionary<string, string> d = JetSql.ParseConnectionString(connectionString);
                string name;
                if (!d.TryGetValue("database", out name) && !d.TryGetValue("Initial Catalog", out name)) name = "";
                name = Regex.Replace(name, @"[^\w\-\.]", "").Trim('.');
                return name.Length == 0 ? "default" : name;
            }
        }

        internal string FilePath { get { return Path.Combine(Path.Combine(JetSql.AppRoot(), "App_Data"), Database + ".sqlite"); } }
        public override string DataSource { get { return FilePath; } }
        public override string ServerVersion { get { return "SQLite " + SqliteConnection.SQLiteVersion; } }
        public override ConnectionState State { get { return inner == null ? ConnectionState.Closed : ConnectionState.Open; } }

        public override void Open()
        {
            if (inner != null) return;
            inner = JetEngine.OpenSqlite(FilePath, false);
        }

        public override void Close()
        {
            if (inner == null) return;
            try { inner.Close(); inner.Dispose(); } finally { inner = null; }
        }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException("ChangeDatabase is not supported by the SqlClient stand-in."); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new NotSupportedException("Transactions are not supported by the SqlClient stand-in."); }
        public new SqlCommand CreateCommand() { return new SqlCommand("", this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }
        protected override void Dispose(bool disposing) { if (disposing) Close(); base.Dispose(disposing); }

        SqliteConnection IJetConnection.Inner { get { return inner; } }
        SqlDialect IJetConnection.Dialect { get { return SqlDialect.TSql; } }
    }

    public sealed class SqlCommand : DbCommand
    {
        readonly SqlParameterCollection parameters = new SqlParameterCollection();
        string commandText = "";
        int timeout = 30;
        CommandType commandType = CommandType.Text;

        public SqlCommand() { }
        public SqlCommand(string cmdText) { CommandText = cmdText; }
        public SqlCommand(string cmdText, SqlConnection connection) { CommandText = cmdText; Connection = connection; }

        public override string CommandText { get { return commandText; } set { commandText = value ?? ""; } }
        public override int CommandTimeout { get { return timeout; } set { timeout = value; } }
        public override CommandType CommandType { get { return commandType; } set { commandType = value; } }
        public new SqlConnection Connection { get; set; }
        public new SqlParameterCollection Parameters { get { return parameters; } }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public override bool DesignTimeVisible { get; set; }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (SqlConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get { return null; } set { } }

        // The results are read in full when the command runs, so there is nothing left to stop.
        public override void Cancel() { }
        public override void Prepare() { }
        public new SqlParameter CreateParameter() { return new SqlParameter(); }
        protected override DbParameter CreateDbParameter() { return CreateParameter(); }

        public override int ExecuteNonQuery()
        {
            return JetEngine.ExecuteNonQuery(Connection, commandText, commandType, parameters.List, timeout);
        }
        public override object ExecuteScalar()
        {
            return JetEngine.ExecuteReader(Connection, commandText, commandType, parameters.List, timeout, CommandBehavior.Default).Scalar();
        }
        public new SqlDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        public new SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new SqlDataReader(JetEngine.ExecuteReader(Connection, commandText, commandType, parameters.List, timeout, behavior));
        }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return ExecuteReader(behavior); }
    }

    public sealed class SqlDataReader : JetDataReader
    {
        internal SqlDataReader(JetReaderCore core) : base(core) { }
    }

    public sealed class SqlDataAdapter : DbDataAdapter
    {
        internal SqlCommandBuilder Builder;

        public SqlDataAdapter() { }
        public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }
        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection) { SelectCommand = new SqlCommand(selectCommandText, selectConnection); }
        public SqlDataAdapter(string selectCommandText, string selectConnectionString) : this(selectCommandText, new SqlConnection(selectConnectionString)) { }

        public new SqlCommand SelectCommand { get { return (SqlCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new SqlCommand InsertCommand { get { return (SqlCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new SqlCommand UpdateCommand { get { return (SqlCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new SqlCommand DeleteCommand { get { return (SqlCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }

        // With a command builder the INSERT/UPDATE/DELETE statements are made from the table of the
        // SELECT (see JetEngine.UpdateRows).
        protected override int Update(DataRow[] dataRows, DataTableMapping tableMapping)
        {
            if (Builder == null) return base.Update(dataRows, tableMapping);
            SqlCommand select = SelectCommand;
            if (select == null || select.Connection == null) throw new InvalidOperationException("Update requires a SelectCommand with a Connection.");
            return JetEngine.UpdateRows(select.Connection, select.CommandText, dataRows, tableMapping, AcceptChangesDuringUpdate);
        }
    }

    public sealed class SqlCommandBuilder : Component
    {
        SqlDataAdapter adapter;
        public SqlCommandBuilder() { }
        public SqlCommandBuilder(SqlDataAdapter adapter) { DataAdapter = adapter; }

        public SqlDataAdapter DataAdapter
        {
            get { return adapter; }
            set
            {
                if (adapter != null && adapter.Builder == this) adapter.Builder = null;
                adapter = value;
                if (adapter != null) adapter.Builder = this;
            }
        }
    }

    public sealed class SqlParameter : DbParameter
    {
        string name = "";
        string sourceColumn = "";
        public SqlParameter() { SourceVersion = DataRowVersion.Current; Direction = ParameterDirection.Input; }
        public SqlParameter(string parameterName, object value) : this() { ParameterName = parameterName; Value = value; }
        public SqlParameter(string parameterName, SqlDbType dbType) : this() { ParameterName = parameterName; SqlDbType = dbType; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size) : this(parameterName, dbType) { Size = size; }

        public SqlDbType SqlDbType { get; set; }
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get { return name; } set { name = value ?? ""; } }
        public override int Size { get; set; }
        public override string SourceColumn { get { return sourceColumn; } set { sourceColumn = value ?? ""; } }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.Object; }
    }

    public sealed class SqlParameterCollection : JetParameterCollection<SqlParameter>
    {
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType) { return Add(new SqlParameter(parameterName, sqlDbType)); }
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size) { return Add(new SqlParameter(parameterName, sqlDbType, size)); }
        public SqlParameter AddWithValue(string parameterName, object value) { return Add(new SqlParameter(parameterName, value)); }
        public void AddRange(SqlParameter[] values) { foreach (SqlParameter p in values) Add(p); }
    }
}
