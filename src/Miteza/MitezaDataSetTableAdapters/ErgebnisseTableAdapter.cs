/*
 * Loads rows of the Ergebnisse table into the typed data set and appends new ones, using a SQL
 * Server Compact adapter. The inherited base builds the adapter and the query array lazily, on
 * first use of Adapter and CommandCollection. Each Fill method puts one prebuilt query into the
 * adapter's SelectCommand, sets its parameters by position and calls the base's Fuellen, which
 * empties the table first while ClearBeforeFill is true. The chosen query stays set on the adapter
 * after the call, and every command here uses the one connection the base holds.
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
    public class ErgebnisseTableAdapter : TableAdapterBasis {
        /// <summary>
        /// Results are only ever added, so the adapter has an insert command alone. It names every
        /// column of the typed table but the identity Ergebnisse_Index, as @p1, @p2, ... in column
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitAdapter() {
            this._adapter = new SqlCeDataAdapter();
            // Adapter results come back under the default source name "Table"; this mapping sends
            // them into the Ergebnisse data table, with columns matched by name.
            System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Ergebnisse";
            this._adapter.TableMappings.Add(tableMapping);
            // The typed table is built only to read its columns, whose order sets both the SQL
            // column list and the parameter numbers; column 0 is left out.
            MitezaDataSet.ErgebnisseDataTable tabelle = new MitezaDataSet.ErgebnisseDataTable();
            string spalten = "";
            string werte = "";
            // There is one parameter per column but the first: a table of 5 columns gives @p1 to
            // @p4 in slots 0 to 3.
            SqlCeParameter[] parameter = new SqlCeParameter[tabelle.Columns.Count - 1];
            for (int i = 1; (i < tabelle.Columns.Count); i = (i + 1)) {
                global::System.Data.DataColumn spalte = tabelle.Columns[i];
                // For columns Idx, A, B the loop yields "[A], [B]" and "@p1, @p2"; the separator
                // is added only from i = 2 on.
                spalten = spalten + ((i > 1) ? ", [" : "[") + spalte.ColumnName + "]";
                werte = werte + ((i > 1) ? ", @p" : "@p") + i;
                // The SQL type comes from SqlTyp on the column's CLR type, and the source column
                // binds each parameter to the current value of the row being inserted.
                parameter[i - 1] = new SqlCeParameter("@p" + i, SqlTyp(spalte.DataType), 0, System.Data.ParameterDirection.Input, true, 0, 0, spalte.ColumnName, System.Data.DataRowVersion.Current, null);
            }
            this._adapter.InsertCommand = this.Befehl("INSERT INTO [Ergebnisse] (" + spalten + ") VALUES (" + werte + ")", parameter);
        }

        /// <summary>
        /// Index 0 selects every row, 1 selects the results of one device and 2 those of one
        /// device at one date; the Fill methods rely on this order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitCommandCollection() {
            this._commandCollection = new SqlCeCommand[3];
            this._commandCollection[0] = this.Befehl("SELECT * FROM Ergebnisse");
            this._commandCollection[1] = this.Befehl("SELECT * FROM Ergebnisse WHERE (Ergebnisse_Geraete_Index = @Geraete_Index)",
                new SqlCeParameter("@Geraete_Index", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, true, 0, 0, "Ergebnisse_Geraete_Index", System.Data.DataRowVersion.Current, null));
            // Date equality matches only rows whose stored value equals the given DateTime
            // exactly, time of day included.
            this._commandCollection[2] = this.Befehl("SELECT * FROM Ergebnisse WHERE (Ergebnisse_Geraete_Index = @Geraete_Index) AND (Ergebnisse_Datum = @Ergebnisse_Datum)",
                new SqlCeParameter("@Geraete_Index", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, true, 0, 0, "Ergebnisse_Geraete_Index", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@Ergebnisse_Datum", System.Data.SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, true, 0, 0, "Ergebnisse_Datum", System.Data.DataRowVersion.Current, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Fill(MitezaDataSet.ErgebnisseDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            return this.Fuellen(dataTable);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int FillByGeraete_Index(MitezaDataSet.ErgebnisseDataTable dataTable, long Geraete_Index) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((long)(Geraete_Index));
            return this.Fuellen(dataTable);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int FillByGeraete_IndexErgebnisse_Datum(MitezaDataSet.ErgebnisseDataTable dataTable, long Geraete_Index, global::System.DateTime Ergebnisse_Datum) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((long)(Geraete_Index));
            ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((global::System.DateTime)(Ergebnisse_Datum));
            return this.Fuellen(dataTable);
        }
    }
}
