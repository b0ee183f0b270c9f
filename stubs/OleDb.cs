// Stand-in for System.Data.OleDb (Access/Jet): hands on to SQLite through Mono.Data.Sqlite; the
// Access engine cannot be had on this machine. The .mdb file named by "Data Source" is a SQLite
// database. Jet SQL is turned into SQLite SQL before it runs (JetSql.Rewrite) and the Access
// functions the pages use are registered as SQLite functions (JetFn). Compiled into the web
// assembly, these classes shadow Mono's classes of the same names (warning CS0436).
// This file also holds the engine that stubs/SqlClient.cs shares (JetSql, JetEngine, JetResult,
// JetReaderCore, JetFn): one copy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : JetConnection
    {
        // Data Source must name an existing file: a missing database is an error, never a new file.
        public OleDbConnection() : base("OleDb", SqlDialect.Jet, true) { }
        public OleDbConnection(string connectionString) : this() { ConnectionString = connectionString; }

        public override string Database { get { return ""; } }
        public override string DataSource { get { try { return FilePath; } catch (ArgumentException) { return ""; } } }
        internal override string FilePath { get { return JetSql.AccessFilePath(ConnectionString); } }
        public new OleDbCommand CreateCommand() { return new OleDbCommand("", this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }
    }

    public sealed class OleDbCommand : JetCommand<OleDbConnection, OleDbParameter, OleDbParameterCollection, OleDbDataReader>
    {
        public OleDbCommand() { }
        public OleDbCommand(string cmdText) { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }

        internal override OleDbDataReader NewReader(JetReaderCore core) { return new OleDbDataReader(core); }
    }

    public sealed class OleDbDataReader : JetDataReader
    {
        internal OleDbDataReader(JetReaderCore core) : base(core) { }
    }

    public sealed class OleDbDataAdapter : JetDataAdapter<OleDbCommand>
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) { SelectCommand = new OleDbCommand(selectCommandText, selectConnection); }
        public OleDbDataAdapter(string selectCommandText, string selectConnectionString) : this(selectCommandText, new OleDbConnection(selectConnectionString)) { }
    }

    public sealed class OleDbCommandBuilder : JetCommandBuilder<OleDbDataAdapter, OleDbCommand>
    {
        public OleDbCommandBuilder() { }
        public OleDbCommandBuilder(OleDbDataAdapter adapter) { DataAdapter = adapter; }
    }

    public sealed class OleDbParameter : JetParameter
    {
        public OleDbParameter() { }
        /// <summary>
        /// OleDbType stays at its default here; OleDbParameter infers it from the value.
        /// </summary>
        public OleDbParameter(string name, object value) : this() { ParameterName = name; Value = value; }
        public OleDbParameter(string name, OleDbType dataType) : this() { ParameterName = name; OleDbType = dataType; }
        public OleDbParameter(string name, OleDbType dataType, int size) : this(name, dataType) { Size = size; }

        public OleDbType OleDbType { get; set; }
    }

    public sealed class OleDbParameterCollection : JetParameterCollection<OleDbParameter>
    {
        public OleDbParameter Add(string name, OleDbType dataType) { return Add(new OleDbParameter(name, dataType)); }
        public OleDbParameter Add(string name, OleDbType dataType, int size) { return Add(new OleDbParameter(name, dataType, size)); }
        public OleDbParameter AddWithValue(string name, object value) { return Add(new OleDbParameter(name, value)); }
    }

    // The connection of both stand-ins: one SQLite connection on the file the stand-in names.
    public abstract class JetConnection : DbConnection, IJetConnection
    {
        readonly string standIn;
        readonly SqlDialect dialect;
        readonly bool mustExist;
        string connectionString = "";
        SqliteConnection inner;

        internal JetConnection(string standIn, SqlDialect dialect, bool mustExist) { this.standIn = standIn; this.dialect = dialect; this.mustExist = mustExist; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }
        internal abstract string FilePath { get; }
        public override string ServerVersion { get { return "SQLite " + SqliteConnection.SQLiteVersion; } }
        public override ConnectionState State { get { return inner == null ? ConnectionState.Closed : ConnectionState.Open; } }

        public override void Open()
        {
            // Opening a connection that is already open does nothing here; OleDbConnection and
            // SqlConnection throw InvalidOperationException instead.
            if (inner != null) return;
            inner = JetEngine.OpenSqlite(FilePath, mustExist);
        }

        public override void Close()
        {
            if (inner == null) return;
            try { inner.Close(); inner.Dispose(); } finally { inner = null; }
        }

        /// <summary>
        /// Always throws, where SqlConnection switches to the named database.
        /// </summary>
        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException("ChangeDatabase is not supported by the " + standIn + " stand-in."); }
        /// <summary>
        /// No transactions: this always throws, where OleDbConnection and SqlConnection begin one;
        /// each statement here commits on its own as it runs.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new NotSupportedException("Transactions are not supported by the " + standIn + " stand-in."); }
        protected override void Dispose(bool disposing) { if (disposing) Close(); base.Dispose(disposing); }

        SqliteConnection IJetConnection.Inner { get { return inner; } }
        SqlDialect IJetConnection.Dialect { get { return dialect; } }
    }

    // The command of both stand-ins.
    public abstract class JetCommand<TConnection, TParameter, TParameters, TReader> : DbCommand
        where TConnection : JetConnection
        where TParameter : DbParameter, new()
        where TParameters : JetParameterCollection<TParameter>, new()
        where TReader : JetDataReader
    {
        readonly TParameters parameters = new TParameters();
        string commandText = "";
        int timeout = 30;
        CommandType commandType = CommandType.Text;

        public override string CommandText { get { return commandText; } set { commandText = value ?? ""; } }
        public override int CommandTimeout { get { return timeout; } set { timeout = value; } }
        public override CommandType CommandType { get { return commandType; } set { commandType = value; } }
        public new TConnection Connection { get; set; }
        public new TParameters Parameters { get { return parameters; } }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public override bool DesignTimeVisible { get; set; }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (TConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        /// <summary>
        /// Transaction always reads null and a value set is dropped, where OleDbCommand and
        /// SqlCommand keep the transaction they are given.
        /// </summary>
        protected override DbTransaction DbTransaction { get { return null; } set { } }

        // The results are read in full when the command runs, so there is nothing left to stop.
        public override void Cancel() { }
        public override void Prepare() { }
        public new TParameter CreateParameter() { return new TParameter(); }
        protected override DbParameter CreateDbParameter() { return CreateParameter(); }

        public override int ExecuteNonQuery()
        {
            return JetEngine.ExecuteNonQuery(Connection, commandText, commandType, parameters.List, timeout);
        }
        public override object ExecuteScalar()
        {
            return JetEngine.ExecuteReader(Connection, commandText, commandType, parameters.List, timeout, CommandBehavior.Default).Scalar();
        }
        public new TReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        public new TReader ExecuteReader(CommandBehavior behavior)
        {
            return NewReader(JetEngine.ExecuteReader(Connection, commandText, commandType, parameters.List, timeout, behavior));
        }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return ExecuteReader(behavior); }
        internal abstract TReader NewReader(JetReaderCore core);
    }

    // The data adapter of both stand-ins.
    public abstract class JetDataAdapter<TCommand> : DbDataAdapter where TCommand : DbCommand
    {
        internal Component Builder;

        public new TCommand SelectCommand { get { return (TCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new TCommand InsertCommand { get { return (TCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new TCommand UpdateCommand { get { return (TCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new TCommand DeleteCommand { get { return (TCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }

        // Update(DataSet, string), Update(DataTable) and Update(DataRow[]) all come here. With a
        // command builder the INSERT/UPDATE/DELETE statements are made from the table of the SELECT.
        protected override int Update(DataRow[] dataRows, DataTableMapping tableMapping)
        {
            if (Builder == null) return base.Update(dataRows, tableMapping);
            TCommand select = SelectCommand;
            if (select == null || select.Connection == null) throw new InvalidOperationException("Update requires a SelectCommand with a Connection.");
            // Rows go straight to UpdateRows: RowUpdating and RowUpdated are never raised and
            // ContinueUpdateOnError and UpdateBatchSize are not read, so a concurrency violation
            // always throws, even where ContinueUpdateOnError would let DbDataAdapter mark the row
            // and go on.
            return JetEngine.UpdateRows((IJetConnection)select.Connection, select.CommandText, dataRows, tableMapping, AcceptChangesDuringUpdate);
        }
    }

    // The command builder of both stand-ins: it only marks its adapter (see JetDataAdapter.Update).
    public abstract class JetCommandBuilder<TAdapter, TCommand> : Component
        where TAdapter : JetDataAdapter<TCommand>
        where TCommand : DbCommand
    {
        TAdapter adapter;

        public TAdapter DataAdapter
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

    // The parameter of both stand-ins.
    public abstract class JetParameter : DbParameter
    {
        string name = "";
        string sourceColumn = "";
        /// <summary>
        /// DbType, OleDbType, Size, IsNullable and SourceColumn are kept but never used in binding:
        /// the value's own .NET type decides how SQLite receives it, where OleDb and SqlClient
        /// convert it to the declared type.
        /// </summary>
        internal JetParameter() { SourceVersion = DataRowVersion.Current; Direction = ParameterDirection.Input; }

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

    // The data reader of both stand-ins, over results read in full.
    public abstract class JetDataReader : DbDataReader
    {
        readonly JetReaderCore core;
        internal JetDataReader(JetReaderCore core) { this.core = core; }

        public override bool Read() { return core.Read(); }
        public override bool NextResult() { return core.NextResult(); }
        public override void Close() { core.Close(); }
        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return core.FieldCount; } }
        public override bool HasRows { get { return core.HasRows; } }
        public override bool IsClosed { get { return core.IsClosed; } }
        public override int RecordsAffected { get { return core.RecordsAffected; } }
        public override object this[int ordinal] { get { return core.GetValue(ordinal); } }
        public override object this[string name] { get { return core.GetValue(core.GetOrdinal(name)); } }
        public override string GetName(int ordinal) { return core.GetName(ordinal); }
        public override int GetOrdinal(string name) { return core.GetOrdinal(name); }
        public override Type GetFieldType(int ordinal) { return core.GetFieldType(ordinal); }
        public override string GetDataTypeName(int ordinal) { return core.GetDataTypeName(ordinal); }
        public override object GetValue(int ordinal) { return core.GetValue(ordinal); }
        public override int GetValues(object[] values) { return core.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return core.GetValue(ordinal) == DBNull.Value; }
        /// <summary>
        /// The typed getters convert whatever the column holds (GetInt32 on the text "12" gives
        /// 12); OleDbDataReader and SqlDataReader throw InvalidCastException when the stored type
        /// differs.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(core.GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(core.GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override char GetChar(int ordinal) { return Convert.ToChar(core.GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(core.GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(core.GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(core.GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(core.GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override Guid GetGuid(int ordinal) { object v = core.GetValue(ordinal); return v is Guid ? (Guid)v : new Guid(Convert.ToString(v, CultureInfo.InvariantCulture)); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(core.GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(core.GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(core.GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override string GetString(int ordinal) { return Convert.ToString(core.GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return core.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return core.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override DataTable GetSchemaTable() { return core.GetSchemaTable(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
    }

    // The parameters of both stand-ins' commands.
    public abstract class JetParameterCollection<TParam> : DbParameterCollection where TParam : DbParameter
    {
        internal readonly List<DbParameter> List = new List<DbParameter>();

        public TParam Add(TParam value) { List.Add(value); return value; }
        public new TParam this[int index] { get { return (TParam)List[index]; } set { List[index] = value; } }
        public new TParam this[string name] { get { return (TParam)List[JetEngine.IndexOfParameter(List, name, true)]; } set { List[JetEngine.IndexOfParameter(List, name, true)] = value; } }

        /// <summary>
        /// A null is stored as given; OleDbParameterCollection.Add throws ArgumentNullException for
        /// it.
        /// </summary>
        public override int Add(object value) { List.Add((TParam)value); return List.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { List.Clear(); }
        public override bool Contains(object value) { return List.Contains(value as DbParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)List).CopyTo(array, index); }
        public override int Count { get { return List.Count; } }
        public override IEnumerator GetEnumerator() { return List.GetEnumerator(); }
        public override int IndexOf(object value) { return List.IndexOf(value as DbParameter); }
        public override int IndexOf(string parameterName) { return JetEngine.IndexOfParameter(List, parameterName, false); }
        public override void Insert(int index, object value) { List.Insert(index, (TParam)value); }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override void Remove(object value) { List.Remove(value as DbParameter); }
        public override void RemoveAt(int index) { List.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { List.RemoveAt(JetEngine.IndexOfParameter(List, parameterName, true)); }
        public override object SyncRoot { get { return ((ICollection)List).SyncRoot; } }
        protected override DbParameter GetParameter(int index) { return List[index]; }
        protected override DbParameter GetParameter(string parameterName) { return List[JetEngine.IndexOfParameter(List, parameterName, true)]; }
        protected override void SetParameter(int index, DbParameter value) { List[index] = (TParam)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { List[JetEngine.IndexOfParameter(List, parameterName, true)] = (TParam)value; }
    }

    // ---------------------------------------------------------------------------------------
    // The engine shared with the SqlClient stand-in.
    // ---------------------------------------------------------------------------------------

    internal enum SqlDialect { Jet, TSql }

    // What a stand-in connection gives the engine.
    internal interface IJetConnection
    {
        SqliteConnection Inner { get; }
        SqlDialect Dialect { get; }
        ConnectionState State { get; }
        void Open();
        void Close();
    }

    // How a column's values are read and written, from its declared SQLite type.
    internal enum ColKind { None, Int, Real, Money, Text, Date, Bool, Blob }

    internal static class JetEngine
    {
        internal static SqliteConnection OpenSqlite(string path, bool mustExist)
        {
            JetFn.Register();
            if (mustExist && !File.Exists(path)) throw new FileNotFoundException("The database file does not exist: " + path, path);
            if (!mustExist)
            {
                string dir = Path.GetDirectoryName(path);
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            }
            SqliteConnectionStringBuilder b = new SqliteConnectionStringBuilder();
            b.DataSource = path;   // the builder quotes what needs quoting ('#', ';' ...)
            if (mustExist) b.Add("FailIfMissing", "True");
            SqliteConnection c = new SqliteConnection(b.ConnectionString);
            try { c.Open(); }
            catch { c.Dispose(); throw; }
            return c;
        }

        internal static int IndexOfParameter(List<DbParameter> list, string name, bool mustExist)
        {
            string n = (name ?? "").TrimStart('@', '?', ':', '$');
            for (int i = 0; i < list.Count; i++)
                if (string.Equals((list[i].ParameterName ?? "").TrimStart('@', '?', ':', '$'), n, StringComparison.OrdinalIgnoreCase)) return i;
            if (mustExist) throw new IndexOutOfRangeException("No parameter named '" + name + "'.");
            return -1;
        }

        static SqliteCommand Prepare(IJetConnection conn, string text, CommandType type, List<DbParameter> pars, int timeout)
        {
            if (conn == null) throw new InvalidOperationException("The command has no Connection.");
            if (conn.State != ConnectionState.Open || conn.Inner == null) throw new InvalidOperationException("The command requires an open Connection; its current state is " + conn.State + ".");
            if (string.IsNullOrEmpty(text) || text.Trim().Length == 0) throw new InvalidOperationException("The CommandText property has not been initialized.");
            string sql;
            // A stored procedure is read as the view of that name, so only row-returning saved
            // queries work; OleDb and SqlClient execute the procedure itself.
            if (type == CommandType.StoredProcedure || type == CommandType.TableDirect)
                sql = "SELECT * FROM " + JetSql.QuoteName(JetSql.Unquote(text.Trim()));   // saved queries are SQLite views
            else
                sql = JetSql.Rewrite(text, conn.Dialect);
            SqliteCommand cmd = new SqliteCommand(sql, conn.Inner);
            cmd.CommandTimeout = timeout;
            foreach (DbParameter p in pars)
            {
                // Only input reaches SQLite: Output and ReturnValue parameters are skipped and
                // InputOutput ones are never written back, where the real providers set their
                // Value after the command runs.
                if (p.Direction != ParameterDirection.Input && p.Direction != ParameterDirection.InputOutput) continue;
                SqliteParameter sp = new SqliteParameter();
                if (conn.Dialect == SqlDialect.TSql)
                {
                    string n = p.ParameterName ?? "";
                    sp.ParameterName = n.Length > 0 && (n[0] == '@' || n[0] == ':' || n[0] == '$') ? n : "@" + n;
                }
                object v = JetSql.ToStorage(p.Value, ColKind.None);
                sp.DbType = JetSql.DbTypeOf(v);
                sp.Value = v;
                cmd.Parameters.Add(sp);
            }
            return cmd;
        }

        internal static int ExecuteNonQuery(IJetConnection conn, string text, CommandType type, List<DbParameter> pars, int timeout)
        {
            using (SqliteCommand cmd = Prepare(conn, text, type, pars, timeout)) return cmd.ExecuteNonQuery();
        }

        internal static JetReaderCore ExecuteReader(IJetConnection conn, string text, CommandType type, List<DbParameter> pars, int timeout, CommandBehavior behavior)
        {
            using (SqliteCommand cmd = Prepare(conn, text, type, pars, timeout))
            {
                List<JetResult> results;
                int affected;
                using (SqliteDataReader r = cmd.ExecuteReader())
                {
                    // Every row of every result set is read into memory before the reader is
                    // handed out; the real readers stream rows as Read asks for them.
                    results = JetResult.ReadAll(r, behavior);
                    r.Close();
                    affected = r.RecordsAffected;
                }
                return new JetReaderCore(results, affected, (behavior & CommandBehavior.CloseConnection) != 0 ? conn : null);
            }
        }

        sealed class TableColumn { public string Name; public ColKind Kind; public bool Key; }

        // The command builder's work: INSERT/UPDATE/DELETE for the one table of the SELECT, keyed on
        // its primary key (without one, on all the original values).
        internal static int UpdateRows(IJetConnection conn, string selectSql, DataRow[] rows, DataTableMapping mapping, bool acceptChanges)
        {
            string table = JetSql.SingleTableOf(selectSql, conn.Dialect);
            if (table == null) throw new InvalidOperationException("Dynamic SQL generation is only supported for a SELECT from a single table: " + selectSql);
            bool opened = false;
            if (conn.State != ConnectionState.Open) { conn.Open(); opened = true; }
            try
            {
                List<TableColumn> cols = new List<TableColumn>();
                using (SqliteCommand info = new SqliteCommand("PRAGMA table_info(" + JetSql.QuoteName(table) + ")", conn.Inner))
                using (SqliteDataReader r = info.ExecuteReader())
                {
                    while (r.Read())
                    {
                        TableColumn c = new TableColumn();
                        c.Name = Convert.ToString(r.GetValue(1), CultureInfo.InvariantCulture);
                        c.Kind = JetSql.KindOf(r.IsDBNull(2) ? "" : Convert.ToString(r.GetValue(2), CultureInfo.InvariantCulture));
                        c.Key = Convert.ToInt64(r.GetValue(5), CultureInfo.InvariantCulture) > 0;
                        cols.Add(c);
                    }
                }
                if (cols.Count == 0) throw new InvalidOperationException("No such table: " + table);
                int done = 0;
                foreach (DataRow row in rows)
                {
                    if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified && row.RowState != DataRowState.Deleted) continue;
                    // Pair the row's columns with the table's.
                    List<DataColumn> dcs = new List<DataColumn>();
                    List<TableColumn> tcs = new List<TableColumn>();
                    foreach (DataColumn dc in row.Table.Columns)
                    {
                        string source = dc.ColumnName;
                        if (mapping != null)
                            foreach (DataColumnMapping m in mapping.ColumnMappings)
                                if (string.Equals(m.DataSetColumn, dc.ColumnName, StringComparison.OrdinalIgnoreCase)) { source = m.SourceColumn; break; }
                        TableColumn tc = cols.Find(delegate(TableColumn t) { return string.Equals(t.Name, source, StringComparison.OrdinalIgnoreCase); });
                        if (tc == null) continue;
                        if (tcs.Contains(tc)) continue;
                        dcs.Add(dc); tcs.Add(tc);
                    }
                    if (tcs.Count == 0) throw new InvalidOperationException("The row has no column of table " + table + ".");
                    using (SqliteCommand cmd = new SqliteCommand("", conn.Inner))
                    {
                        StringBuilder sql = new StringBuilder();
                        if (row.RowState == DataRowState.Added)
                        {
                            // Null values are left out of the INSERT so the column's DEFAULT
                            // applies; a generated OleDb or SqlClient InsertCommand lists every
                            // column and stores NULL.
                            StringBuilder names = new StringBuilder(), vals = new StringBuilder();
                            for (int i = 0; i < dcs.Count; i++)
                            {
                                object v = row[dcs[i], DataRowVersion.Current];
                                if (v == null || v == DBNull.Value) continue;   // left to the column's DEFAULT (and the key to SQLite)
                                if (names.Length > 0) { names.Append(", "); vals.Append(", "); }
                                names.Append(JetSql.QuoteName(tcs[i].Name));
                                vals.Append(AddParam(cmd, v, tcs[i].Kind));
                            }
                            sql.Append("INSERT INTO ").Append(JetSql.QuoteName(table));
                            if (names.Length == 0) sql.Append(" DEFAULT VALUES");
                            else sql.Append(" (").Append(names).Append(") VALUES (").Append(vals).Append(")");
                        }
                        else
                        {
                            if (row.RowState == DataRowState.Modified)
                            {
                                sql.Append("UPDATE ").Append(JetSql.QuoteName(table)).Append(" SET ");
                                bool any = false;
                                for (int i = 0; i < dcs.Count; i++)
                                {
                                    if (tcs[i].Key && Equals(row[dcs[i], DataRowVersion.Current], row[dcs[i], DataRowVersion.Original])) continue;
                                    // Jet's builder never writes the AutoNumber: a row copied from NewRow() keeps the record's key
                                    if (tcs[i].Key && row[dcs[i], DataRowVersion.Current] == DBNull.Value) continue;
                                    if (any) sql.Append(", ");
                                    sql.Append(JetSql.QuoteName(tcs[i].Name)).Append(" = ").Append(AddParam(cmd, row[dcs[i], DataRowVersion.Current], tcs[i].Kind));
                                    any = true;
                                }
                                if (!any) { if (acceptChanges) row.AcceptChanges(); continue; }
                            }
                            else sql.Append("DELETE FROM ").Append(JetSql.QuoteName(table));
                            // The WHERE names the primary key only, so a row changed by someone
                            // else since it was read is still overwritten; the real command
                            // builders by default compare every original value. With no key all
                            // original values are compared, where the real builders refuse to make
                            // the command.
                            bool hasKey = tcs.Exists(delegate(TableColumn t) { return t.Key; });
                            sql.Append(" WHERE ");
                            bool first = true;
                            for (int i = 0; i < dcs.Count; i++)
                            {
                                if (hasKey && !tcs[i].Key) continue;
                                if (!first) sql.Append(" AND ");
                                sql.Append(JetSql.QuoteName(tcs[i].Name)).Append(" IS ").Append(AddParam(cmd, row[dcs[i], DataRowVersion.Original], tcs[i].Kind));
                                first = false;
                            }
                        }
                        cmd.CommandText = sql.ToString();
                        int n = cmd.ExecuteNonQuery();
                        if (n == 0)
                        {
                            DBConcurrencyException e = new DBConcurrencyException("Concurrency violation: the " + (row.RowState == DataRowState.Deleted ? "DeleteCommand" : "UpdateCommand") + " affected 0 of the expected 1 records.");
                            e.Row = row;
                            throw e;
                        }
                        // A new row's empty integer key gets last_insert_rowid(); the real
                        // adapters leave it as it was unless the page fetches the identity itself.
                        if (row.RowState == DataRowState.Added) FillNewKey(conn, row, dcs, tcs);
                    }
                    done++;
                    if (acceptChanges) row.AcceptChanges();
                }
                return done;
            }
            finally
            {
                if (opened) conn.Close();
            }
        }

        static string AddParam(SqliteCommand cmd, object value, ColKind kind)
        {
            object v = JetSql.ToStorage(value, kind);
            SqliteParameter p = new SqliteParameter();
            p.ParameterName = "@p" + cmd.Parameters.Count.ToString(CultureInfo.InvariantCulture);
            p.DbType = JetSql.DbTypeOf(v);
            p.Value = v;
            cmd.Parameters.Add(p);
            return p.ParameterName;
        }

        // An empty INTEGER PRIMARY KEY of a new row takes the number SQLite gave it.
        static void FillNewKey(IJetConnection conn, DataRow row, List<DataColumn> dcs, List<TableColumn> tcs)
        {
            int keyIndex = -1, keys = 0;
            for (int i = 0; i < tcs.Count; i++) if (tcs[i].Key) { keyIndex = i; keys++; }
            if (keys != 1 || tcs[keyIndex].Kind != ColKind.Int || row[dcs[keyIndex]] != DBNull.Value) return;
            object id;
            using (SqliteCommand c = new SqliteCommand("SELECT last_insert_rowid()", conn.Inner)) id = c.ExecuteScalar();
            DataColumn dc = dcs[keyIndex];
            bool ro = dc.ReadOnly;
            dc.ReadOnly = false;
            try { row[dc] = Convert.ChangeType(id, dc.DataType, CultureInfo.InvariantCulture); }
            catch (InvalidCastException) { }
            finally { dc.ReadOnly = ro; }
        }
    }

    // One result set, read in full.
    internal sealed class JetResult
    {
        internal string[] Names;
        internal string[] DeclTypes;
        internal ColKind[] Kinds;
        internal Type[] Types;
        internal readonly List<object[]> Rows = new List<object[]>();

        internal static List<JetResult> ReadAll(SqliteDataReader r, CommandBehavior behavior)
        {
            List<JetResult> list = new List<JetResult>();
            do
            {
                int n = r.FieldCount;
                if (n == 0) continue;
                JetResult res = new JetResult();
                res.Names = new string[n]; res.DeclTypes = new string[n]; res.Kinds = new ColKind[n]; res.Types = new Type[n];
                for (int i = 0; i < n; i++)
                {
                    res.Names[i] = r.GetName(i);
                    res.DeclTypes[i] = r.GetDataTypeName(i) ?? "";
                    res.Kinds[i] = JetSql.KindOf(res.DeclTypes[i]);
                }
                if ((behavior & CommandBehavior.SchemaOnly) == 0)
                {
                    while (r.Read())
                    {
                        object[] row = new object[n];
                        for (int i = 0; i < n; i++) row[i] = ReadValue(r, i, res.Kinds[i]);
                        res.Rows.Add(row);
                        if ((behavior & CommandBehavior.SingleRow) != 0) break;
                    }
                }
                res.SettleTypes();
                list.Add(res);
                if ((behavior & CommandBehavior.SingleResult) != 0) break;
            } while (r.NextResult());
            return list;
        }

        // Mono.Data.Sqlite converts by the declared type (REAL to float, BOOLEAN from the integer
        // only, DATETIME by ISO parsing); the getters below keep the full value and fall back to the
        // text when a value is stored as another storage class.
        static object ReadValue(SqliteDataReader r, int i, ColKind kind)
        {
            if (r.IsDBNull(i)) return DBNull.Value;
            switch (kind)
            {
                case ColKind.Real:
                    try { return r.GetDouble(i); }
                    catch (InvalidCastException) { return JetSql.Coerce(TextOf(r, i), kind); }
                case ColKind.Bool:
                    try { return r.GetDecimal(i) != 0m; }
                    catch (FormatException) { return JetSql.Coerce(TextOf(r, i), kind); }
                    catch (InvalidCastException) { return DBNull.Value; }
                default:
                    object v;
                    try { v = r.GetValue(i); }
                    catch (Exception) { v = TextOf(r, i); }
                    return JetSql.Coerce(v, kind);
            }
        }

        static object TextOf(SqliteDataReader r, int i)
        {
            try { return r.GetString(i); }
            catch (InvalidCastException) { }
            try { return r.GetDouble(i); }
            catch (InvalidCastException) { return DBNull.Value; }
        }

        // Declared columns keep their type (INTEGER is Int32 unless a value needs Int64); a column
        // without one (an expression) takes the storage type its values share: Max(日期), Now() and
        // Format(...) come back as text ('yyyy-MM-dd HH:mm:ss' for dates).
        void SettleTypes()
        {
            for (int c = 0; c < Names.Length; c++)
            {
                ColKind k = Kinds[c];
                bool anyText = false, anyReal = false, anyInt = false, anyBlob = false, anyOther = false, fitsInt = true;
                foreach (object[] row in Rows)
                {
                    object v = row[c];
                    if (v == DBNull.Value) continue;
                    if (v is string) anyText = true;
                    else if (v is double) anyReal = true;
                    else if (v is long) { anyInt = true; long l = (long)v; if (l < int.MinValue || l > int.MaxValue) fitsInt = false; }
                    else if (v is byte[]) anyBlob = true;
                    else anyOther = true;
                }
                Type t;
                switch (k)
                {
                    case ColKind.Int: t = fitsInt && !JetSql.IsBigInt(DeclTypes[c]) ? typeof(int) : typeof(long); break;
                    case ColKind.Real: t = typeof(double); break;
                    case ColKind.Money: t = typeof(decimal); break;
                    case ColKind.Text: t = typeof(string); break;
                    case ColKind.Date: t = typeof(DateTime); break;
                    case ColKind.Bool: t = typeof(bool); break;
                    case ColKind.Blob: t = typeof(byte[]); break;
                    default:
                        if (anyOther) t = typeof(object);
                        else if (anyBlob) t = anyText || anyReal || anyInt ? typeof(object) : typeof(byte[]);
                        else if (anyText) t = typeof(string);
                        else if (anyReal) t = typeof(double);
                        else if (anyInt) t = fitsInt ? typeof(int) : typeof(long);
                        else t = typeof(string);
                        break;
                }
                Types[c] = t;
                foreach (object[] row in Rows)
                {
                    object v = row[c];
                    if (v == DBNull.Value || t == typeof(object) || v.GetType() == t) continue;
                    if (t == typeof(int)) row[c] = (int)(long)v;
                    else if (t == typeof(double)) row[c] = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    else if (t == typeof(string)) row[c] = JetSql.Coerce(v, ColKind.Text);
                }
            }
        }
    }

    // The state of a data reader over results read in full.
    internal sealed class JetReaderCore
    {
        readonly List<JetResult> results;
        readonly int recordsAffected;
        IJetConnection closeWith;
        int current, row = -1;
        bool closed;

        internal JetReaderCore(List<JetResult> results, int recordsAffected, IJetConnection closeWith)
        {
            this.results = results; this.recordsAffected = recordsAffected; this.closeWith = closeWith;
        }

        JetResult Cur
        {
            get
            {
                if (closed) throw new InvalidOperationException("The data reader is closed.");
                return current < results.Count ? results[current] : null;
            }
        }

        internal object Scalar()
        {
            JetResult r = results.Count > 0 ? results[0] : null;
            Close();
            return r != null && r.Rows.Count > 0 ? r.Rows[0][0] : null;
        }

        internal bool Read()
        {
            JetResult r = Cur;
            if (r == null) return false;
            if (row + 1 < r.Rows.Count) { row++; return true; }
            row = r.Rows.Count;
            return false;
        }

        internal bool NextResult()
        {
            if (Cur == null) return false;
            current++; row = -1;
            return current < results.Count;
        }

        internal void Close()
        {
            if (closed) return;
            closed = true;
            if (closeWith != null) { closeWith.Close(); closeWith = null; }
        }

        internal bool IsClosed { get { return closed; } }
        internal int RecordsAffected { get { return recordsAffected; } }
        internal bool HasRows { get { JetResult r = Cur; return r != null && r.Rows.Count > 0; } }
        internal int FieldCount { get { JetResult r = Cur; return r == null ? 0 : r.Names.Length; } }
        internal string GetName(int i) { return Res().Names[i]; }
        internal Type GetFieldType(int i) { return Res().Types[i]; }
        internal string GetDataTypeName(int i) { JetResult r = Res(); return r.DeclTypes[i].Length > 0 ? r.DeclTypes[i] : r.Types[i].Name; }

        JetResult Res()
        {
            JetResult r = Cur;
            if (r == null) throw new InvalidOperationException("There is no result set.");
            return r;
        }

        internal int GetOrdinal(string name)
        {
            string[] names = Res().Names;
            for (int i = 0; i < names.Length; i++) if (names[i] == name) return i;
            for (int i = 0; i < names.Length; i++) if (string.Equals(names[i], name, StringComparison.OrdinalIgnoreCase)) return i;
            throw new IndexOutOfRangeException(name);
        }

        internal object GetValue(int i)
        {
            JetResult r = Res();
            if (row < 0 || row >= r.Rows.Count) throw new InvalidOperationException("There is no current row: call Read() first.");
            return r.Rows[row][i];
        }

        internal int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        internal long GetBytes(int i, long offset, byte[] buffer, int bufferOffset, int length)
        {
            object v = GetValue(i);
            // A value that is not a byte array is given out as its text in UTF-8 here; the real
            // readers throw InvalidCastException.
            byte[] data = v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
            if (buffer == null) return data.Length;
            int n = (int)Math.Max(0, Math.Min(length, data.Length - offset));
            Array.Copy(data, offset, buffer, bufferOffset, n);
            return n;
        }

        internal long GetChars(int i, long offset, char[] buffer, int bufferOffset, int length)
        {
            string s = Convert.ToString(GetValue(i), CultureInfo.InvariantCulture);
            if (buffer == null) return s.Length;
            int n = (int)Math.Max(0, Math.Min(length, s.Length - offset));
            s.CopyTo((int)offset, buffer, bufferOffset, n);
            return n;
        }

        internal DataTable GetSchemaTable()
        {
            JetResult r = Res();
            DataTable t = new DataTable("SchemaTable");
            t.Locale = CultureInfo.InvariantCulture;
            t.Columns.Add(SchemaTableColumn.ColumnName, typeof(string));
            t.Columns.Add(SchemaTableColumn.ColumnOrdinal, typeof(int));
            t.Columns.Add(SchemaTableColumn.ColumnSize, typeof(int));
            t.Columns.Add(SchemaTableColumn.DataType, typeof(Type));
            t.Columns.Add(SchemaTableColumn.AllowDBNull, typeof(bool));
            t.Columns.Add(SchemaTableColumn.IsKey, typeof(bool));
            t.Columns.Add(SchemaTableColumn.IsUnique, typeof(bool));
            t.Columns.Add(SchemaTableColumn.IsLong, typeof(bool));
            t.Columns.Add(SchemaTableOptionalColumn.IsReadOnly, typeof(bool));
            t.Columns.Add(SchemaTableOptionalColumn.IsAutoIncrement, typeof(bool));
            t.Columns.Add(SchemaTableColumn.BaseColumnName, typeof(string));
            t.Columns.Add("DataTypeName", typeof(string));
            // ColumnSize is always -1, AllowDBNull always true, and the key, unique, long,
            // read-only and auto-increment flags always false; OleDb and SqlClient report these
            // from the column itself.
            for (int i = 0; i < r.Names.Length; i++)
                t.Rows.Add(r.Names[i], i, -1, r.Types[i], true, false, false, false, false, false, r.Names[i], GetDataTypeName(i));
            t.AcceptChanges();
            return t;
        }
    }

    // Jet/T-SQL to SQLite: the SQL rewriter, value conversions and connection-string rules.
    internal static class JetSql
    {
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";
        static readonly string[] DateFormats = {
            "yyyy-M-d H:m:s", "yyyy-M-d H:m", "yyyy-M-d", "yyyy-M-d H:m:s.FFFFFFF", "yyyy-M-dTH:m:s", "yyyy-M-dTH:m:s.FFFFFFF",
            "yyyy/M/d H:m:s", "yyyy/M/d H:m", "yyyy/M/d", "M/d/yyyy H:m:s", "M/d/yyyy H:m", "M/d/yyyy", "yyyyMMdd", "H:m:s", "H:m" };

        // ----- connection strings -----

        internal static Dictionary<string, string> ParseConnectionString(string cs)
        {
            Dictionary<string, string> d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (cs == null) return d;
            int i = 0;
            while (i < cs.Length)
            {
                int eq = cs.IndexOf('=', i);
                if (eq < 0) break;
                string key = cs.Substring(i, eq - i).Trim().TrimStart(';').Trim();
                int j = eq + 1;
                while (j < cs.Length && cs[j] == ' ') j++;
                string value;
                if (j < cs.Length && (cs[j] == '"' || cs[j] == '\''))
                {
                    char q = cs[j];
                    int end = cs.IndexOf(q, j + 1);
                    if (end < 0) end = cs.Length;
                    value = cs.Substring(j + 1, end - j - 1);
                    int semi = end < cs.Length ? cs.IndexOf(';', end + 1) : -1;
                    i = semi < 0 ? cs.Length : semi + 1;
                }
                else
                {
                    int end = cs.IndexOf(';', j);
                    if (end < 0) end = cs.Length;
                    value = cs.Substring(j, end - j).Trim();
                    i = end + 1;
                }
                if (key.Length > 0) d[key] = value;
            }
            return d;
        }

        internal static string AppRoot()
        {
            try
            {
                string p = System.Web.HttpRuntime.AppDomainAppPath;
                if (!string.IsNullOrEmpty(p)) return p;
            }
            catch (Exception) { }
            return Directory.GetCurrentDirectory();
        }

        // "Data Source" with '\' turned to '/' and doubled slashes collapsed; relative to the site.
        internal static string AccessFilePath(string connectionString)
        {
            string ds;
            if (!ParseConnectionString(connectionString).TryGetValue("Data Source", out ds) || ds.Trim().Length == 0)
                throw new ArgumentException("The connection string has no Data Source.");
            ds = ds.Trim();
            if (ds.IndexOf("|DataDirectory|", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                string dd = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(dd)) dd = Path.Combine(AppRoot(), "App_Data");
                ds = Regex.Replace(ds, Regex.Escape("|DataDirectory|"), (dd + "/").Replace("$", "$$"), RegexOptions.IgnoreCase);
            }
            ds = Regex.Replace(ds.Replace('\\', '/'), "/{2,}", "/");
            if (!Path.IsPathRooted(ds)) ds = Path.Combine(AppRoot(), ds);
            return ds;
        }

        // ----- names -----

        internal static string QuoteName(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }

        internal static string Unquote(string name)
        {
            if (name.Length >= 2 && ((name[0] == '[' && name[name.Length - 1] == ']') || (name[0] == '"' && name[name.Length - 1] == '"') || (name[0] == '`' && name[name.Length - 1] == '`')))
                return name.Substring(1, name.Length - 2);
            return name;
        }

        // ----- types and values -----

        internal static ColKind KindOf(string decl)
        {
            string d = (decl ?? "").ToUpperInvariant();
            if (d.Length == 0) return ColKind.None;
            if (d.Contains("BOOL") || d == "BIT" || d.Contains("YESNO") || d.Contains("LOGICAL")) return ColKind.Bool;
            if (d.Contains("INT") || d == "COUNTER" || d == "AUTOINCREMENT" || d == "LONG") return ColKind.Int;
            if (d.Contains("DATE") || d.Contains("TIME")) return ColKind.Date;
            if (d.Contains("CHAR") || d.Contains("TEXT") || d.Contains("CLOB") || d.Contains("MEMO") || d.Contains("STRING") || d.Contains("GUID") || d.Contains("UNIQUEIDENTIFIER")) return ColKind.Text;
            if (d.Contains("BLOB") || d.Contains("BINARY") || d.Contains("IMAGE") || d.Contains("OLE")) return ColKind.Blob;
            if (d.Contains("REAL") || d.Contains("FLOA") || d.Contains("DOUB") || d == "SINGLE") return ColKind.Real;
            if (d.Contains("MONEY") || d.Contains("CURRENCY") || d.Contains("DEC") || d.Contains("NUMERIC")) return ColKind.Money;
            return ColKind.None;
        }

        internal static bool IsBigInt(string decl)
        {
            string d = (decl ?? "").ToUpperInvariant();
            return d.Contains("BIGINT") || d.Contains("INT8");
        }

        internal static DbType DbTypeOf(object storage)
        {
            if (storage is long) return DbType.Int64;
            if (storage is double) return DbType.Double;
            if (storage is byte[]) return DbType.Binary;
            return DbType.String;
        }

        internal static string FormatDate(DateTime d) { return d.ToString(DateFormat, CultureInfo.InvariantCulture); }

        internal static bool TryParseDate(string s, out DateTime d)
        {
            s = (s ?? "").Trim();
            if (DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
            return DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d);
        }

        static bool TryParseBool(string s, out bool b)
        {
            s = (s ?? "").Trim().ToLowerInvariant();
            if (s == "true" || s == "yes" || s == "on" || s == "-1" || s == "1") { b = true; return true; }
            if (s == "false" || s == "no" || s == "off" || s == "0" || s == "") { b = false; return true; }
            double x;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out x)) { b = x != 0; return true; }
            b = false; return false;
        }

        internal static bool TryDouble(object v, out double x)
        {
            x = 0;
            if (v == null || v == DBNull.Value) return false;
            if (v is string)
            {
                string s = ((string)v).Trim();
                return double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out x)
                    || double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out x);
            }
            if (v is bool) { x = (bool)v ? 1 : 0; return true; }
            if (v is IConvertible && !(v is DateTime) && !(v is char))
            {
                try { x = Convert.ToDouble(v, CultureInfo.InvariantCulture); return true; } catch (Exception) { return false; }
            }
            return false;
        }

        internal static string Text(object v)
        {
            if (v == null || v == DBNull.Value) return null;
            if (v is string) return (string)v;
            if (v is DateTime) return FormatDate((DateTime)v);
            if (v is bool) return (bool)v ? "True" : "False";
            if (v is double) return ((double)v).ToString("R", CultureInfo.InvariantCulture);
            if (v is float) return ((float)v).ToString("R", CultureInfo.InvariantCulture);
            if (v is byte[]) return Encoding.UTF8.GetString((byte[])v);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        // A value read from SQLite, as the column kind wants it (DBNull when it cannot be).
        internal static object Coerce(object v, ColKind kind)
        {
            if (v == null || v == DBNull.Value) return DBNull.Value;
            double x;
            switch (kind)
            {
                case ColKind.Int:
                    if (v is long) return v;
                    if (v is string) { long l; if (long.TryParse(((string)v).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out l)) return l; }
                    if (TryDouble(v, out x) && !double.IsNaN(x) && Math.Abs(x) < 9.2e18) return (long)Math.Round(x);
                    return DBNull.Value;
                case ColKind.Real:
                    return TryDouble(v, out x) ? (object)x : DBNull.Value;
                case ColKind.Money:
                    if (v is decimal) return v;
                    try { return TryDouble(v, out x) ? (object)Convert.ToDecimal(x) : DBNull.Value; } catch (OverflowException) { return DBNull.Value; }
                case ColKind.Text:
                    return Text(v);
                case ColKind.Date:
                    if (v is DateTime) return DateTime.SpecifyKind((DateTime)v, DateTimeKind.Unspecified);
                    DateTime d;
                    if (v is string) return TryParseDate((string)v, out d) ? (object)d : DBNull.Value;
                    if (TryDouble(v, out x) && x > -657435 && x < 2958466) return DateTime.FromOADate(x);
                    return DBNull.Value;
                case ColKind.Bool:
                    if (v is bool) return v;
                    bool b;
                    if (v is string) return TryParseBool((string)v, out b) ? (object)b : DBNull.Value;
                    return TryDouble(v, out x) ? (object)(x != 0) : DBNull.Value;
                case ColKind.Blob:
                    return v is byte[] ? v : Encoding.UTF8.GetBytes(Text(v));
                default:
                    if (v is int || v is short || v is byte) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
                    if (v is float || v is decimal) return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                    return v;
            }
        }

        // A .NET value as SQLite stores it: long, double, string (dates as 'yyyy-MM-dd HH:mm:ss'),
        // byte[] or DBNull; booleans as 1/0. The kind is the target column's, when known.
        internal static object ToStorage(object v, ColKind kind)
        {
            if (v == null || v == DBNull.Value) return DBNull.Value;
            if (v is DbParameter) v = ((DbParameter)v).Value;
            double x;
            switch (kind)
            {
                case ColKind.Bool:
                    bool b;
                    if (v is bool) return (bool)v ? 1L : 0L;
                    if (v is string) { if (TryParseBool((string)v, out b)) return b ? 1L : 0L; throw new FormatException("Not a Yes/No value: " + v); }
                    if (TryDouble(v, out x)) return x != 0 ? 1L : 0L;
                    break;
                case ColKind.Date:
                    DateTime d;
                    if (v is DateTime) return FormatDate((DateTime)v);
                    if (v is string && TryParseDate((string)v, out d)) return FormatDate(d);
                    break;
                case ColKind.Int:
                    if (v is bool) return (bool)v ? 1L : 0L;
                    if (!(v is DateTime) && TryDouble(v, out x))
                        return Math.Floor(x) == x && Math.Abs(x) < 9.2e18 ? (long)x : (long)Math.Round(x);
                    break;
                case ColKind.Real:
                case ColKind.Money:
                    if (!(v is DateTime) && TryDouble(v, out x)) return x;
                    break;
                case ColKind.Text:
                    return Text(v);
            }
            if (v is string || v is byte[] || v is long || v is double) return v;
            if (v is DateTime) return FormatDate((DateTime)v);
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is Enum) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            if (v is sbyte || v is byte || v is short || v is ushort || v is int || v is uint || v is ulong) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            if (v is float || v is decimal) return Convert.ToDouble(v, CultureInfo.InvariantCulture);
            if (v is char || v is Guid || v is TimeSpan) return v.ToString();
            return Text(v);
        }

        // ----- the SQL rewriter -----

        enum TokenKind { Space, Word, Number, Str, DateLit, DqStr, Bracket, Backtick, Param, Qmark, Comment, Punct }

        sealed class Token
        {
            public TokenKind Kind; public string Text;
            public Token(TokenKind kind, string text) { Kind = kind; Text = text; }
        }

        static bool IsWordStart(char c) { return char.IsLetter(c) || c == '_' || c > 127; }
        static bool IsWordChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '$' || c > 127; }

        static List<Token> Tokenize(string sql, SqlDialect dialect)
        {
            List<Token> tokens = new List<Token>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c)) { while (i < n && char.IsWhiteSpace(sql[i])) i++; tokens.Add(new Token(TokenKind.Space, sql.Substring(start, i - start))); continue; }
                if (dialect == SqlDialect.TSql && c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    tokens.Add(new Token(TokenKind.Comment, sql.Substring(start, i - start))); continue;
                }
                if (dialect == SqlDialect.TSql && c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2;
                    tokens.Add(new Token(TokenKind.Comment, sql.Substring(start, i - start))); continue;
                }
                if (c == '\'' || c == '"' || c == '`')
                {
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == c) { if (i + 1 < n && sql[i + 1] == c && c != '`') { i += 2; continue; } i++; break; }
                        i++;
                    }
                    tokens.Add(new Token(c == '\'' ? TokenKind.Str : c == '"' ? TokenKind.DqStr : TokenKind.Backtick, sql.Substring(start, i - start))); continue;
                }
                if (c == '[')
                {
                    i++;
                    while (i < n) { if (sql[i] == ']') { if (i + 1 < n && sql[i + 1] == ']') { i += 2; continue; } i++; break; } i++; }
                    tokens.Add(new Token(TokenKind.Bracket, sql.Substring(start, i - start))); continue;
                }
                if (c == '#' && dialect == SqlDialect.Jet)
                {
                    int end = sql.IndexOf('#', i + 1);
                    if (end > i + 1 && end - i < 40 && Regex.IsMatch(sql.Substring(i + 1, end - i - 1), @"^[0-9A-Za-z/:\-\. ,]+$"))
                    {
                        i = end + 1;
                        tokens.Add(new Token(TokenKind.DateLit, sql.Substring(start, i - start))); continue;
                    }
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X')) { i += 2; while (i < n && Uri.IsHexDigit(sql[i])) i++; }
                    else
                    {
                        while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                        if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || ((sql[i + 1] == '+' || sql[i + 1] == '-') && i + 2 < n && char.IsDigit(sql[i + 2]))))
                        { i += 2; while (i < n && char.IsDigit(sql[i])) i++; }
                    }
                    tokens.Add(new Token(TokenKind.Number, sql.Substring(start, i - start))); continue;
                }
                if (c == '@' && i + 1 < n && sql[i + 1] == '@') { i += 2; while (i < n && IsWordChar(sql[i])) i++; tokens.Add(new Token(TokenKind.Word, sql.Substring(start, i - start))); continue; }
                if ((c == '@' || c == ':' || c == '$') && i + 1 < n && IsWordStart(sql[i + 1])) { i++; while (i < n && IsWordChar(sql[i])) i++; tokens.Add(new Token(TokenKind.Param, sql.Substring(start, i - start))); continue; }
                if (IsWordStart(c)) { while (i < n && IsWordChar(sql[i])) i++; tokens.Add(new Token(TokenKind.Word, sql.Substring(start, i - start))); continue; }
                if (c == '?') { i++; tokens.Add(new Token(TokenKind.Qmark, "?")); continue; }
                if (i + 1 < n)
                {
                    string two = sql.Substring(i, 2);
                    if (two == "<>" || two == "<=" || two == ">=" || two == "!=" || two == "||" || two == "==") { i += 2; tokens.Add(new Token(TokenKind.Punct, two)); continue; }
                }
                i++;
                tokens.Add(new Token(TokenKind.Punct, c.ToString()));
            }
            return tokens;
        }

        static int NextSig(List<Token> t, int i)
        {
            for (int j = i + 1; j < t.Count; j++) if (t[j].Kind != TokenKind.Space && t[j].Kind != TokenKind.Comment) return j;
            return -1;
        }

        static int PrevSig(List<Token> t, int i)
        {
            for (int j = i - 1; j >= 0; j--) if (t[j].Kind != TokenKind.Space && t[j].Kind != TokenKind.Comment) return j;
            return -1;
        }

        static bool Is(List<Token> t, int i, string s) { return i >= 0 && i < t.Count && string.Equals(t[i].Text, s, StringComparison.OrdinalIgnoreCase); }
        static bool IsWord(List<Token> t, int i, string s) { return i >= 0 && i < t.Count && t[i].Kind == TokenKind.Word && string.Equals(t[i].Text, s, StringComparison.OrdinalIgnoreCase); }

        static string Quote(string s) { return "'" + s.Replace("'", "''") + "'"; }

        // Names that SQLite cannot call as functions (keywords), and the names registered for them.
        static readonly Dictionary<string, string> Renamed = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "left", "jet_left" }, { "right", "jet_right" }, { "isnull", "jet_isnull" }, { "scope_identity", "last_insert_rowid" }
        };

        static readonly Dictionary<string, string> Intervals = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "year", "yyyy" }, { "yy", "yyyy" }, { "yyyy", "yyyy" }, { "quarter", "q" }, { "qq", "q" }, { "q", "q" },
            { "month", "m" }, { "mm", "m" }, { "m", "m" }, { "dayofyear", "y" }, { "dy", "y" }, { "y", "y" },
            { "day", "d" }, { "dd", "d" }, { "d", "d" }, { "week", "ww" }, { "wk", "ww" }, { "ww", "ww" },
            { "weekday", "w" }, { "dw", "w" }, { "w", "w" }, { "hour", "h" }, { "hh", "h" }, { "h", "h" },
            { "minute", "n" }, { "mi", "n" }, { "n", "n" }, { "second", "s" }, { "ss", "s" }, { "s", "s" }
        };

        static readonly HashSet<string> NotAliases = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "WHERE", "ORDER", "GROUP", "HAVING", "UNION", "LIMIT", "INNER", "LEFT", "RIGHT", "JOIN", "CROSS", "FULL", "OUTER", "NATURAL", "ON", "WITH"
        };

        // Jet (or T-SQL) to SQLite, leaving string literals and quoted names alone:
        //   SELECT [DISTINCT] TOP n ...   -> SELECT [DISTINCT] ... LIMIT n  (at the end of its statement
        //                                    or of the parentheses it stands in)
        //   #2026-01-02#                  -> '2026-01-02 00:00:00'           (Jet)
        //   '2026/1/2 3:04:05'            -> '2026-01-02 03:04:05'           (dates as the culture writes them)
        //   "text"                        -> 'text'                          (Jet)
        //   a & b                         -> a || b                          (Jet)
        //   'x' + a, a + 'x'              -> 'x' || a, a || 'x'
        //   a Mod b                       -> a % b                           (Jet)
        //   DISTINCTROW                   -> DISTINCT                        (Jet)
        //   Now (no parentheses)          -> now()                           (Jet)
        //   @name, ?                      -> ? positional                    (Jet: OleDb binds by position)
        //   Left( Right( IsNull(          -> jet_left( jet_right( jet_isnull(  (keywords in SQLite)
        //   @@IDENTITY, SCOPE_IDENTITY()  -> last_insert_rowid()
        //   DateDiff(day, ...)            -> DateDiff('d', ...)              (bare interval names)
        //   N'text', dbo.T, WITH (NOLOCK) -> 'text', T, (nothing)            (T-SQL)
        //   convert(varchar(10), x, 23)   -> tsql_convert('varchar(10)', x, 23)  (T-SQL)
        //   SELECT a.col, ... ORDER BY col -> SELECT a.col AS col, ...       (T-SQL: see NameBareColumns)
        static readonly Regex SlashDate = new Regex(@"^'\d{4}/\d{1,2}/\d{1,2}( \d{1,2}:\d{1,2}(:\d{1,2})?)?'$");

        /// <summary>
        /// Two rewrites change results: a || b is NULL when either side is NULL, where Jet's a
        /// &amp; b treats a NULL side as empty text; and DISTINCT compares the selected columns
        /// only, where DISTINCTROW compares whole source records.
        /// </summary>
        internal static string Rewrite(string sql, SqlDialect dialect)
        {
            List<Token> t = Tokenize(sql, dialect);
            bool jet = dialect == SqlDialect.Jet;
            for (int i = 0; i < t.Count; i++)
            {
                Token token = t[i];
                if (token.Kind == TokenKind.DateLit)
                {
                    string inner = token.Text.Substring(1, token.Text.Length - 2);
                    DateTime d;
                    token.Text = TryParseDate(inner, out d) ? Quote(FormatDate(d)) : Quote(inner);
                }
                else if (token.Kind == TokenKind.Str && SlashDate.IsMatch(token.Text))
                {
                    // a date as this culture writes it (2026/12/5 10:00:00): stored as the engine stores dates
                    DateTime d;
                    if (TryParseDate(token.Text.Substring(1, token.Text.Length - 2), out d)) token.Text = Quote(FormatDate(d));
                }
                else if (token.Kind == TokenKind.DqStr && jet)
                {
                    string inner = token.Text.Length >= 2 && token.Text[token.Text.Length - 1] == '"' ? token.Text.Substring(1, token.Text.Length - 2) : token.Text.Substring(1);
                    token.Kind = TokenKind.Str; token.Text = Quote(inner.Replace("\"\"", "\""));
                }
                else if (token.Kind == TokenKind.Punct && token.Text == "&" && jet) token.Text = "||";
                else if (token.Kind == TokenKind.Param && jet) { token.Kind = TokenKind.Qmark; token.Text = "?"; }
                else if (token.Kind == TokenKind.Word)
                {
                    int next = NextSig(t, i), prev = PrevSig(t, i);
                    bool call = Is(t, next, "(");
                    if (token.Text.Equals("N", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i + 1].Kind == TokenKind.Str) token.Text = "";
                    else if (token.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) token.Text = "last_insert_rowid()";
                    else if (call && Renamed.ContainsKey(token.Text) && !Is(t, prev, ".")) token.Text = Renamed[token.Text];
                    else if (call && (token.Text.Equals("DateDiff", StringComparison.OrdinalIgnoreCase) || token.Text.Equals("DateAdd", StringComparison.OrdinalIgnoreCase) || token.Text.Equals("DatePart", StringComparison.OrdinalIgnoreCase)))
                    {
                        int arg = NextSig(t, next);
                        if (arg >= 0 && t[arg].Kind == TokenKind.Word && Intervals.ContainsKey(t[arg].Text) && Is(t, NextSig(t, arg), ","))
                        { t[arg].Kind = TokenKind.Str; t[arg].Text = Quote(Intervals[t[arg].Text]); }
                    }
                    else if (!jet && call && token.Text.Equals("convert", StringComparison.OrdinalIgnoreCase) && !Is(t, prev, "."))
                    {
                        // convert(varchar(10), x, 23) -> tsql_convert('varchar(10)', x, 23)
                        int ty = NextSig(t, next), end = ty;
                        if (ty < 0 || t[ty].Kind != TokenKind.Word) continue;
                        string type = t[ty].Text;
                        int n = NextSig(t, NextSig(t, ty));
                        if (Is(t, NextSig(t, ty), "(") && n >= 0 && t[n].Kind == TokenKind.Number && Is(t, NextSig(t, n), ")")) { type += "(" + t[n].Text + ")"; end = NextSig(t, n); }
                        for (int j = ty; j <= end; j++) t[j].Text = "";
                        t[ty].Kind = TokenKind.Str; t[ty].Text = Quote(type);
                        token.Text = "tsql_convert";
                    }
                    else if (jet && !call && token.Text.Equals("Mod", StringComparison.OrdinalIgnoreCase) && prev >= 0 && (t[prev].Kind == TokenKind.Word || t[prev].Kind == TokenKind.Number || t[prev].Kind == TokenKind.Bracket || Is(t, prev, ")"))) token.Text = "%";
                    else if (jet && token.Text.Equals("DISTINCTROW", StringComparison.OrdinalIgnoreCase)) token.Text = "DISTINCT";
                    else if (jet && !call && token.Text.Equals("Now", StringComparison.OrdinalIgnoreCase) && !Is(t, prev, ".")) token.Text = "now()";
                    else if (!jet && token.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i + 1].Text == ".") { token.Text = ""; t[i + 1].Text = ""; }
                    else if (!jet && token.Text.Equals("WITH", StringComparison.OrdinalIgnoreCase) && call)
                    {
                        int h = NextSig(t, next), close = NextSig(t, h);
                        if (h >= 0 && t[h].Kind == TokenKind.Word && Regex.IsMatch(t[h].Text, "^(NOLOCK|READUNCOMMITTED|ROWLOCK|UPDLOCK|HOLDLOCK|READPAST|TABLOCK)$", RegexOptions.IgnoreCase) && Is(t, close, ")"))
                            for (int j = i; j <= close; j++) t[j].Text = "";
                    }
                }
                else if (token.Kind == TokenKind.Bracket && !jet && token.Text.Equals("[dbo]", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i + 1].Text == ".") { token.Text = ""; t[i + 1].Text = ""; }
            }
            for (int i = 0; i < t.Count; i++)
                if (t[i].Kind == TokenKind.Punct && t[i].Text == "+")
                {
                    int p = PrevSig(t, i), n = NextSig(t, i);
                    if ((p >= 0 && t[p].Kind == TokenKind.Str) || (n >= 0 && t[n].Kind == TokenKind.Str)) t[i].Text = "||";
                }
            RewriteTop(t);
            if (jet) RewriteAliases(t);
            else NameBareColumns(t);
            StringBuilder sb = new StringBuilder(sql.Length + 16);
            foreach (Token token in t) sb.Append(token.Text);
            return jet ? RewriteUpdateJoin(sb.ToString()) : sb.ToString();
        }

        // Jet's UPDATE a AS x INNER JOIN b AS y ON c SET x.f = y.g [WHERE w] is SQLite's
        // UPDATE a AS x SET f = y.g FROM b AS y WHERE (c) [AND (w)].
        static readonly Regex UpdateJoin = new Regex(@"^\s*UPDATE\s+(?<t1>\S+)\s+(?:AS\s+)?(?<a1>\w+)\s+INNER\s+JOIN\s+(?<t2>\S+)\s+(?:AS\s+)?(?<a2>\w+)\s+ON\s+(?<on>.+?)\s+SET\s+(?<set>.+?)(?:\s+WHERE\s+(?<w>.+?))?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        static string RewriteUpdateJoin(string sql)
        {
            Match m = UpdateJoin.Match(sql);
            if (!m.Success) return sql;
            string a1 = m.Groups["a1"].Value;
            string set = Regex.Replace(m.Groups["set"].Value, @"(^|,)\s*" + Regex.Escape(a1) + @"\.", "$1 ", RegexOptions.IgnoreCase);
            string where = "(" + m.Groups["on"].Value + ")" + (m.Groups["w"].Success ? " AND (" + m.Groups["w"].Value + ")" : "");
            return "UPDATE " + m.Groups["t1"].Value + " AS " + a1 + " SET " + set.Trim() + " FROM " + m.Groups["t2"].Value + " AS " + m.Groups["a2"].Value + " WHERE " + where;
        }

        static void RewriteTop(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!IsWord(t, i, "SELECT")) continue;
                int j = NextSig(t, i);
                if (IsWord(t, j, "DISTINCT") || IsWord(t, j, "ALL")) j = NextSig(t, j);
                if (!IsWord(t, j, "TOP")) continue;
                int num = NextSig(t, j), last;
                bool paren = Is(t, num, "(");
                if (paren) num = NextSig(t, num);
                if (num < 0 || t[num].Kind != TokenKind.Number) continue;
                last = paren ? NextSig(t, num) : num;
                if (paren && !Is(t, last, ")")) continue;
                if (IsWord(t, NextSig(t, last), "PERCENT")) continue;   // not turned: SQLite has no TOP n PERCENT
                string count = t[num].Text;
                if (IsWord(t, NextSig(t, last), "WITH") && IsWord(t, NextSig(t, NextSig(t, last)), "TIES")) last = NextSig(t, NextSig(t, last));
                for (int k = j; k <= last; k++) t[k].Text = "";
                // The end of this SELECT: the ')' closing the parentheses it stands in, a ';', or the end.
                int depth = 0, end = t.Count;
                for (int k = last + 1; k < t.Count; k++)
                {
                    if (t[k].Kind != TokenKind.Punct) continue;
                    if (t[k].Text == "(") depth++;
                    else if (t[k].Text == ")") { if (depth == 0) { end = k; break; } depth--; }
                    else if (t[k].Text == ";" && depth == 0) { end = k; break; }
                }
                while (end > 0 && (t[end - 1].Kind == TokenKind.Space || t[end - 1].Kind == TokenKind.Comment || t[end - 1].Text.Length == 0)) end--;
                // LIMIT n gives exactly n rows, while Jet's TOP n also returns the rows tied with
                // the last one on the ORDER BY, as T-SQL's WITH TIES (dropped above) does.
                t.Insert(end, new Token(TokenKind.Word, " LIMIT " + count));
            }
        }

        // Jet lets a select item name an alias given earlier in the same list (Sum(a) As x, x/2 As y);
        // SQLite does not: such a name is replaced by the earlier item's expression, in parentheses.
        static void RewriteAliases(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!IsWord(t, i, "SELECT")) continue;
                var aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                int depth = 0, start = i + 1;
                for (int k = i + 1; k <= t.Count; k++)
                {
                    bool end = k == t.Count || (depth == 0 && (IsWord(t, k, "FROM") || (t[k].Kind == TokenKind.Punct && (t[k].Text == ")" || t[k].Text == ";"))));
                    if (!end && t[k].Kind == TokenKind.Punct && t[k].Text == "(") depth++;
                    else if (!end && t[k].Kind == TokenKind.Punct && t[k].Text == ")") depth--;
                    if (!end && !(depth == 0 && t[k].Kind == TokenKind.Punct && t[k].Text == ",")) continue;
                    // the item t[start..k): replace earlier aliases in it, then note its own
                    int last = PrevSig(t, k), asAt = PrevSig(t, last);
                    bool named = last > start && IsWord(t, asAt, "AS") && (t[last].Kind == TokenKind.Word || t[last].Kind == TokenKind.Bracket);
                    for (int m = start; m < (named ? asAt : k); m++)
                        if (t[m].Kind == TokenKind.Word && aliases.ContainsKey(t[m].Text) && !Is(t, NextSig(t, m), "(") && !Is(t, PrevSig(t, m), "."))
                            t[m].Text = "(" + aliases[t[m].Text] + ")";
                    if (named)
                    {
                        string name = t[last].Kind == TokenKind.Bracket ? t[last].Text.Trim('[', ']') : t[last].Text;
                        var expr = new StringBuilder();
                        bool self = false;
                        for (int m = start; m < asAt; m++)
                        {
                            expr.Append(t[m].Text);
                            if ((t[m].Kind == TokenKind.Word || t[m].Kind == TokenKind.Bracket) && string.Equals(t[m].Text.Trim('[', ']'), name, StringComparison.OrdinalIgnoreCase)) self = true;
                        }
                        if (!self && expr.ToString().Trim().Length > 0) aliases[name] = expr.ToString().Trim();
                    }
                    if (end) break;
                    start = k + 1;
                }
            }
        }

        // SQL Server binds a bare ORDER BY name to the select item of that name, so ORDER BY col finds
        // a.col even when several joined tables hold col; SQLite binds it to aliases only, and else
        // calls it ambiguous. So a select item that is a bare qualified column (a.col, a.[col]) gets
        // AS col (its result name stays col), where no other item of the list is named col (then
        // SQL Server too calls it ambiguous).
        static void NameBareColumns(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!IsWord(t, i, "SELECT")) continue;
                var items = new List<List<int>>();   // the significant tokens of each item
                var item = new List<int>();
                int depth = 0;
                for (int k = i + 1; k < t.Count; k++)
                {
                    Token token = t[k];
                    if (token.Kind == TokenKind.Space || token.Kind == TokenKind.Comment || token.Text.Length == 0) continue;
                    if (depth == 0 && (token.Text == ")" || token.Text == ";" || (token.Kind == TokenKind.Word && Regex.IsMatch(token.Text, "^(FROM|INTO|UNION|EXCEPT|INTERSECT|ORDER|LIMIT)$", RegexOptions.IgnoreCase)))) break;
                    if (token.Text == "(") depth++;
                    else if (token.Text == ")") depth--;
                    if (depth == 0 && token.Text == ",") { items.Add(item); item = new List<int>(); continue; }
                    if (items.Count == 0 && item.Count == 0 && token.Kind == TokenKind.Word && Regex.IsMatch(token.Text, "^(DISTINCT|ALL)$", RegexOptions.IgnoreCase)) continue;
                    item.Add(k);
                }
                items.Add(item);
                var names = new List<string>();
                foreach (List<int> it in items) names.Add(ItemName(t, it));
                for (int n = 0; n < items.Count; n++)
                {
                    List<int> it = items[n];
                    if (it.Count != 3 || t[it[1]].Text != "." || (t[it[0]].Kind != TokenKind.Word && t[it[0]].Kind != TokenKind.Bracket) || (t[it[2]].Kind != TokenKind.Word && t[it[2]].Kind != TokenKind.Bracket)) continue;
                    string name = names[n];
                    if (names.FindAll(m => string.Equals(m, name, StringComparison.OrdinalIgnoreCase)).Count != 1) continue;
                    t[it[2]].Text += " AS " + t[it[2]].Text;
                }
            }
        }

        // The result name of a select item (its significant tokens), or null where none is seen.
        static string ItemName(List<Token> t, List<int> it)
        {
            if (it.Count == 0) return null;
            Token last = t[it[it.Count - 1]];
            if (it.Count >= 3 && t[it[1]].Text == "=" && (t[it[0]].Kind == TokenKind.Word || t[it[0]].Kind == TokenKind.Bracket)) return Unquote(t[it[0]].Text);   // name = expr
            if (last.Kind != TokenKind.Word && last.Kind != TokenKind.Bracket && last.Kind != TokenKind.Str && last.Kind != TokenKind.DqStr) return null;
            string name = last.Kind == TokenKind.Str ? last.Text.Trim('\'') : Unquote(last.Text);
            if (it.Count == 1) return last.Kind == TokenKind.Str ? null : name;
            Token before = t[it[it.Count - 2]];
            if (before.Text == "." || IsWordAs(before) || before.Text == ")" || before.Kind == TokenKind.Word || before.Kind == TokenKind.Bracket || before.Kind == TokenKind.Str || before.Kind == TokenKind.Number) return name;
            return null;
        }

        static bool IsWordAs(Token token) { return token.Kind == TokenKind.Word && token.Text.Equals("AS", StringComparison.OrdinalIgnoreCase); }

        // The one table a SELECT reads (for the command builder), or null when it reads several.
        internal static string SingleTableOf(string sql, SqlDialect dialect)
        {
            List<Token> t = Tokenize(sql ?? "", dialect);
            int depth = 0;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind == TokenKind.Punct && t[i].Text == "(") depth++;
                else if (t[i].Kind == TokenKind.Punct && t[i].Text == ")") depth--;
                else if (depth == 0 && IsWord(t, i, "FROM"))
                {
                    int j = NextSig(t, i);
                    string name = null;
                    while (j >= 0 && (t[j].Kind == TokenKind.Word || t[j].Kind == TokenKind.Bracket || t[j].Kind == TokenKind.Backtick || t[j].Kind == TokenKind.DqStr))
                    {
                        name = Unquote(t[j].Text);
                        int dot = NextSig(t, j);
                        if (!Is(t, dot, ".")) { j = dot; break; }
                        j = NextSig(t, dot);
                    }
                    if (name == null) return null;
                    if (IsWord(t, j, "AS")) j = NextSig(t, j);
                    if (j >= 0 && t[j].Kind == TokenKind.Word && !NotAliases.Contains(t[j].Text)) j = NextSig(t, j);   // an alias
                    if (j < 0 || Is(t, j, ";") || IsWord(t, j, "WHERE") || IsWord(t, j, "ORDER") || IsWord(t, j, "GROUP") || IsWord(t, j, "HAVING") || IsWord(t, j, "LIMIT") || IsWord(t, j, "WITH"))
                        return name;
                    return null;
                }
            }
            return null;
        }
    }

    // ---------------------------------------------------------------------------------------
    // Access (and a few T-SQL) functions, registered as SQLite functions. SQLite passes long,
    // double, string, byte[] or DBNull; dates are taken from 'yyyy-MM-dd HH:mm:ss' text (or any
    // text that parses as a date) and returned in that form.
    // ---------------------------------------------------------------------------------------
    internal static class JetFn
    {
        static readonly object gate = new object();
        static bool registered;
        static readonly Type[] Functions = {
            typeof(FnLen), typeof(FnLeft), typeof(FnRight), typeof(FnMid2), typeof(FnMid3), typeof(FnInStr2), typeof(FnInStr3), typeof(FnInStr4),
            typeof(FnIsNull1), typeof(FnIsNull2), typeof(FnNz1), typeof(FnNz2), typeof(FnFormat1), typeof(FnFormat2), typeof(FnNow), typeof(FnGetDate),
            typeof(FnDate), typeof(FnTime), typeof(FnDateDiff), typeof(FnDateAdd), typeof(FnDatePart), typeof(FnYear), typeof(FnMonth), typeof(FnDay),
            typeof(FnHour), typeof(FnMinute), typeof(FnSecond), typeof(FnWeekday), typeof(FnVal), typeof(FnCStr), typeof(FnCInt), typeof(FnCLng),
            typeof(FnCDbl), typeof(FnCDate), typeof(FnCBool), typeof(FnLCase), typeof(FnUCase), typeof(FnInt), typeof(FnFix), typeof(FnConvert) };

        internal static void Register()
        {
            lock (gate)
            {
                if (registered) return;
                foreach (Type t in Functions) SqliteFunction.RegisterFunction(t);
                registered = true;
            }
        }

        internal static bool Null(object v) { return v == null || v == DBNull.Value; }
        internal static string Str(object v) { return JetSql.Text(v); }
        internal static long Int(object v) { double x; return JetSql.TryDouble(v, out x) ? (long)Math.Round(x, MidpointRounding.ToEven) : 0; }

        internal static DateTime? Date(object v)
        {
            if (Null(v)) return null;
            object d = JetSql.Coerce(v, ColKind.Date);
            return d is DateTime ? (DateTime?)d : null;
        }

        // T-SQL convert(type, x[, style]): to text (dates in style 23 as yyyy-MM-dd, else yyyy-MM-dd HH:mm:ss,
        // cut to the length given), to a whole or decimal number, or to a date.
        internal static object TsqlConvert(object type, object v, object style)
        {
            if (Null(v)) return DBNull.Value;
            Match m = Regex.Match(Str(type).ToLowerInvariant(), @"^(\w+)(?:\((\d+)\))?$");
            string name = m.Groups[1].Value;
            if (name.EndsWith("char") || name == "text")
            {
                DateTime? d = v is string && !Null(style) ? Date(v) : null;
                string s = d.HasValue ? d.Value.ToString(Int(style) == 23 ? "yyyy-MM-dd" : JetSql.DateFormat, CultureInfo.InvariantCulture) : Str(v);
                int len = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : s.Length;
                return s.Length > len ? s.Substring(0, len) : s;
            }
            if (name.EndsWith("int")) return Int(v);
            if (name.StartsWith("date")) return DateOut(Date(v));
            return Number(v);
        }

        internal static object DateOut(DateTime? d) { return d.HasValue ? (object)JetSql.FormatDate(d.Value) : DBNull.Value; }

        internal static object Number(object v)
        {
            if (v is long || v is double) return v;
            double x;
            return JetSql.TryDouble(v, out x) ? (object)x : DBNull.Value;
        }

        internal static object InStr(long start, object a, object b, bool ignoreCase)
        {
            if (Null(a) || Null(b)) return DBNull.Value;
            string s = Str(a), f = Str(b);
            if (start < 1) start = 1;
            if (start > s.Length) return f.Length == 0 && start == s.Length + 1 ? start : 0L;
            int p = s.IndexOf(f, (int)start - 1, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal);
            return (long)(p + 1);
        }

        internal static object Mid(object a, object start, object len)
        {
            if (Null(a) || Null(start)) return DBNull.Value;
            string s = Str(a);
            long st = Int(start);
            if (st < 1) throw new ArgumentException("Mid: the start must be 1 or more.");
            if (st > s.Length) return "";
            long n = Null(len) ? s.Length : Int(len);
            return s.Substring((int)st - 1, (int)Math.Min(Math.Max(n, 0), s.Length - st + 1));
        }

        static string Interval(object v) { return (Str(v) ?? "").Trim().ToLowerInvariant(); }

        static long Floor(long ticks, long unit) { return ticks >= 0 ? ticks / unit : (ticks - unit + 1) / unit; }

        static DateTime SundayOf(DateTime d) { return d.Date.AddDays(-(int)d.DayOfWeek); }

        internal static object DateDiff(object interval, object a, object b)
        {
            DateTime? x = Date(a), y = Date(b);
            if (!x.HasValue || !y.HasValue) return DBNull.Value;
            DateTime p = x.Value, q = y.Value;
            switch (Interval(interval))
            {
                case "yyyy": case "yy": case "year": return (long)(q.Year - p.Year);
                case "q": case "qq": case "quarter": return (long)((q.Year * 4 + (q.Month - 1) / 3) - (p.Year * 4 + (p.Month - 1) / 3));
                case "m": case "mm": case "month": return (long)((q.Year * 12 + q.Month) - (p.Year * 12 + p.Month));
                case "y": case "dy": case "dayofyear": case "d": case "dd": case "day": return (long)(q.Date - p.Date).TotalDays;
                case "w": case "dw": case "weekday": return (long)((q.Date - p.Date).TotalDays / 7);
                case "ww": case "wk": case "week": return (long)((SundayOf(q) - SundayOf(p)).TotalDays / 7);
                case "h": case "hh": case "hour": return Floor(q.Ticks, TimeSpan.TicksPerHour) - Floor(p.Ticks, TimeSpan.TicksPerHour);
                case "n": case "mi": case "minute": return Floor(q.Ticks, TimeSpan.TicksPerMinute) - Floor(p.Ticks, TimeSpan.TicksPerMinute);
                case "s": case "ss": case "second": return Floor(q.Ticks, TimeSpan.TicksPerSecond) - Floor(p.Ticks, TimeSpan.TicksPerSecond);
            }
            throw new ArgumentException("DateDiff: unknown interval '" + Str(interval) + "'.");
        }

        internal static object DateAdd(object interval, object number, object date)
        {
            DateTime? x = Date(date);
            if (!x.HasValue || Null(number)) return DBNull.Value;
            int n = (int)Int(number);
            DateTime d = x.Value;
            switch (Interval(interval))
            {
                case "yyyy": case "yy": case "year": return DateOut(d.AddYears(n));
                case "q": case "qq": case "quarter": return DateOut(d.AddMonths(3 * n));
                case "m": case "mm": case "month": return DateOut(d.AddMonths(n));
                case "y": case "dy": case "dayofyear": case "d": case "dd": case "day": case "w": case "dw": case "weekday": return DateOut(d.AddDays(n));
                case "ww": case "wk": case "week": return DateOut(d.AddDays(7 * n));
                case "h": case "hh": case "hour": return DateOut(d.AddHours(n));
                case "n": case "mi": case "minute": return DateOut(d.AddMinutes(n));
                case "s": case "ss": case "second": return DateOut(d.AddSeconds(n));
            }
            throw new ArgumentException("DateAdd: unknown interval '" + Str(interval) + "'.");
        }

        internal static object DatePart(object interval, object date)
        {
            DateTime? x = Date(date);
            if (!x.HasValue) return DBNull.Value;
            DateTime d = x.Value;
            switch (Interval(interval))
            {
                case "yyyy": case "yy": case "year": return (long)d.Year;
                case "q": case "qq": case "quarter": return (long)((d.Month - 1) / 3 + 1);
                case "m": case "mm": case "month": return (long)d.Month;
                case "y": case "dy": case "dayofyear": return (long)d.DayOfYear;
                case "d": case "dd": case "day": return (long)d.Day;
                case "w": case "dw": case "weekday": return (long)d.DayOfWeek + 1;
                case "ww": case "wk": case "week": return (long)((SundayOf(d) - SundayOf(new DateTime(d.Year, 1, 1))).TotalDays / 7 + 1);
                case "h": case "hh": case "hour": return (long)d.Hour;
                case "n": case "mi": case "minute": return (long)d.Minute;
                case "s": case "ss": case "second": return (long)d.Second;
            }
            throw new ArgumentException("DatePart: unknown interval '" + Str(interval) + "'.");
        }

        internal static object Val(object v)
        {
            if (Null(v)) return DBNull.Value;
            if (v is long || v is double) return Convert.ToDouble(v, CultureInfo.InvariantCulture);
            string s = Str(v).Replace(" ", "").Replace("\t", "");
            Match m = Regex.Match(s, @"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");
            double x;
            return m.Success && double.TryParse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out x) ? x : 0.0;
        }

        // Format(value, format): Access date patterns (yyyy mm dd hh nn ss, m after h is minutes,
        // named formats) or .NET/Access number patterns (0.00, #,##0.00, Fixed, Standard, Percent).
        internal static object Format(object v, object format)
        {
            if (Null(v)) return DBNull.Value;
            string f = Str(format) ?? "";
            if (f.Length == 0) return Str(v);
            if (IsDateFormat(f))
            {
                DateTime? d = v is string || v is double ? Date(v) : null;
                if (d.HasValue) return FormatDate(d.Value, f);
            }
            double x;
            if (!(v is string && !Regex.IsMatch(((string)v).Trim(), @"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?$")) && JetSql.TryDouble(v, out x))
                return FormatNumber(x, f);
            return Str(v);
        }

        static bool IsDateFormat(string f)
        {
            string l = f.ToLowerInvariant();
            if (l.EndsWith(" date") || l.EndsWith(" time")) return true;
            if (l.IndexOf('0') >= 0 || l.IndexOf('#') >= 0) return false;
            return Regex.IsMatch(l, "[ymdhns]");
        }

        static string FormatNumber(double x, string f)
        {
            switch (f.ToLowerInvariant())
            {
                case "general number": return x.ToString("R", CultureInfo.InvariantCulture);
                case "fixed": return x.ToString("0.00", CultureInfo.InvariantCulture);
                case "standard": case "currency": return x.ToString("#,##0.00", CultureInfo.InvariantCulture);
                case "percent": return x.ToString("0.00%", CultureInfo.InvariantCulture);
                case "scientific": return x.ToString("0.00E+00", CultureInfo.InvariantCulture);
                case "yes/no": return x != 0 ? "Yes" : "No";
                case "true/false": return x != 0 ? "True" : "False";
                case "on/off": return x != 0 ? "On" : "Off";
            }
            try { return x.ToString(f, CultureInfo.InvariantCulture); }
            catch (FormatException) { return x.ToString("R", CultureInfo.InvariantCulture); }
        }

        static readonly string[] MonthAbbr = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
        static readonly string[] MonthName = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };

        static string FormatDate(DateTime d, string f)
        {
            switch (f.ToLowerInvariant())
            {
                case "general date": return d.TimeOfDay.Ticks == 0 ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : JetSql.FormatDate(d);
                case "long date": return d.ToString("yyyy年M月d日", CultureInfo.InvariantCulture);
                case "medium date": case "short date": return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                case "long time": return d.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                case "medium time": return d.ToString("hh:mm tt", CultureInfo.InvariantCulture);
                case "short time": return d.ToString("HH:mm", CultureInfo.InvariantCulture);
            }
            bool ampm = Regex.IsMatch(f, "am/pm|a/p", RegexOptions.IgnoreCase);
            StringBuilder sb = new StringBuilder();
            char lastPart = ' ';
            for (int i = 0; i < f.Length; )
            {
                char c = f[i], l = char.ToLowerInvariant(c);
                if (c == '"') { int e = f.IndexOf('"', i + 1); if (e < 0) e = f.Length; sb.Append(f, i + 1, e - i - 1); i = e + 1; continue; }
                if (c == '\\' && i + 1 < f.Length) { sb.Append(f[i + 1]); i += 2; continue; }
                if (l == 'a' && string.Compare(f, i, "am/pm", 0, 5, StringComparison.OrdinalIgnoreCase) == 0) { sb.Append(d.Hour < 12 ? "AM" : "PM"); i += 5; continue; }
                if (l == 'a' && string.Compare(f, i, "a/p", 0, 3, StringComparison.OrdinalIgnoreCase) == 0) { sb.Append(d.Hour < 12 ? "A" : "P"); i += 3; continue; }
                int run = 1;
                while (i + run < f.Length && char.ToLowerInvariant(f[i + run]) == l) run++;
                switch (l)
                {
                    case 'y':
                        if (run >= 3) sb.Append(d.Year.ToString("0000", CultureInfo.InvariantCulture));
                        else if (run == 2) sb.Append((d.Year % 100).ToString("00", CultureInfo.InvariantCulture));
                        else sb.Append(d.DayOfYear);
                        lastPart = 'y'; break;
                    case 'm':
                        bool minutes = run <= 2 && (lastPart == 'h' || NextPartIsSeconds(f, i + run));
                        if (minutes) sb.Append(run == 2 ? d.Minute.ToString("00") : d.Minute.ToString());
                        else if (run == 1) sb.Append(d.Month);
                        else if (run == 2) sb.Append(d.Month.ToString("00"));
                        else if (run == 3) sb.Append(MonthAbbr[d.Month - 1]);
                        else sb.Append(MonthName[d.Month - 1]);
                        lastPart = minutes ? 'n' : 'm'; break;
                    case 'd':
                        if (run == 1) sb.Append(d.Day);
                        else if (run == 2) sb.Append(d.Day.ToString("00"));
                        else if (run == 3) sb.Append(d.DayOfWeek.ToString().Substring(0, 3));
                        else if (run == 4) sb.Append(d.DayOfWeek.ToString());
                        else if (run == 5) sb.Append(d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
                        else sb.Append(d.ToString("yyyy年M月d日", CultureInfo.InvariantCulture));
                        lastPart = 'd'; break;
                    case 'h':
                        int h = ampm ? (d.Hour % 12 == 0 ? 12 : d.Hour % 12) : d.Hour;
                        sb.Append(run >= 2 ? h.ToString("00") : h.ToString());
                        lastPart = 'h'; break;
                    case 'n':
                        sb.Append(run >= 2 ? d.Minute.ToString("00") : d.Minute.ToString());
                        lastPart = 'n'; break;
                    case 's':
                        sb.Append(run >= 2 ? d.Second.ToString("00") : d.Second.ToString());
                        lastPart = 's'; break;
                    case 'q':
                        sb.Append((d.Month - 1) / 3 + 1); lastPart = 'q'; break;
                    case 'w':
                        if (run == 1) sb.Append((int)d.DayOfWeek + 1);
                        else sb.Append(DatePart("ww", JetSql.FormatDate(d)));
                        lastPart = 'w'; break;
                    default:
                        sb.Append(f, i, run); break;
                }
                i += run;
            }
            return sb.ToString();
        }

        static bool NextPartIsSeconds(string f, int from)
        {
            for (int i = from; i < f.Length; i++)
            {
                char l = char.ToLowerInvariant(f[i]);
                if (l == 's') return true;
                if ("ymdhnqw".IndexOf(l) >= 0) return false;
            }
            return false;
        }
    }

    // The base of the functions below: an exception must not unwind through SQLite's native
    // frames, so a value the function cannot take (Mid('abc', 0), an unknown interval) gives NULL.
    internal abstract class JetScalar : SqliteFunction
    {
        protected abstract object Call(object[] a);
        public sealed override object Invoke(object[] args)
        {
            try { return Call(args); }
            catch (Exception) { return DBNull.Value; }
        }
    }

    [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnLen : JetScalar { protected override object Call(object[] a) { return JetFn.Null(a[0]) ? DBNull.Value : (object)(long)JetFn.Str(a[0]).Length; } }
    [SqliteFunction(Name = "jet_left", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class FnLeft : JetScalar { protected override object Call(object[] a) { if (JetFn.Null(a[0])) return DBNull.Value; string s = JetFn.Str(a[0]); return s.Substring(0, (int)Math.Min(Math.Max(JetFn.Int(a[1]), 0), s.Length)); } }
    [SqliteFunction(Name = "jet_right", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class FnRight : JetScalar { protected override object Call(object[] a) { if (JetFn.Null(a[0])) return DBNull.Value; string s = JetFn.Str(a[0]); int n = (int)Math.Min(Math.Max(JetFn.Int(a[1]), 0), s.Length); return s.Substring(s.Length - n); } }
    [SqliteFunction(Name = "mid", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class FnMid2 : JetScalar { protected override object Call(object[] a) { return JetFn.Mid(a[0], a[1], null); } }
    [SqliteFunction(Name = "mid", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal sealed class FnMid3 : JetScalar { protected override object Call(object[] a) { return JetFn.Mid(a[0], a[1], a[2]); } }
    [SqliteFunction(Name = "instr", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class FnInStr2 : JetScalar { protected override object Call(object[] a) { return JetFn.InStr(1, a[0], a[1], true); } }
    [SqliteFunction(Name = "instr", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal sealed class FnInStr3 : JetScalar { protected override object Call(object[] a) { return JetFn.InStr(JetFn.Int(a[0]), a[1], a[2], true); } }
    [SqliteFunction(Name = "instr", Arguments = 4, FuncType = FunctionType.Scalar)]
    internal sealed class FnInStr4 : JetScalar { protected override object Call(object[] a) { return JetFn.InStr(JetFn.Int(a[0]), a[1], a[2], JetFn.Int(a[3]) != 0); } }
    /// <summary>
    /// Gives 1 for a NULL argument, where Jet's IsNull gives True, stored as -1, so a comparison
    /// with -1 does not match here.
    /// </summary>
    [SqliteFunction(Name = "jet_isnull", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnIsNull1 : JetScalar { protected override object Call(object[] a) { return JetFn.Null(a[0]) ? 1L : 0L; } }
    [SqliteFunction(Name = "jet_isnull", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class FnIsNull2 : JetScalar { protected override object Call(object[] a) { return JetFn.Null(a[0]) ? a[1] : a[0]; } }
    [SqliteFunction(Name = "nz", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnNz1 : JetScalar { protected override object Call(object[] a) { return JetFn.Null(a[0]) ? "" : a[0]; } }
    [SqliteFunction(Name = "nz", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class FnNz2 : JetScalar { protected override object Call(object[] a) { return JetFn.Null(a[0]) ? a[1] : a[0]; } }
    [SqliteFunction(Name = "format", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnFormat1 : JetScalar { protected override object Call(object[] a) { return JetFn.Null(a[0]) ? DBNull.Value : (object)JetFn.Str(a[0]); } }
    [SqliteFunction(Name = "format", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class FnFormat2 : JetScalar { protected override object Call(object[] a) { return JetFn.Format(a[0], a[1]); } }
    [SqliteFunction(Name = "now", Arguments = 0, FuncType = FunctionType.Scalar)]
    internal sealed class FnNow : JetScalar { protected override object Call(object[] a) { return JetSql.FormatDate(DateTime.Now); } }
    [SqliteFunction(Name = "tsql_convert", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal sealed class FnConvert : JetScalar { protected override object Call(object[] a) { return JetFn.TsqlConvert(a[0], a[1], a.Length > 2 ? a[2] : null); } }
    [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
    internal sealed class FnGetDate : JetScalar { protected override object Call(object[] a) { return JetSql.FormatDate(DateTime.Now); } }
    [SqliteFunction(Name = "date", Arguments = 0, FuncType = FunctionType.Scalar)]
    internal sealed class FnDate : JetScalar { protected override object Call(object[] a) { return JetSql.FormatDate(DateTime.Today); } }
    [SqliteFunction(Name = "time", Arguments = 0, FuncType = FunctionType.Scalar)]
    internal sealed class FnTime : JetScalar { protected override object Call(object[] a) { return DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture); } }
    [SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal sealed class FnDateDiff : JetScalar { protected override object Call(object[] a) { return JetFn.DateDiff(a[0], a[1], a[2]); } }
    [SqliteFunction(Name = "dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal sealed class FnDateAdd : JetScalar { protected override object Call(object[] a) { return JetFn.DateAdd(a[0], a[1], a[2]); } }
    [SqliteFunction(Name = "datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class FnDatePart : JetScalar { protected override object Call(object[] a) { return JetFn.DatePart(a[0], a[1]); } }
    [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnYear : JetScalar { protected override object Call(object[] a) { return JetFn.DatePart("yyyy", a[0]); } }
    [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnMonth : JetScalar { protected override object Call(object[] a) { return JetFn.DatePart("m", a[0]); } }
    [SqliteFunction(Name = "day", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnDay : JetScalar { protected override object Call(object[] a) { return JetFn.DatePart("d", a[0]); } }
    [SqliteFunction(Name = "hour", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnHour : JetScalar { protected override object Call(object[] a) { return JetFn.DatePart("h", a[0]); } }
    [SqliteFunction(Name = "minute", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnMinute : JetScalar { protected override object Call(object[] a) { return JetFn.DatePart("n", a[0]); } }
    [SqliteFunction(Name = "second", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnSecond : JetScalar { protected override object Call(object[] a) { return JetFn.DatePart("s", a[0]); } }
    [SqliteFunction(Name = "weekday", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnWeekday : JetScalar { protected override object Call(object[] a) { return JetFn.DatePart("w", a[0]); } }
    [SqliteFunction(Name = "val", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnVal : JetScalar { protected override object Call(object[] a) { return JetFn.Val(a[0]); } }
    [SqliteFunction(Name = "cstr", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnCStr : JetScalar { protected override object Call(object[] a) { return JetFn.Null(a[0]) ? DBNull.Value : (object)JetFn.Str(a[0]); } }
    [SqliteFunction(Name = "cint", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnCInt : JetScalar { protected override object Call(object[] a) { return JetFn.Null(a[0]) ? DBNull.Value : (object)JetFn.Int(a[0]); } }
    [SqliteFunction(Name = "clng", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnCLng : JetScalar { protected override object Call(object[] a) { return JetFn.Null(a[0]) ? DBNull.Value : (object)JetFn.Int(a[0]); } }
    [SqliteFunction(Name = "cdbl", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnCDbl : JetScalar { protected override object Call(object[] a) { object n = JetFn.Number(a[0]); return n is long ? Convert.ToDouble(n) : n; } }
    [SqliteFunction(Name = "cdate", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnCDate : JetScalar { protected override object Call(object[] a) { return JetFn.DateOut(JetFn.Date(a[0])); } }
    [SqliteFunction(Name = "cbool", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnCBool : JetScalar { protected override object Call(object[] a) { return JetSql.ToStorage(JetSql.Coerce(a[0], ColKind.Bool), ColKind.Bool); } }
    [SqliteFunction(Name = "lcase", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnLCase : JetScalar { protected override object Call(object[] a) { return JetFn.Null(a[0]) ? DBNull.Value : (object)JetFn.Str(a[0]).ToLowerInvariant(); } }
    [SqliteFunction(Name = "ucase", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnUCase : JetScalar { protected override object Call(object[] a) { return JetFn.Null(a[0]) ? DBNull.Value : (object)JetFn.Str(a[0]).ToUpperInvariant(); } }
    [SqliteFunction(Name = "int", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnInt : JetScalar { protected override object Call(object[] a) { object n = JetFn.Number(a[0]); return n is double ? Math.Floor((double)n) : n; } }
    [SqliteFunction(Name = "fix", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class FnFix : JetScalar { protected override object Call(object[] a) { object n = JetFn.Number(a[0]); return n is double ? Math.Truncate((double)n) : n; } }
}
