// Stand-in for the Jet OLE DB engine (Provider=Microsoft.Jet.OLEDB.4.0), which exists only on
// Windows; Mono's System.Data.OleDb throws "not implemented". A small ADO.NET provider that keeps
// the OLE DB style connection string and hands on to SQLite through Mono.Data.Sqlite. The database
// file is an SQLite file (see README, "stubs/JetOleDb").
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace JetOleDb
{
    /// <summary>
    /// Registered in App.config under the invariant name "JetOleDb". Data adapter and command
    /// builder are SQLite's own; connection and command are wrapped so the connection string
    /// stays in the OLE DB form.
    /// </summary>
    public sealed class JetOleDbFactory : DbProviderFactory
    {
        public static readonly JetOleDbFactory Instance = new JetOleDbFactory();

        public override DbConnection CreateConnection() { return new JetOleDbConnection(); }
        public override DbCommand CreateCommand() { return new JetOleDbCommand(); }
        public override DbDataAdapter CreateDataAdapter() { return new SqliteDataAdapter(); }
        public override DbCommandBuilder CreateCommandBuilder() { return new SqliteCommandBuilder(); }
    }

    /// <summary>
    /// Takes "Provider=...;Data Source=..." and answers DataSource with the value as given; only
    /// Open turns its backslashes into '/' to open the SQLite file.
    /// </summary>
    public sealed class JetOleDbConnection : DbConnection
    {
        private readonly SqliteConnection inner = new SqliteConnection();
        private string connectionString = "";
        private string dataSource = "";

        internal SqliteConnection Inner { get { return inner; } }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                object source;
                dataSource = builder.TryGetValue("Data Source", out source) ? (string)source : "";
            }
        }

        public override string DataSource { get { return dataSource; } }
        public override string Database { get { return ""; } }
        public override string ServerVersion { get { return inner.ServerVersion; } }
        public override ConnectionState State { get { return inner.State; } }

        public override void Open()
        {
            inner.ConnectionString = "Data Source=" + dataSource.Replace('\\', '/');
            inner.Open();
        }

        public override void Close() { inner.Close(); }
        public override void ChangeDatabase(string databaseName) { inner.ChangeDatabase(databaseName); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return inner.BeginTransaction(isolationLevel); }

        protected override DbCommand CreateDbCommand()
        {
            JetOleDbCommand command = new JetOleDbCommand();
            command.Connection = this;
            return command;
        }
    }

    /// <summary>
    /// A SQLite command that accepts a JetOleDbConnection.
    /// </summary>
    public sealed class JetOleDbCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private JetOleDbConnection connection;

        public override string CommandText { get { return inner.CommandText; } set { inner.CommandText = value; } }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        public override bool DesignTimeVisible { get { return inner.DesignTimeVisible; } set { inner.DesignTimeVisible = value; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (JetOleDbConnection)value;
                inner.Connection = (connection == null) ? null : connection.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return inner.Transaction; } set { inner.Transaction = (SqliteTransaction)value; } }

        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { inner.Prepare(); }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return inner.ExecuteReader(behavior); }
        public override int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return inner.ExecuteScalar(); }
    }
}
