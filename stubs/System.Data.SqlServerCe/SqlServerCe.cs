// Stand-in for SQL Server Compact 3.5 (System.Data.SqlServerCe), which runs on Windows only.
// It keeps the scene's .sdf file as a SQLite database (Microsoft.Data.Sqlite over the machine's
// libsqlite3) and turns the SQL Server Compact statements that Scene Manager and LINQ to SQL send
// into SQLite's. On Windows the program references the installed SQL Server Compact instead.
using System.Collections;
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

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

    public class SqlCeEngine : IDisposable
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// Opening the connection makes the SQLite file when it is missing and leaves an existing
        /// file as it is, while SQL Server Compact's CreateDatabase throws when the file already
        /// exists.
        /// </summary>
        public void CreateDatabase()
        {
            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();
            }
        }

        public void Dispose()
        {
        }
    }

    public class SqlCeConnection : SqliteConnection
    {
        public SqlCeConnection()
        {
        }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        // SQL Server Compact keeps no pool: a file deleted and made anew is opened anew.
        public override string ConnectionString
        {
            get { return base.ConnectionString; }
            set { base.ConnectionString = new SqliteConnectionStringBuilder(value) { Pooling = false }.ToString(); }
        }

        public override void Open()
        {
            base.Open();
            using (SqliteCommand command = base.CreateCommand())
            {
                // SQLite checks foreign keys only on a connection that turns them on, so each open
                // turns them on here, as SQL Server Compact always enforces them.
                command.CommandText = "PRAGMA foreign_keys = ON;";
                command.ExecuteNonQuery();
            }
        }

        public new SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand { Connection = this };
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }
    }

    public class SqlCeCommand : SqliteCommand
    {
        /// <summary>
        /// Only an [int] column with IDENTITY(1,1) is matched, so identities with another type,
        /// seed or step reach SQLite unchanged, unlike SQL Server Compact, which takes any of them.
        /// </summary>
        private static readonly Regex Identity = new Regex(@"\[int\]\s*IDENTITY\s*\(\s*1\s*,\s*1\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex IdentityInsert = new Regex(@"^\s*SET\s+IDENTITY_INSERT\b[^;]*;?\s*$", RegexOptions.IgnoreCase);
        private static readonly Regex LastIdentity = new Regex(@"CONVERT\s*\(\s*Int\s*,\s*@@IDENTITY\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex AddForeignKey = new Regex(@"^\s*ALTER\s+TABLE\s+\[(?<table>\w+)\]\s+ADD\s+(?<constraint>CONSTRAINT\s+\[\w+\]\s+FOREIGN\s+KEY\b[^;]*?)\s*;?\s*$", RegexOptions.IgnoreCase);

        public override string CommandText
        {
            get { return base.CommandText; }
            set
            {
                string sql = value ?? string.Empty;
                // SQLite takes explicit ids as they come: nothing to switch.
                if (IdentityInsert.IsMatch(sql)) sql = "SELECT 0 WHERE 0;";
                // An INTEGER primary key numbers new rows itself.
                sql = Identity.Replace(sql, "INTEGER");
                sql = LastIdentity.Replace(sql, "last_insert_rowid()");
                base.CommandText = sql;
            }
        }

        public override SqliteDataReader ExecuteReader(CommandBehavior behavior)
        {
            Match foreignKey = AddForeignKey.Match(CommandText);
            // The rebuild script replaces CommandText, so reading CommandText afterwards gives
            // that script, not the ALTER TABLE statement that was set.
            if (foreignKey.Success) CommandText = RebuildWith(foreignKey.Groups["table"].Value, foreignKey.Groups["constraint"].Value);
            return base.ExecuteReader(behavior);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return new SqlCeDataReader(ExecuteReader(behavior));
        }

        // SQLite cannot add a constraint to a table: the table is made again with it, its rows kept.
        private string RebuildWith(string table, string constraint)
        {
            string create;
            using (SqliteCommand command = Connection.CreateCommand())
            {
                command.Transaction = Transaction;
                command.CommandText = "SELECT sql FROM sqlite_master WHERE type = 'table' AND name = $name;";
                command.Parameters.AddWithValue("$name", table);
                create = (string)command.ExecuteScalar();
            }
            if (create == null) throw new SqliteException("no such table: " + table, 1);

            string columns = create.Substring(create.IndexOf('('));
            columns = columns.Substring(0, columns.LastIndexOf(')')) + ", " + constraint + ")";
            string rebuilt = "[" + table + "_rebuilt]";
            return "PRAGMA foreign_keys = OFF; "
                + "CREATE TABLE " + rebuilt + columns + "; "
                + "INSERT INTO " + rebuilt + " SELECT * FROM [" + table + "]; "
                + "DROP TABLE [" + table + "]; "
                + "ALTER TABLE " + rebuilt + " RENAME TO [" + table + "]; "
                + "PRAGMA foreign_keys = ON;";
        }
    }

    // LINQ to SQL reads the rows of a SQL Server Compact connection through this type, found by its name.
    public class SqlCeDataReader : DbDataReader
    {
        private readonly SqliteDataReader reader;

        internal SqlCeDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public override object this[int ordinal] { get { return reader[ordinal]; } }
        public override object this[string name] { get { return reader[name]; } }
        public override int Depth { get { return reader.Depth; } }
        public override int FieldCount { get { return reader.FieldCount; } }
        public override bool HasRows { get { return reader.HasRows; } }
        public override bool IsClosed { get { return reader.IsClosed; } }
        public override int RecordsAffected { get { return reader.RecordsAffected; } }

        public override bool Read() { return reader.Read(); }
        public override bool NextResult() { return reader.NextResult(); }
        public override void Close() { reader.Close(); }
        public override bool IsDBNull(int ordinal) { return reader.IsDBNull(ordinal); }
        public override string GetName(int ordinal) { return reader.GetName(ordinal); }
        public override int GetOrdinal(string name) { return reader.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return reader.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return reader.GetFieldType(ordinal); }
        public override object GetValue(int ordinal) { return reader.GetValue(ordinal); }
        public override int GetValues(object[] values) { return reader.GetValues(values); }
        public override bool GetBoolean(int ordinal) { return reader.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return reader.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return reader.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override DateTime GetDateTime(int ordinal) { return reader.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return reader.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return reader.GetDouble(ordinal); }
        public override float GetFloat(int ordinal) { return reader.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return reader.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return reader.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return reader.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return reader.GetInt64(ordinal); }
        public override string GetString(int ordinal) { return reader.GetString(ordinal); }
        public override IEnumerator GetEnumerator() { return ((IEnumerable)reader).GetEnumerator(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) reader.Dispose();
            base.Dispose(disposing);
        }
    }
}
