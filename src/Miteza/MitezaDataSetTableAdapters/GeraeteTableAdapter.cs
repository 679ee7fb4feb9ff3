/*
 * Reads, counts, inserts, updates and deletes rows of the Geraete table using a SQL Server Compact
 * adapter. The delete command is written here; insert and update come from the base's
 * SchreibBefehle, built from the columns of the typed Geraete table. Queries live in a lazily
 * built array. The Fill methods set one as the adapter's SelectCommand and fill through the base's
 * Fuellen, while the count methods run theirs directly through ExecuteCount, leaving the adapter's
 * select command as it was. All commands share the single connection the base creates.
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
    public class GeraeteTableAdapter : TableAdapterBasis {
        /// <summary>
        /// Geraete_Index is the identity column: the insert leaves it out, update and delete find
        /// the row by its original value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitAdapter() {
            this._adapter = new SqlCeDataAdapter();
            System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Geraete";
            this._adapter.TableMappings.Add(tableMapping);
            // The key parameter reads the row's Original version, so a deleted row is found by the
            // key it was loaded with.
            this._adapter.DeleteCommand = this.Befehl("DELETE FROM [Geraete] WHERE (([Geraete_Index] = @p1))",
                new SqlCeParameter("@p1", System.Data.SqlDbType.BigInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Index", System.Data.DataRowVersion.Original, null));
            // SchreibBefehle writes into _adapter, so it has to run after the adapter is created
            // above; it takes column 0 of the typed table as the key.
            this.SchreibBefehle(new MitezaDataSet.GeraeteDataTable());
        }

        /// <summary>
        /// Index 0 selects every row, 1 selects by Geraete_ID and customer index; 2 and 3 count
        /// the devices of a customer and those with one ID of a customer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitCommandCollection() {
            this._commandCollection = new SqlCeCommand[4];
            // The explicit column list also serves as the prefix of query 1, so both return the
            // same columns.
            this._commandCollection[0] = this.Befehl("SELECT Geraete_Index, Geraete_ID, Geraete_Kunden_Index, Geraete_Bezeichnung, Geraete_Bemerkung, " +
                "Geraete_Abteilung, Geraete_Pruefablauf, Geraete_Pruefoptionen, Geraete_Pruefdatum, Geraete_Pruefablauf_Name, " +
                "Geraete_Datum_Naechste_Pruefung, Geraete_Pruefintervall, Geraete_Nennleistung, Geraete_SN, " +
                "Geraete_Hersteller, Geraete_Pruefablauf_Index, Geraete_Leitungslaenge, Geraete_Anz_Leiter, " +
                "Geraete_Leitungsquerschnitt, Geraete_U_Ausgang FROM Geraete");
            // This query builds on the text of query 0, so that one must be created first.
            this._commandCollection[1] = this.Befehl(this._commandCollection[0].CommandText + " WHERE (Geraete_ID = @Geraete_ID) AND (Geraete_Kunden_Index = @Geraete_Kunden_Index)",
                new SqlCeParameter("@Geraete_ID", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_ID", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@Geraete_Kunden_Index", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Kunden_Index", System.Data.DataRowVersion.Current, null));
            // COUNT(*) always returns one row with one value, read by ExecuteCount as a scalar.
            this._commandCollection[2] = this.Befehl("SELECT COUNT(*) FROM Geraete WHERE (Geraete_Kunden_Index = @Geraete_Kunden_Index)",
                new SqlCeParameter("@Geraete_Kunden_Index", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Kunden_Index", System.Data.DataRowVersion.Current, null));
            this._commandCollection[3] = this.Befehl("SELECT COUNT(*) FROM Geraete WHERE (Geraete_ID = @Geraete_ID) AND (Geraete_Kunden_Index = @Geraete_Kunden_Index)",
                new SqlCeParameter("@Geraete_ID", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_ID", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@Geraete_Kunden_Index", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Kunden_Index", System.Data.DataRowVersion.Current, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Fill(MitezaDataSet.GeraeteDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            return this.Fuellen(dataTable);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int FillByGeraete_ID_Kunden_Index(MitezaDataSet.GeraeteDataTable dataTable, string Geraete_ID, long Geraete_Kunden_Index) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // A null ID is sent as DBNull; since "= NULL" is never true in SQL, the query then
            // returns no rows.
            if ((Geraete_ID == null)) {
                ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            else {
                ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((string)(Geraete_ID));
            }
            ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((long)(Geraete_Kunden_Index));
            // Returns the number of rows the adapter added to the table.
            return this.Fuellen(dataTable);
        }

        /// <summary>
        /// Uses the command directly instead of the adapter, so the adapter's current SelectCommand
        /// is left unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual global::System.Nullable<int> CountByKunden_Index(long Geraete_Kunden_Index) {
            SqlCeCommand command = this.CommandCollection[2];
            ((SqlCeParameter)(command.Parameters[0])).Value = ((long)(Geraete_Kunden_Index));
            return this.ExecuteCount(command);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual global::System.Nullable<int> CountByGeraete_ID_Kunden_Index(string Geraete_ID, long Geraete_Kunden_Index) {
            SqlCeCommand command = this.CommandCollection[3];
            // As in the Fill method, a null ID becomes DBNull and then matches no rows, giving a
            // count of 0.
            if ((Geraete_ID == null)) {
                ((SqlCeParameter)(command.Parameters[0])).Value = global::System.DBNull.Value;
            }
            else {
                ((SqlCeParameter)(command.Parameters[0])).Value = ((string)(Geraete_ID));
            }
            ((SqlCeParameter)(command.Parameters[1])).Value = ((long)(Geraete_Kunden_Index));
            return this.ExecuteCount(command);
        }

        /// <summary>
        /// Runs a COUNT query; a connection opened here is closed again, one opened by the caller
        /// stays open.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Nullable<int> ExecuteCount(SqlCeCommand command) {
            // The state is saved before opening, so the finally block can tell a connection opened
            // here from one already open.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Tests the Open flag bit by bit, since ConnectionState is a flags enum.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                // Closing sits in finally, so a query that throws still releases a connection this
                // method opened.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // ExecuteScalar yields null when no row comes back and DBNull for a SQL NULL; both map
            // to an empty Nullable.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                // Convert.ToInt32 turns whatever numeric type the provider returns into int,
                // throwing if the value does not fit.
                return new global::System.Nullable<int>(global::System.Convert.ToInt32(returnValue));
            }
        }
    }
}
