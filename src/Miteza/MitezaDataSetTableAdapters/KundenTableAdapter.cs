/*
 * Reads, inserts, updates and deletes rows of the Kunden table of the typed data set using a SQL
 * Server Compact adapter. The delete command is written here by hand. Insert and update come from
 * the base's SchreibBefehle, which numbers parameters @p1, @p2, ... over the typed Kunden table's
 * columns after the first. The four lookup queries are built lazily in one array, and each Fill
 * method puts its query into the adapter's SelectCommand, sets the parameters by position and
 * fills through the base's Fuellen, which empties the table first while ClearBeforeFill is true.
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
    public class KundenTableAdapter : TableAdapterBasis {
        /// <summary>
        /// Kunden_Index is the identity column: the insert leaves it out, update and delete find
        /// the row by its original value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitAdapter() {
            this._adapter = new SqlCeDataAdapter();
            // Rows returned under the default name "Table" are routed to the Kunden data table.
            System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Kunden";
            this._adapter.TableMappings.Add(tableMapping);
            // @p1 reads the Original version of Kunden_Index, so the stored row is found by the
            // key it was loaded with.
            this._adapter.DeleteCommand = this.Befehl("DELETE FROM [Kunden] WHERE (([Kunden_Index] = @p1))",
                new SqlCeParameter("@p1", System.Data.SqlDbType.BigInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Kunden_Index", System.Data.DataRowVersion.Original, null));
            // This must follow the creation of _adapter, as SchreibBefehle assigns the insert and
            // update commands onto it.
            this.SchreibBefehle(new MitezaDataSet.KundenDataTable());
        }

        /// <summary>
        /// Index 0 selects every row, 1 selects by Kunden_Name, 2 by name, street and postal code
        /// and 3 by Kunden_Index; the Fill methods rely on this order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitCommandCollection() {
            // There are four slots, one per query; the Fill methods below address them by fixed
            // index.
            this._commandCollection = new SqlCeCommand[4];
            // The explicit column list is the prefix of queries 1 to 3, so all four return the
            // same columns.
            this._commandCollection[0] = this.Befehl("SELECT Kunden_Index, Kunden_Name, Kunden_Strasse, Kunden_PLZ, Kunden_Wohnort, Kunden_Rufnummer, Kunden_Bemerkung, " +
                "Kunden_Fax, Kunden_Email, Kunden_Ansprechpartner, Ansprechpartner_Abteilung, Ansprechpartner_Rufnummer, Ansprechpartner_Email FROM Kunden");
            this._commandCollection[1] = this.Befehl(this._commandCollection[0].CommandText + " WHERE (Kunden_Name = @Kunden_Name)",
                new SqlCeParameter("@Kunden_Name", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, true, 0, 0, "Kunden_Name", System.Data.DataRowVersion.Current, null));
            // Name and street allow 50 characters, the postal code 10; all three must match
            // exactly.
            this._commandCollection[2] = this.Befehl(this._commandCollection[0].CommandText + " WHERE (Kunden_Name = @Kunden_Name) AND (Kunden_Strasse = @Kunden_Strasse) AND (Kunden_PLZ = @Kunden_PLZ)",
                new SqlCeParameter("@Kunden_Name", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, true, 0, 0, "Kunden_Name", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@Kunden_Strasse", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, true, 0, 0, "Kunden_Strasse", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@Kunden_PLZ", System.Data.SqlDbType.NVarChar, 10, System.Data.ParameterDirection.Input, true, 0, 0, "Kunden_PLZ", System.Data.DataRowVersion.Current, null));
            // BigInt with size 8 matches the long the Fill method passes in.
            this._commandCollection[3] = this.Befehl(this._commandCollection[0].CommandText + " WHERE (Kunden_Index = @Kunden_Index)",
                new SqlCeParameter("@Kunden_Index", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, true, 0, 0, "Kunden_Index", System.Data.DataRowVersion.Current, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Fill(MitezaDataSet.KundenDataTable dataTable) {
            // Returns the number of rows the adapter added.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            return this.Fuellen(dataTable);
        }

        /// <summary>
        /// A null name is sent as DBNull and so matches no row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int FillByKunden_Name(MitezaDataSet.KundenDataTable dataTable, string Kunden_Name) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((Kunden_Name == null)) {
                ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            else {
                ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((string)(Kunden_Name));
            }
            return this.Fuellen(dataTable);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int FillByKunden_Name_Kunden_Strasse_Kunden_PLZ(MitezaDataSet.KundenDataTable dataTable, string Kunden_Name, string Kunden_Strasse, string Kunden_PLZ) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            // Each null argument becomes DBNull, and since "= NULL" is never true in SQL, any null
            // among the three makes the query return no rows.
            if ((Kunden_Name == null)) {
                ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            else {
                ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((string)(Kunden_Name));
            }
            if ((Kunden_Strasse == null)) {
                ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            else {
                ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((string)(Kunden_Strasse));
            }
            if ((Kunden_PLZ == null)) {
                ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[2])).Value = ((string)(Kunden_PLZ));
            }
            // With ClearBeforeFill on, a search that finds nothing still leaves the table empty
            // and returns 0.
            return this.Fuellen(dataTable);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int FillByKunden_Index(MitezaDataSet.KundenDataTable dataTable, long Kunden_Index) {
            // The select command must be set before Fuellen runs, as Fuellen reads whatever query
            // the adapter holds.
            this.Adapter.SelectCommand = this.CommandCollection[3];
            ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((long)(Kunden_Index));
            return this.Fuellen(dataTable);
        }
    }
}
