// Stand-in for SQL Server Compact 3.5 (System.Data.SqlServerCe), which does not run here. LINQ to
// SQL opens a ".sdf" data source through the provider registered as "System.Data.SqlServerCe.3.5"
// (see App.config); these classes hand the work on to SQLite through Mono.Data.Sqlite.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection()
        {
            return new SqlCeConnection();
        }
    }

    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = "";
        internal readonly SqliteConnection Inner = new SqliteConnection();

        /// <summary>
        /// The program's own connection string; SQLite gets the file it names, with |DataDirectory|
        /// resolved and no password.
        /// </summary>
        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                object izvor;
                // Any Password in the program's string is dropped, so SQLite opens the file
                // without one, unlike SQL Server Compact, which needs the password to open an
                // encrypted database.
                Inner.ConnectionString = builder.TryGetValue("Data Source", out izvor)
                    ? "Data Source=" + Putanja((string)izvor) + ";FailIfMissing=True" : "";
            }
        }

        internal static string Putanja(string izvor)
        {
            string mapa = AppDomain.CurrentDomain.GetData("DataDirectory") as string
                ?? AppDomain.CurrentDomain.BaseDirectory;
            return izvor.Replace("|DataDirectory|", mapa.TrimEnd('/', '\\') + "/").Replace('\\', '/');
        }

        public override string Database { get { return ""; } }
        public override string DataSource { get { return Inner.DataSource; } }
        /// <summary>
        /// This stub reports a fixed version string, unlike SQL Server Compact, which reports the
        /// version of the engine actually in use.
        /// </summary>
        public override string ServerVersion { get { return "3.5.8080.0"; } }
        public override ConnectionState State { get { return Inner.State; } }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        public override void Open()
        {
            Inner.Open();
        }

        public override void Close()
        {
            Inner.Close();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlCeTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection connection;
        internal readonly SqliteTransaction Inner;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }

        public override void Commit()
        {
            Inner.Commit();
        }

        public override void Rollback()
        {
            Inner.Rollback();
        }
    }

    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (SqlCeConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set
            {
                transaction = (SqlCeTransaction)value;
                inner.Transaction = transaction == null ? null : transaction.Inner;
            }
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        /// <summary>
        /// Prepare does nothing in this stub, unlike SqlCeCommand, which prepares a compiled
        /// version of the command on the data source.
        /// </summary>
        public override void Prepare() { }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        public override int ExecuteNonQuery()
        {
            inner.CommandText = Prevedi(CommandText);
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            inner.CommandText = Prevedi(CommandText);
            return inner.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            inner.CommandText = Prevedi(CommandText);
            return new SqlCeDataReader(inner.ExecuteReader(behavior));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }

        private static readonly Regex top = new Regex(@"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s*\(([^)]+)\)\s*", RegexOptions.IgnoreCase);
        private static readonly Regex convert = new Regex(@"\bCONVERT\s*\(", RegexOptions.IgnoreCase);

        /// <summary>
        /// Rewrites what SQL Server Compact takes and SQLite lacks: "SELECT TOP (n) ..." becomes
        /// "SELECT ... LIMIT n", and "CONVERT(type, expr)" becomes "CAST(expr AS type)".
        /// </summary>
        internal static string Prevedi(string sql)
        {
            Match m = top.Match(sql);
            // SQL Server Compact runs TOP and CONVERT itself; here "SELECT TOP (1) a FROM t"
            // becomes "SELECT a FROM t LIMIT 1".
            if (m.Success)
                sql = m.Groups[1].Value + sql.Substring(m.Length) + " LIMIT " + m.Groups[2].Value;
            for (m = convert.Match(sql); m.Success; m = convert.Match(sql))
            {
                // The scan counts nested brackets, so in "CONVERT(NVarChar(10), x)" the first
                // comma at depth 0 splits off the type. That gives "CAST(x AS NVarChar(10))", and
                // the loop then looks for the next CONVERT.
                int pocetak = m.Index + m.Length, zarez = -1, dubina = 0, i;
                for (i = pocetak; i < sql.Length; i++)
                {
                    char c = sql[i];
                    if (c == '(') dubina++;
                    else if (c == ')' && dubina-- == 0) break;
                    else if (c == ',' && dubina == 0 && zarez < 0) zarez = i;
                }
                if (zarez < 0 || i == sql.Length)
                    throw new InvalidOperationException("CONVERT bez tipa ili zagrade: " + sql);
                string tip = sql.Substring(pocetak, zarez - pocetak).Trim();
                string izraz = sql.Substring(zarez + 1, i - zarez - 1).Trim();
                sql = sql.Substring(0, m.Index) + "CAST(" + izraz + " AS " + tip + ")" + sql.Substring(i + 1);
            }
            return sql;
        }
    }

    /// <summary>
    /// LINQ to SQL casts every reader to this type and reads columns through its typed getters;
    /// SQLite stores whole numbers as 64-bit, so each getter converts the stored value.
    /// </summary>
    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly SqliteDataReader inner;

        internal SqlCeDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read() { return inner.Read(); }
        public override bool NextResult() { return inner.NextResult(); }
        public override void Close() { inner.Close(); }
        public override System.Collections.IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override object GetValue(int ordinal) { return inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return inner.GetValues(values); }
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }
    }
}
