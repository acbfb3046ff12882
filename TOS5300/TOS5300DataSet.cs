/*
 * Holds the test results in memory as one hand-written typed table, List, and moves its rows to
 * and from the database. ListDataTable fixes the columns and key, and ListRow gives typed access
 * to two of them. ListTableAdapter builds its connection and data adapter lazily, the first time
 * they are used. Its provider comes from the App.config entry, and its connection string comes
 * from Settings. Fill loads the table, and Update writes back the rows that changed since the last
 * Fill or Update.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace TOS5300
{
    /// <summary>
    /// Typed DataSet of the results database: one table, List.
    /// </summary>
    [DesignerCategory("code")]
    public partial class TOS5300DataSet : DataSet
    {
        public TOS5300DataSet()
        {
            DataSetName = "TOS5300DataSet";
            Tables.Add(new ListDataTable());
        }

        /// <summary>
        /// Looked up by name, so the copy that Copy() and Clone() make (an instance of this
        /// class with cloned tables) answers its own table.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ListDataTable List
        {
            get { return (ListDataTable)Tables["List"]; }
        }

        /// <summary>
        /// The sixteen columns in the order of DataBase.RowItem; ItemNo is the primary key.
        /// </summary>
        public partial class ListDataTable : DataTable
        {
            public ListDataTable()
            {
                TableName = "List";
                Columns.Add("ItemNo", typeof(int));
                foreach (string name in new string[] { "SerialNo", "Judgment", "SetupTime", "UpperCurr", "LowerCurr",
                    "UpperRes", "LowerRes", "TestVolt", "TestCurr", "TestRes", "Mode", "TestTime" })
                {
                    Columns.Add(name, typeof(string));
                }
                Columns.Add("StartDate", typeof(DateTime));
                Columns.Add("Memo", typeof(string));
                Columns.Add("TosSerialNo", typeof(string));
                // The key makes the column unique and non-null. It lets Rows.Find look rows up,
                // and adding a second row with the same ItemNo throws.
                PrimaryKey = new DataColumn[] { Columns["ItemNo"] };
            }

            [Browsable(false)]
            public int Count
            {
                // Rows still counts a row marked deleted until its deletion is accepted, for
                // example by a successful Update.
                get { return Rows.Count; }
            }

            public ListRow FindByItemNo(int ItemNo)
            {
                // Returns null when no row has that ItemNo.
                return (ListRow)Rows.Find(new object[] { ItemNo });
            }

            protected override DataTable CreateInstance()
            {
                // Clone and Copy build their table through this, so the copy is a ListDataTable
                // that List's cast accepts.
                return new ListDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Every row of this table, including those Fill adds, is a ListRow, so
                // FindByItemNo's cast holds.
                return new ListRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ListRow);
            }
        }

        public partial class ListRow : DataRow
        {
            internal ListRow(DataRowBuilder rb) : base(rb)
            {
            }

            public string SerialNo
            {
                // A NULL from the database is DBNull here, and this cast throws
                // InvalidCastException for it.
                get { return (string)this["SerialNo"]; }
                set { this["SerialNo"] = value; }
            }

            public string Memo
            {
                get { return (string)this["Memo"]; }
                set { this["Memo"] = value; }
            }
        }
    }
}

namespace TOS5300.TOS5300DataSetTableAdapters
{
    /// <summary>
    /// Reads and writes the List table. Connection, data adapter and command builder come from
    /// the provider that App.config names for the connection string, so Update gets the builder's
    /// parameterised INSERT, UPDATE and DELETE.
    /// </summary>
    [DesignerCategory("code")]
    public partial class ListTableAdapter : Component
    {
        /// <summary>
        /// Only the provider name is read from this App.config entry. The connection string itself
        /// comes from Settings, which SetConnectionString can change for the run.
        /// </summary>
        private const string ConnectionName = "TOS5300.Properties.Settings.TOS5300ConnectionString";

        private DbDataAdapter _adapter;
        private DbConnection _connection;

        public ListTableAdapter()
        {
            // With this set, Fill first empties the table, so rows deleted in the database do not
            // linger. Without it, rows are merged by ItemNo.
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        internal DbConnection Connection
        {
            get
            {
                // Built once; a later change to the connection-string setting does not reach this
                // connection.
                if (_connection == null) InitConnection();
                return _connection;
            }
        }

        private DbDataAdapter Adapter
        {
            get
            {
                if (_adapter == null) InitAdapter();
                return _adapter;
            }
        }

        private static DbProviderFactory Factory
        {
            // An unknown entry name makes the indexer give null and this throws
            // NullReferenceException; an unregistered provider makes GetFactory throw.
            get { return DbProviderFactories.GetFactory(ConfigurationManager.ConnectionStrings[ConnectionName].ProviderName); }
        }

        private void InitConnection()
        {
            _connection = Factory.CreateConnection();
            _connection.ConnectionString = TOS5300.Properties.Settings.Default.TOS5300ConnectionString;
        }

        private void InitAdapter()
        {
            DbProviderFactory factory = Factory;
            _adapter = factory.CreateDataAdapter();
            _adapter.SelectCommand = Connection.CreateCommand();
            _adapter.SelectCommand.CommandText = "SELECT ItemNo, SerialNo, Judgment, SetupTime, UpperCurr, LowerCurr, UpperRes, LowerRes, "
                + "TestVolt, TestCurr, TestRes, Mode, TestTime, StartDate, Memo, TosSerialNo FROM List";
            // Once tied to the adapter, the builder makes Update's commands from this SELECT. The
            // SELECT must keep the key ItemNo, or updates and deletes cannot be built.
            DbCommandBuilder builder = factory.CreateCommandBuilder();
            builder.DataAdapter = _adapter;
        }

        public virtual int Fill(TOS5300DataSet.ListDataTable dataTable)
        {
            if (ClearBeforeFill) dataTable.Clear();
            return Adapter.Fill(dataTable);
        }

        public virtual int Update(TOS5300DataSet.ListDataTable dataTable)
        {
            // Writes added, changed and deleted rows, then accepts their changes. A row whose
            // UPDATE or DELETE affects no database row raises DBConcurrencyException.
            return Adapter.Update(dataTable);
        }
    }
}
