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
            this.SchreibBefehle(new MitezaDataSet.GrenzwerteDataTable());
        }

        /// <summary>
        /// Index 0 selects the limit values of one test sequence by its Pruefung_Index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitCommandCollection() {
            this._commandCollection = new SqlCeCommand[1];
            this._commandCollection[0] = this.Befehl("SELECT * FROM Grenzwerte WHERE (Pruefung_Index = @Pr_Index)",
                new SqlCeParameter("@Pr_Index", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, true, 0, 0, "Pruefung_Index", System.Data.DataRowVersion.Current, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int FillByPr_Index(MitezaDataSet.GrenzwerteDataTable dataTable, long Pr_Index) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((long)(Pr_Index));
            return this.Fuellen(dataTable);
        }
    }
}
