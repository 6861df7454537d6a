// Replacement for SQL Server Compact (System.Data.SqlServerCe) over SQLite, written for this project.
// It hands every command on to SQLite through Mono.Data.Sqlite, after SqlCeTranslator has turned the
// SQL Server Compact dialect into SQLite's. Only the members that the project calls are here.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Imitates System.Data.SqlServerCe over a SQLite file. Each resolved path keeps one
    /// SqliteConnection, counted by reference across the SqlCeConnections opened on it.
    /// SqlCeCommand translates its text and binds only the parameters that text names.
    /// SqlCeDataReader copies every result set before the SQLite reader is disposed. A transaction
    /// is kept on the shared file, so commands from any connection on that file run inside it.
    /// </summary>
    public delegate void SqlCeRowUpdatedEventHandler(object sender, SqlCeRowUpdatedEventArgs e);

    public sealed class SqlCeRowUpdatedEventArgs : RowUpdatedEventArgs
    {
        public SqlCeRowUpdatedEventArgs(DataRow row, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(row, command, statementType, tableMapping) { }
        public new SqlCeCommand Command => (SqlCeCommand)base.Command;
    }

    /// <summary>
    /// A connection to one database file. The SqlCeConnections open on one file share one SQLite connection,
    /// so that a thread's commands never lock each other out while a transaction is open (SQL Server Compact
    /// locks rows, SQLite the whole file). "Data Source=|DataDirectory|\x.sdf": the AppDomain's DataDirectory,
    /// else its base folder (the exe's). Foreign keys are enforced, as in SQL Server Compact.
    /// </summary>
    public sealed class SqlCeConnection : DbConnection
    {
        internal sealed class Shared { public string Path; public SqliteConnection Conn; public int Refs; public SqlCeTransaction Tx; }
        static readonly Dictionary<string, Shared> files = new Dictionary<string, Shared>();
        string connectionString = "";
        ConnectionState state;
        internal Shared File;

        public SqlCeConnection() { }
        public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get => connectionString;
            set
            {
                if (state == ConnectionState.Open) throw new InvalidOperationException("The connection is open.");
                connectionString = value ?? "";
            }
        }
        public override string Database => "";
        public override string DataSource => ResolvePath(connectionString);
        /// <summary>
        /// A fixed text in this stub, whereas SQL Server Compact reports the version of its own
        /// engine.
        /// </summary>
        public override string ServerVersion => "3.5 (SQLite)";
        public override ConnectionState State => state;

        static string ResolvePath(string connectionString)
        {
            // Only the Data Source key is read here, so keys such as Password are ignored, unlike
            // SQL Server Compact, which applies them.
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object v;
            if (!b.TryGetValue("Data Source", out v)) return "";
            string path = Convert.ToString(v).Trim().Replace('\\', Path.DirectorySeparatorChar);
            const string dd = "|DataDirectory|";
            if (path.StartsWith(dd, StringComparison.OrdinalIgnoreCase))
            {
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string;
                if (string.IsNullOrEmpty(dir)) dir = AppDomain.CurrentDomain.BaseDirectory;
                path = Path.Combine(dir, path.Substring(dd.Length).TrimStart(Path.DirectorySeparatorChar));
            }
            return path == "" ? "" : Path.GetFullPath(path);
        }

        public override void Open()
        {
            if (state == ConnectionState.Open) return;
            string path = ResolvePath(connectionString);
            lock (files)
            {
                Shared f;
                if (!files.TryGetValue(path, out f))
                {
                    // A missing file gives InvalidOperationException in this stub, while SQL
                    // Server Compact throws SqlCeException.
                    if (!System.IO.File.Exists(path)) throw new InvalidOperationException("The database file cannot be found: " + path);
                    var b = new DbConnectionStringBuilder { { "Data Source", path }, { "Version", "3" } };
                    var conn = new SqliteConnection(b.ConnectionString);
                    conn.Open();
                    using (var c = conn.CreateCommand()) { c.CommandText = "PRAGMA foreign_keys = ON"; c.ExecuteNonQuery(); }
                    files[path] = f = new Shared { Path = path, Conn = conn };
                }
                f.Refs++;
                File = f;
            }
            state = ConnectionState.Open;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        public override void Close()
        {
            if (state != ConnectionState.Open) return;
            if (File.Tx != null && File.Tx.Owner == this) File.Tx.Rollback();
            lock (files)
            {
                if (--File.Refs == 0) { files.Remove(File.Path); File.Conn.Dispose(); }
                File = null;
            }
            state = ConnectionState.Closed;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }
        public new SqlCeTransaction BeginTransaction() => BeginTransaction(IsolationLevel.ReadCommitted);
        /// <summary>
        /// The isolation level is only stored and reported back, and the SQLite transaction is
        /// begun without it, unlike SQL Server Compact, which applies the requested level.
        /// </summary>
        public new SqlCeTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            if (state != ConnectionState.Open) throw new InvalidOperationException("The connection is not open.");
            // A transaction already open on the shared file (another SqlCeConnection's) is joined.
            if (File.Tx != null) return new SqlCeTransaction(this, null, isolationLevel);
            return File.Tx = new SqlCeTransaction(this, File.Conn.BeginTransaction(), isolationLevel);
        }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => BeginTransaction(isolationLevel);
        protected override DbCommand CreateDbCommand() => new SqlCeCommand("", this);
        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeTransaction : DbTransaction
    {
        readonly IsolationLevel level;
        SqlCeConnection connection;
        internal readonly SqlCeConnection Owner;
        internal SqliteTransaction Inner;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner, IsolationLevel level)
        {
            this.connection = Owner = connection;
            Inner = inner;
            this.level = level;
        }

        public new SqlCeConnection Connection => connection;
        protected override DbConnection DbConnection => connection;
        public override IsolationLevel IsolationLevel => level;
        public override void Commit() => End(true);
        public override void Rollback() => End(false);

        void End(bool commit)
        {
            if (connection == null) throw new InvalidOperationException("The transaction has already been committed or rolled back.");
            var file = connection.File;
            connection = null;
            // A joined transaction has no Inner, so its Commit or Rollback only ends it, and the
            // owning transaction's outcome also decides this one's work. In SQL Server Compact,
            // each transaction commits or rolls back its own work.
            if (Inner == null) return;
            try { if (commit) Inner.Commit(); else Inner.Rollback(); }
            finally
            {
                Inner.Dispose();
                Inner = null;
                if (file != null && file.Tx == this) file.Tx = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && connection != null) Rollback();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeParameter : DbParameter
    {
        string name = "", sourceColumn = "";

        public SqlCeParameter() { }
        public SqlCeParameter(string parameterName, object value) { ParameterName = parameterName; Value = value; }
        public SqlCeParameter(string parameterName, SqlDbType dbType, int size, string sourceColumn)
        {
            ParameterName = parameterName; SqlDbType = dbType; Size = size; SourceColumn = sourceColumn;
        }
        public SqlCeParameter(string parameterName, SqlDbType dbType, int size, ParameterDirection direction, bool isNullable,
            byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
            : this(parameterName, dbType, size, sourceColumn)
        {
            Direction = direction; IsNullable = isNullable; Precision = precision; Scale = scale; SourceVersion = sourceVersion; Value = value;
        }

        // Types are informative only: values are bound as what they are (SQLite is typed by value).
        public SqlDbType SqlDbType { get; set; } = SqlDbType.NVarChar;
        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get => name; set => name = value ?? ""; }
        public override int Size { get; set; }
        public override string SourceColumn { get => sourceColumn; set => sourceColumn = value ?? ""; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override byte Precision { get; set; }
        public override byte Scale { get; set; }
        public override void ResetDbType() => DbType = DbType.String;
    }

    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        readonly List<SqlCeParameter> items = new List<SqlCeParameter>();

        public SqlCeParameter Add(SqlCeParameter value) { items.Add(value); return value; }
        public SqlCeParameter AddWithValue(string parameterName, object value) => Add(new SqlCeParameter(parameterName, value));
        public new SqlCeParameter this[int index] { get => items[index]; set => items[index] = value; }
        public new SqlCeParameter this[string parameterName] { get => items[Find(parameterName)]; set => items[Find(parameterName)] = value; }

        public override int Count => items.Count;
        public override object SyncRoot => items;
        public override int Add(object value) { items.Add((SqlCeParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() => items.Clear();
        public override bool Contains(object value) => items.Contains(value as SqlCeParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => items.GetEnumerator();
        public override int IndexOf(object value) => items.IndexOf(value as SqlCeParameter);
        // Names compare without case, with or without the "@".
        public override int IndexOf(string parameterName) =>
            items.FindIndex(p => string.Equals(p.ParameterName.TrimStart('@'), (parameterName ?? "").TrimStart('@'), StringComparison.OrdinalIgnoreCase));
        public override void Insert(int index, object value) => items.Insert(index, (SqlCeParameter)value);
        public override void Remove(object value) => items.Remove(value as SqlCeParameter);
        public override void RemoveAt(int index) => items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => items.RemoveAt(Find(parameterName));
        protected override DbParameter GetParameter(int index) => items[index];
        protected override DbParameter GetParameter(string parameterName) => items[Find(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => items[index] = (SqlCeParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => items[Find(parameterName)] = (SqlCeParameter)value;

        int Find(string parameterName)
        {
            int i = IndexOf(parameterName);
            if (i < 0) throw new IndexOutOfRangeException("No parameter named " + parameterName + ".");
            return i;
        }
    }

    public sealed class SqlCeCommand : DbCommand
    {
        string commandText = "";
        readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand() { }
        public SqlCeCommand(string commandText) { CommandText = commandText; }
        public SqlCeCommand(string commandText, SqlCeConnection connection) { CommandText = commandText; Connection = connection; }

        public override string CommandText { get => commandText; set => commandText = value ?? ""; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; } = true;
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;
        public new SqlCeConnection Connection { get; set; }
        protected override DbConnection DbConnection { get => Connection; set => Connection = (SqlCeConnection)value; }
        public new SqlCeParameterCollection Parameters => parameters;
        protected override DbParameterCollection DbParameterCollection => parameters;
        public new SqlCeTransaction Transaction { get; set; }
        protected override DbTransaction DbTransaction { get => Transaction; set => Transaction = (SqlCeTransaction)value; }
        public override void Cancel() { }
        /// <summary>
        /// Prepare does nothing in this stub, whereas SQL Server Compact prepares the command
        /// before it runs.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new SqlCeParameter();

        /// <summary>The SQLite command for the translated text, with the parameters that the text names.</summary>
        SqliteCommand Build()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The command needs an open connection.");
            var r = SqlCeTranslator.Translate(commandText);
            var file = Connection.File;
            var cmd = file.Conn.CreateCommand();
            cmd.CommandText = r.Sql;
            if (file.Tx != null && file.Tx.Inner != null) cmd.Transaction = file.Tx.Inner;
            foreach (string name in r.Parameters)
            {
                int i = parameters.IndexOf(name);
                if (i < 0) { cmd.Dispose(); throw new InvalidOperationException("The parameter " + name + " has no value."); }
                var p = cmd.CreateParameter();
                p.ParameterName = name;
                p.Value = ToSqlite(parameters[i].Value);
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        // Decimals go in as doubles rounded to 15 digits, the form they are read back in, so that a value that is
        // read and written back compares equal to the stored one.
        static object ToSqlite(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is decimal) return (double)(decimal)(double)(decimal)v;
            if (v is float) return (double)(decimal)(float)v;
            return v;
        }

        public override int ExecuteNonQuery()
        {
            using (var cmd = Build()) return cmd.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (var r = ExecuteDbDataReader(CommandBehavior.Default))
                return r.Read() && r.FieldCount > 0 ? r.GetValue(0) : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var conn = Connection;
            using (var cmd = Build())
            using (var r = cmd.ExecuteReader(behavior & (CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo)))
                return new SqlCeDataReader(r, (behavior & CommandBehavior.CloseConnection) != 0 ? conn : null);
        }
    }

    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        public SqlCeDataAdapter() { }
        public SqlCeDataAdapter(SqlCeCommand selectCommand) { SelectCommand = selectCommand; }
        public SqlCeDataAdapter(string selectCommandText, SqlCeConnection selectConnection) : this(new SqlCeCommand(selectCommandText, selectConnection)) { }
        public SqlCeDataAdapter(string selectCommandText, string selectConnectionString) : this(selectCommandText, new SqlCeConnection(selectConnectionString)) { }

        public new SqlCeCommand SelectCommand { get => (SqlCeCommand)base.SelectCommand; set => base.SelectCommand = value; }
        public new SqlCeCommand InsertCommand { get => (SqlCeCommand)base.InsertCommand; set => base.InsertCommand = value; }
        public new SqlCeCommand UpdateCommand { get => (SqlCeCommand)base.UpdateCommand; set => base.UpdateCommand = value; }
        public new SqlCeCommand DeleteCommand { get => (SqlCeCommand)base.DeleteCommand; set => base.DeleteCommand = value; }

        /// <summary>Raised by Update after each row's command has run.</summary>
        public event SqlCeRowUpdatedEventHandler RowUpdated;

        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            => new SqlCeRowUpdatedEventArgs(dataRow, command, statementType, tableMapping);

        protected override void OnRowUpdated(RowUpdatedEventArgs value)
        {
            var e = value as SqlCeRowUpdatedEventArgs ?? new SqlCeRowUpdatedEventArgs(value.Row, value.Command, value.StatementType, value.TableMapping);
            RowUpdated?.Invoke(this, e);
            value.Status = e.Status;
        }
    }

    /// <summary>
    /// The rows of a command, read at once so that no SQLite statement stays open. Columns come out as SQL
    /// Server Compact gives them: integers as Int32 when they fit, NUMERIC as Decimal, and computed columns
    /// (no declared type) typed from their values: numbers with a fraction as Decimal, date texts as DateTime.
    /// </summary>
    internal sealed class SqlCeDataReader : DbDataReader
    {
        sealed class Set { public string[] Names, TypeNames; public Type[] Types; public List<object[]> Rows = new List<object[]>(); public DataTable Schema; }
        static readonly CultureInfo inv = CultureInfo.InvariantCulture;
        static readonly Text.RegularExpressions.Regex dateText = new Text.RegularExpressions.Regex(@"^\d{4}-\d\d-\d\d([ T]\d\d:\d\d(:\d\d(\.\d+)?)?)?$");
        readonly List<Set> sets = new List<Set>();
        readonly int recordsAffected;
        SqlCeConnection closeConnection;
        int set, row = -1;
        bool closed;

        public SqlCeDataReader(DbDataReader r, SqlCeConnection closeConnection)
        {
            this.closeConnection = closeConnection;
            do
            {
                int n = r.FieldCount;
                if (n == 0) continue;
                var s = new Set { Names = new string[n], TypeNames = new string[n], Types = new Type[n] };
                try { s.Schema = r.GetSchemaTable(); } catch (Exception) { }
                var declared = new Type[n];
                for (int i = 0; i < n; i++)
                {
                    s.Names[i] = r.GetName(i);
                    s.TypeNames[i] = r.GetDataTypeName(i) ?? "";
                    if (s.TypeNames[i] != "") try { declared[i] = r.GetFieldType(i); } catch (Exception) { }
                }
                while (r.Read())
                {
                    var v = new object[n];
                    for (int i = 0; i < n; i++) v[i] = r.IsDBNull(i) ? DBNull.Value : r.GetValue(i);
                    s.Rows.Add(v);
                }
                for (int i = 0; i < n; i++) Settle(s, i, declared[i]);
                sets.Add(s);
            } while (r.NextResult());
            recordsAffected = r.RecordsAffected;
        }

        // Decides column i's type and converts its values to it.
        static void Settle(Set s, int i, Type t)
        {
            bool any = false, ints = true, numbers = true, dates = true;
            foreach (var v in s.Rows)
            {
                object x = v[i];
                if (x is DBNull) continue;
                any = true;
                if (!(x is int || x is long && (long)x >= int.MinValue && (long)x <= int.MaxValue)) ints = false;
                if (!(x is long || x is int || x is double || x is decimal)) numbers = false;
                if (!(x is string && dateText.IsMatch((string)x))) dates = false;
            }
            if (t == typeof(long) || t == null && any && ints) t = ints ? typeof(int) : typeof(long);
            else if (t == null && any) t = numbers ? typeof(decimal) : dates ? typeof(DateTime) : s.Rows.Find(v => !(v[i] is DBNull))[i].GetType();
            else if (t == null) t = typeof(object);
            try
            {
                foreach (var v in s.Rows)
                    if (!(v[i] is DBNull) && v[i].GetType() != t)
                        v[i] = t == typeof(DateTime) ? DateTime.Parse((string)v[i], inv) : Convert.ChangeType(v[i], t, inv);
            }
            catch (Exception) { t = typeof(object); }
            s.Types[i] = t;
            if (s.TypeNames[i] == "") s.TypeNames[i] = t.Name;
            if (s.Schema != null && i < s.Schema.Rows.Count && s.Schema.Columns.Contains("DataType"))
                try { s.Schema.Rows[i]["DataType"] = t; } catch (Exception) { }
        }

        Set Current
        {
            get
            {
                if (closed) throw new InvalidOperationException("The reader is closed.");
                return set < sets.Count ? sets[set] : null;
            }
        }

        public override int Depth => 0;
        public override int FieldCount => Current == null ? 0 : Current.Names.Length;
        public override bool HasRows => Current != null && Current.Rows.Count > 0;
        public override bool IsClosed => closed;
        public override int RecordsAffected => recordsAffected;
        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override bool Read()
        {
            if (Current == null || row + 1 >= Current.Rows.Count) { row = Current?.Rows.Count ?? 0; return false; }
            row++;
            return true;
        }
        public override bool NextResult()
        {
            if (Current == null) return false;
            set++;
            row = -1;
            return set < sets.Count;
        }
        public override void Close()
        {
            if (closed) return;
            closed = true;
            closeConnection?.Close();
            closeConnection = null;
        }
        public override DataTable GetSchemaTable() => Current?.Schema;
        public override string GetName(int ordinal) => Current.Names[ordinal];
        public override string GetDataTypeName(int ordinal) => Current.TypeNames[ordinal];
        public override Type GetFieldType(int ordinal) => Current.Types[ordinal];
        public override int GetOrdinal(string name)
        {
            int i = Array.FindIndex(Current.Names, x => string.Equals(x, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw new IndexOutOfRangeException(name);
            return i;
        }
        public override object GetValue(int ordinal)
        {
            if (Current == null || row < 0 || row >= Current.Rows.Count) throw new InvalidOperationException("No current row.");
            return Current.Rows[row][ordinal];
        }
        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }
        public override bool IsDBNull(int ordinal) => GetValue(ordinal) is DBNull;
        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(GetValue(ordinal), inv);
        public override byte GetByte(int ordinal) => Convert.ToByte(GetValue(ordinal), inv);
        public override char GetChar(int ordinal) => Convert.ToChar(GetValue(ordinal), inv);
        public override DateTime GetDateTime(int ordinal) => Convert.ToDateTime(GetValue(ordinal), inv);
        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(GetValue(ordinal), inv);
        public override double GetDouble(int ordinal) => Convert.ToDouble(GetValue(ordinal), inv);
        public override float GetFloat(int ordinal) => Convert.ToSingle(GetValue(ordinal), inv);
        public override Guid GetGuid(int ordinal) => GetValue(ordinal) is Guid g ? g : new Guid(GetString(ordinal));
        public override short GetInt16(int ordinal) => Convert.ToInt16(GetValue(ordinal), inv);
        public override int GetInt32(int ordinal) => Convert.ToInt32(GetValue(ordinal), inv);
        public override long GetInt64(int ordinal) => Convert.ToInt64(GetValue(ordinal), inv);
        public override string GetString(int ordinal) => Convert.ToString(GetValue(ordinal), inv);
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        /// <summary>
        /// Both throw in this stub, whereas SQL Server Compact's reader reads ranges of bytes and
        /// characters from binary and text columns.
        /// </summary>
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { throw new NotSupportedException(); }
    }
}
