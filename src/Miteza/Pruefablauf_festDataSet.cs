#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Diagnostics;

namespace Miteza {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    /// The fixed test sequences: the tables of Pruefablauf_varDataSet, with an English name
    /// column Pruefung_Name_EN in Pruefung.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Pruefablauf_festDataSet : Pruefablauf_varDataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Pruefablauf_festDataSet() {
            this.DataSetName = "Pruefablauf_festDataSet";
            this.Pruefung.Columns.Add(new global::System.Data.DataColumn("Pruefung_Name_EN", typeof(string), null, global::System.Data.MappingType.Element));
        }
    }
}

namespace Miteza.Pruefablauf_festDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public class PruefungTableAdapter : Miteza.MitezaDataSetTableAdapters.TableAdapterBasis {
        /// <summary>
        /// Pruefung_ID is the identity column: the insert leaves it out and the update finds the
        /// row by its original value. The fixed sequences are never deleted, only flagged
        /// Ungueltig.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitAdapter() {
            this._adapter = new SqlCeDataAdapter();
            System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Pruefung";
            this._adapter.TableMappings.Add(tableMapping);
            this.SchreibBefehle(new Pruefablauf_festDataSet().Pruefung);
        }

        // the fixed-sequence database next to the program, as DBPruefablaufOpen does
        protected override string Vorlage {
            get { return "Pruefablauf_fest.sdf"; }
        }

        /// <summary>
        /// Index 0 selects every row, 1 selects by Pruefung_ID, 2 by Pruefung_Name and 3 by
        /// Pruefung_Name_EN; the Fill methods rely on this order.
        /// The index and name queries return only rows where Ungueltig is 0; Fill returns every
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitCommandCollection() {
            this._commandCollection = new SqlCeCommand[4];
            this._commandCollection[0] = this.Befehl("SELECT Pruefung_ID, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig, Pruefung_Nr FROM Pruefung");
            this._commandCollection[1] = this.Befehl(this._commandCollection[0].CommandText + " WHERE (Pruefung_ID = @Pr_Index) AND (Ungueltig = 0)",
                new SqlCeParameter("@Pr_Index", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, true, 0, 0, "Pruefung_ID", System.Data.DataRowVersion.Current, null));
            this._commandCollection[2] = this.Befehl(this._commandCollection[0].CommandText + " WHERE (Pruefung_Name = @Pr_Name) AND (Ungueltig = 0)",
                new SqlCeParameter("@Pr_Name", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, true, 0, 0, "Pruefung_Name", System.Data.DataRowVersion.Current, null));
            this._commandCollection[3] = this.Befehl(this._commandCollection[0].CommandText + " WHERE (Pruefung_Name_EN = @Pr_Name_EN) AND (Ungueltig = 0)",
                new SqlCeParameter("@Pr_Name_EN", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, true, 0, 0, "Pruefung_Name_EN", System.Data.DataRowVersion.Current, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Fill(MitezaDataSet.PruefungDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            return this.Fuellen(dataTable);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int FillByPr_Index(MitezaDataSet.PruefungDataTable dataTable, long Pr_Index) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((long)(Pr_Index));
            return this.Fuellen(dataTable);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int FillByPr_Name(MitezaDataSet.PruefungDataTable dataTable, string Pr_Name) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((Pr_Name == null)) {
                throw new global::System.ArgumentNullException("Pr_Name");
            }
            else {
                ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((string)(Pr_Name));
            }
            return this.Fuellen(dataTable);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int FillByPr_Name_EN(MitezaDataSet.PruefungDataTable dataTable, string Pr_Name_EN) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((Pr_Name_EN == null)) {
                throw new global::System.ArgumentNullException("Pr_Name_EN");
            }
            else {
                ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((string)(Pr_Name_EN));
            }
            return this.Fuellen(dataTable);
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GrenzwerteTableAdapter : Miteza.MitezaDataSetTableAdapters.GrenzwerteTableAdapter {
    }
}

#pragma warning restore 1591
