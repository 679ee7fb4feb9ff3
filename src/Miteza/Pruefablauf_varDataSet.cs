#pragma warning disable 1591

namespace Miteza {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    /// The variable test sequences live in the customer database, in tables of the same shape as
    /// the Pruefung and Grenzwerte tables of MitezaDataSet.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Pruefablauf_varDataSet : global::System.Data.DataSet {
        
        private MitezaDataSet.PruefungDataTable tablePruefung;
        
        private MitezaDataSet.GrenzwerteDataTable tableGrenzwerte;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Pruefablauf_varDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MitezaDataSet.PruefungDataTable Pruefung {
            get {
                return this.tablePruefung;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MitezaDataSet.GrenzwerteDataTable Grenzwerte {
            get {
                return this.tableGrenzwerte;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "Pruefablauf_varDataSet";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.tablePruefung = new MitezaDataSet.PruefungDataTable();
            base.Tables.Add(this.tablePruefung);
            this.tableGrenzwerte = new MitezaDataSet.GrenzwerteDataTable();
            base.Tables.Add(this.tableGrenzwerte);
        }
    }
}

namespace Miteza.Pruefablauf_varDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    /// The Pruefung table of the customer database, as MitezaDataSetTableAdapters reads it.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PruefungTableAdapter : Miteza.MitezaDataSetTableAdapters.PruefungTableAdapter {
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GrenzwerteTableAdapter : Miteza.MitezaDataSetTableAdapters.GrenzwerteTableAdapter {
    }
}

#pragma warning restore 1591
