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
    public class GrenzwerteTableAdapter : TableAdapterBasis {
        /// <summary>
        /// Grenzwerte_Index is the identity column: the insert leaves it out and the update finds
        /// the row by its original value. Both commands name every other column of the typed
        /// table, as @p1, @p2, ... in column order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitAdapter() {
            this._adapter = new SqlCeDataAdapter();
            System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Grenzwerte";
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.InsertCommand = new SqlCeCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandType = System.Data.CommandType.Text;
            this._adapter.UpdateCommand = new SqlCeCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandType = System.Data.CommandType.Text;
            MitezaDataSet.GrenzwerteDataTable tabelle = new MitezaDataSet.GrenzwerteDataTable();
            string spalten = "";
            string werte = "";
            string zuweisungen = "";
            int i = 1;
            for (; (i < tabelle.Columns.Count); i = (i + 1)) {
                global::System.Data.DataColumn spalte = tabelle.Columns[i];
                spalten = spalten + ((i > 1) ? ", [" : "[") + spalte.ColumnName + "]";
                werte = werte + ((i > 1) ? ", @p" : "@p") + i;
                zuweisungen = zuweisungen + ((i > 1) ? ", [" : "[") + spalte.ColumnName + "] = @p" + i;
                this._adapter.InsertCommand.Parameters.Add(new SqlCeParameter("@p" + i, SqlTyp(spalte.DataType), 0, System.Data.ParameterDirection.Input, true, 0, 0, spalte.ColumnName, System.Data.DataRowVersion.Current, null));
                this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p" + i, SqlTyp(spalte.DataType), 0, System.Data.ParameterDirection.Input, true, 0, 0, spalte.ColumnName, System.Data.DataRowVersion.Current, null));
            }
            this._adapter.InsertCommand.CommandText = "INSERT INTO [Grenzwerte] (" + spalten + ") VALUES (" + werte + ")";
            this._adapter.UpdateCommand.CommandText = "UPDATE [Grenzwerte] SET " + zuweisungen + " WHERE (([Grenzwerte_Index] = @p" + i + "))";
            this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p" + i, System.Data.SqlDbType.BigInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Grenzwerte_Index", System.Data.DataRowVersion.Original, null));
        }

        /// <summary>
        /// Index 0 selects the limit values of one test sequence by its Pruefung_Index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitCommandCollection() {
            this._commandCollection = new SqlCeCommand[1];
            this._commandCollection[0] = new SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT * FROM Grenzwerte WHERE (Pruefung_Index = @Pr_Index)";
            this._commandCollection[0].CommandType = System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new SqlCeParameter("@Pr_Index", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, true, 0, 0, "Pruefung_Index", System.Data.DataRowVersion.Current, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int FillByPr_Index(MitezaDataSet.GrenzwerteDataTable dataTable, long Pr_Index) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((long)(Pr_Index));
            return this.Fuellen(dataTable);
        }
    }
}
