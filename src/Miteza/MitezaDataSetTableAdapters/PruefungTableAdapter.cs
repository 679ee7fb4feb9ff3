/*
 * Moves rows of the Pruefung table between a SQL Server Compact database file and the typed
 * MitezaDataSet.PruefungDataTable. The adapter, connection and command array are created lazily on
 * first access, and all of them share one connection, so reassigning Connection rewires every
 * command. The three Fill methods put one of the prepared SELECT commands into the adapter's
 * SelectCommand slot and fill the table. The table-based Update overloads let the adapter run
 * INSERT, UPDATE or DELETE according to each row's state. Delete, Insert and the parameter-based
 * Update skip the DataTable, set the command parameters directly, and open the connection for the
 * call only if it was closed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Diagnostics;

namespace Miteza.MitezaDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public class PruefungTableAdapter : Component {
        /// <summary>
        /// Created on first use by the Adapter property; holds the table mapping, the insert,
        /// update and delete commands, and whichever SELECT command the last Fill call installed.
        /// </summary>
        private SqlCeDataAdapter _adapter;
        /// <summary>
        /// Shared by every command; stays null until the Connection getter creates it through
        /// InitConnection.
        /// </summary>
        private SqlCeConnection _connection;
        /// <summary>
        /// Index 0 selects all rows, index 1 filters by Pruefung_ID and index 2 by Pruefung_Name;
        /// both filtered queries also require Ungueltig = 0.
        /// </summary>
        private SqlCeCommand[] _commandCollection;
        /// <summary>
        /// When true, each Fill method first empties the target table, so the table then holds only
        /// the rows of that one query.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PruefungTableAdapter() {
            // By default every Fill replaces the table contents; set this to false to collect the
            // results of several Fill calls in one table.
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private SqlCeDataAdapter Adapter {
            get {
                // Because of the lazy creation, the SQL commands and the connection are built only
                // when a Fill, Update, Insert or Delete first needs them.
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal SqlCeConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field is stored before Adapter is read: if the adapter does not exist yet,
                // InitAdapter reads Connection and so picks up this new value directly.
                this._connection = value;
                // The SELECT slot is not rewired here because it always holds one of the
                // CommandCollection entries, which the loop below updates.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Reading CommandCollection may build the array first; its commands then already
                // carry the new connection, and the loop sets the same value again.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((SqlCeCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected SqlCeCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new SqlCeDataAdapter();
            // Maps the adapter's default result name "Table" to the DataSet table Pruefung with
            // identical column names, so Fill and the DataSet Update overload reach the right
            // table and columns.
            System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Pruefung";
            tableMapping.ColumnMappings.Add("Pruefung_ID", "Pruefung_ID");
            tableMapping.ColumnMappings.Add("Pruefung_Name", "Pruefung_Name");
            tableMapping.ColumnMappings.Add("Pruefung_Ablauf", "Pruefung_Ablauf");
            tableMapping.ColumnMappings.Add("Ungueltig", "Ungueltig");
            tableMapping.ColumnMappings.Add("Pruefung_Nr", "Pruefung_Nr");
            this._adapter.TableMappings.Add(tableMapping);
            // Deletes match on the row's Original Pruefung_ID, so a row whose key was edited
            // locally still deletes the database row it was loaded from.
            this._adapter.DeleteCommand = new SqlCeCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM [Pruefung] WHERE (([Pruefung_ID] = @p1))";
            this._adapter.DeleteCommand.CommandType = System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new SqlCeParameter("@p1", System.Data.SqlDbType.BigInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Pruefung_ID", System.Data.DataRowVersion.Original, null));
            this._adapter.InsertCommand = new SqlCeCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Pruefung_ID is not sent, so its value comes from the database; @p1 to @p4 read the
            // Current values of the four remaining columns.
            this._adapter.InsertCommand.CommandText = "INSERT INTO [Pruefung] ([Pruefung_Name], [Pruefung_Ablauf], [Ungueltig], [Pruefung_" +
                "Nr]) VALUES (@p1, @p2, @p3, @p4)";
            this._adapter.InsertCommand.CommandType = System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p1", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Pruefung_Name", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p2", System.Data.SqlDbType.BigInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Pruefung_Ablauf", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p3", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Ungueltig", System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p4", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Pruefung_Nr", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand = new SqlCeCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE [Pruefung] SET [Pruefung_Name] = @p1, [Pruefung_Ablauf] = @p2, [Ungueltig] " +
                "= @p3, [Pruefung_Nr] = @p4 WHERE (([Pruefung_ID] = @p5))";
            this._adapter.UpdateCommand.CommandType = System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p1", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Pruefung_Name", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p2", System.Data.SqlDbType.BigInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Pruefung_Ablauf", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p3", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Ungueltig", System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p4", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Pruefung_Nr", System.Data.DataRowVersion.Current, null));
            // @p5 takes the Original Pruefung_ID for the WHERE clause, while @p1 to @p4 carry the
            // edited Current values.
            this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p5", System.Data.SqlDbType.BigInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Pruefung_ID", System.Data.DataRowVersion.Original, null));
        }

        /// <summary>
        /// The path comes from Konstanten.ApplicationPath, so the database file must lie in the
        /// program directory.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new SqlCeConnection();
            // For example, an ApplicationPath of C:\Miteza gives "Data Source
            // =C:\Miteza\Miteza.sdf;".
            this._connection.ConnectionString = ("Data Source =" + (Konstanten.ApplicationPath + "\\Miteza.sdf;"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            // The array order is fixed: Fill uses index 0, FillByPr_Index uses index 1 and
            // FillByPr_Name uses index 2.
            this._commandCollection = new SqlCeCommand[3];
            this._commandCollection[0] = new SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT     Pruefung_ID, Pruefung_Name, Pruefung_Ablauf, Ungueltig, Pruefung_Nr\r\nFR" +
                "OM         Pruefung";
            this._commandCollection[0].CommandType = System.Data.CommandType.Text;
            this._commandCollection[1] = new SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Rows with Ungueltig set are excluded, so an ID that exists but belongs to an invalid
            // row returns no row.
            this._commandCollection[1].CommandText = "SELECT Pruefung_Ablauf, Pruefung_ID, Pruefung_Name, Pruefung_Nr, Ungueltig FROM P" +
                "ruefung WHERE (Pruefung_ID = @Pr_Index) AND (Ungueltig = 0)";
            this._commandCollection[1].CommandType = System.Data.CommandType.Text;
            // No value is set here; FillByPr_Index assigns it before each execution.
            this._commandCollection[1].Parameters.Add(new SqlCeParameter("@Pr_Index", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, true, 0, 0, "Pruefung_ID", System.Data.DataRowVersion.Current, null));
            this._commandCollection[2] = new SqlCeCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT Pruefung_Ablauf, Pruefung_ID, Pruefung_Name, Pruefung_Nr, Ungueltig FROM P" +
                "ruefung WHERE (Pruefung_Name = @Pr_Name) AND (Ungueltig = 0)";
            this._commandCollection[2].CommandType = System.Data.CommandType.Text;
            // The name is matched with an equality comparison; several valid rows with the same
            // name would all be loaded.
            this._commandCollection[2].Parameters.Add(new SqlCeParameter("@Pr_Name", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, true, 0, 0, "Pruefung_Name", System.Data.DataRowVersion.Current, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(MitezaDataSet.PruefungDataTable dataTable) {
            // SelectCommand is reassigned on every call because the three Fill methods share one
            // adapter and each leaves its own query installed.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Returns the number of rows the adapter added or refreshed; when ClearBeforeFill is
            // false, earlier rows stay in the table.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByPr_Index(MitezaDataSet.PruefungDataTable dataTable, long Pr_Index) {
            // Uses the index 1 command and puts the requested ID in its single parameter; an ID
            // whose row has Ungueltig set fills nothing and returns 0.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((long)(Pr_Index));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByPr_Name(MitezaDataSet.PruefungDataTable dataTable, string Pr_Name) {
            // The command is installed before the null check, so a null name throws
            // ArgumentNullException after SelectCommand has already changed but before any query
            // runs.
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((Pr_Name == null)) {
                throw new global::System.ArgumentNullException("Pr_Name");
            }
            else {
                ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((string)(Pr_Name));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(MitezaDataSet.PruefungDataTable dataTable) {
            // Runs InsertCommand, UpdateCommand or DeleteCommand for each Added, Modified or
            // Deleted row and returns the total number of affected rows; unchanged rows issue no
            // SQL.
            return this.Adapter.Update(dataTable);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(MitezaDataSet dataSet) {
            // Applies only the pending changes of the dataset's Pruefung table.
            return this.Adapter.Update(dataSet, "Pruefung");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // Wraps the single row in an array so the same row-state logic applies to just that
            // row.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(long p1) {
            ((SqlCeParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((long)(p1));
            // The earlier state is kept so the finally block closes only a connection this method
            // opened; a connection the caller opened stays open.
            ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // Open is tested as a flag, so a state such as Closed leads to Open().
            if (((this.Adapter.DeleteCommand.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            try {
                // Returns the number of affected rows, which is 0 when no row has Pruefung_ID p1.
                int returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string p1, global::System.Nullable<long> p2, global::System.Nullable<bool> p3, global::System.Nullable<int> p4) {
            // Pruefung_Name is required: a null name throws before any parameter or connection is
            // touched.
            if ((p1 == null)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                ((SqlCeParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((string)(p1));
            }
            // A nullable argument without a value is sent as DBNull and stores NULL; for example,
            // Insert("X", null, false, 3) writes NULL into Pruefung_Ablauf.
            if ((p2.HasValue == true)) {
                ((SqlCeParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((long)(p2.Value));
            }
            else {
                ((SqlCeParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((p3.HasValue == true)) {
                ((SqlCeParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((bool)(p3.Value));
            }
            else {
                ((SqlCeParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((p4.HasValue == true)) {
                ((SqlCeParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((int)(p4.Value));
            }
            else {
                ((SqlCeParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            // Follows the same open-only-if-needed pattern as Delete, so Insert can run on a
            // connection the caller keeps open.
            ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string p1, global::System.Nullable<long> p2, global::System.Nullable<bool> p3, global::System.Nullable<int> p4, long p5) {
            // Parameters mirror Insert, with p5 added as the Pruefung_ID to match; the call
            // returns 0 when no row has that ID.
            if ((p1 == null)) {
                throw new global::System.ArgumentNullException("p1");
            }
            else {
                ((SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((string)(p1));
            }
            if ((p2.HasValue == true)) {
                ((SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((long)(p2.Value));
            }
            else {
                ((SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((p3.HasValue == true)) {
                ((SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((bool)(p3.Value));
            }
            else {
                ((SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((p4.HasValue == true)) {
                ((SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((int)(p4.Value));
            }
            else {
                ((SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            ((SqlCeParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((long)(p5));
            ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & ConnectionState.Open) 
                        != ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
        }
    }
}
