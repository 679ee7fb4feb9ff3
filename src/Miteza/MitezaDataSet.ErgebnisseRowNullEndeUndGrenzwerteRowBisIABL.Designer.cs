#pragma warning disable 1591

namespace Miteza {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MitezaDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ErgebnisseRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GFG_reserve3Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GFG_reserve3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GFG_reserve3Null() {
                this[this.tableErgebnisse.Ergebnisse_GFG_reserve3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GFG_reserve4Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GFG_reserve4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GFG_reserve4Null() {
                this[this.tableErgebnisse.Ergebnisse_GFG_reserve4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GK_reserve1Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GK_reserve1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GK_reserve1Null() {
                this[this.tableErgebnisse.Ergebnisse_GK_reserve1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GK_reserve2Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GK_reserve2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GK_reserve2Null() {
                this[this.tableErgebnisse.Ergebnisse_GK_reserve2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GK_reserve3Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GK_reserve3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GK_reserve3Null() {
                this[this.tableErgebnisse.Ergebnisse_GK_reserve3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GK_reserve4Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GK_reserve4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GK_reserve4Null() {
                this[this.tableErgebnisse.Ergebnisse_GK_reserve4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GP_reserve1Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GP_reserve1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GP_reserve1Null() {
                this[this.tableErgebnisse.Ergebnisse_GP_reserve1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GP_reserve2Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GP_reserve2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GP_reserve2Null() {
                this[this.tableErgebnisse.Ergebnisse_GP_reserve2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GP_reserve3Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GP_reserve3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GP_reserve3Null() {
                this[this.tableErgebnisse.Ergebnisse_GP_reserve3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GP_reserve4Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GP_reserve4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GP_reserve4Null() {
                this[this.tableErgebnisse.Ergebnisse_GP_reserve4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_Pruefablauf_IndexNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_Pruefablauf_IndexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_Pruefablauf_IndexNull() {
                this[this.tableErgebnisse.Ergebnisse_Pruefablauf_IndexColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_SN_MessgeraeNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_SN_MessgeraeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_SN_MessgeraeNull() {
                this[this.tableErgebnisse.Ergebnisse_SN_MessgeraeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_PruefungNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_PruefungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_PruefungNull() {
                this[this.tableErgebnisse.Ergebnisse_PruefungColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_Pruefablauf_getestetNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_Pruefablauf_getestetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_Pruefablauf_getestetNull() {
                this[this.tableErgebnisse.Ergebnisse_Pruefablauf_getestetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLandeskennerNull() {
                return this.IsNull(this.tableErgebnisse.LandeskennerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLandeskennerNull() {
                this[this.tableErgebnisse.LandeskennerColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GrenzwerteRow : global::System.Data.DataRow {
            private GrenzwerteDataTable tableGrenzwerte;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GrenzwerteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGrenzwerte = ((GrenzwerteDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Grenzwerte_Index {
                get {
                    return ((long)(this[this.tableGrenzwerte.Grenzwerte_IndexColumn]));
                }
                set {
                    this[this.tableGrenzwerte.Grenzwerte_IndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Pruefung_Index {
                get {
                    return ((long)(this[this.tableGrenzwerte.Pruefung_IndexColumn]));
                }
                set {
                    this[this.tableGrenzwerte.Pruefung_IndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RSL_gw_rsl {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RSL_gw_rslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RSL_gw_rsl in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RSL_gw_rslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RSL_gw_rsl_751 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RSL_gw_rsl_751Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RSL_gw_rsl_751 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RSL_gw_rsl_751Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RSL_gw_rslx {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RSL_gw_rslxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RSL_gw_rslx in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RSL_gw_rslxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RSL_gw_isl {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RSL_gw_islColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RSL_gw_isl in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RSL_gw_islColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RSL_gw_leit_laenge {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RSL_gw_leit_laengeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RSL_gw_leit_laenge in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RSL_gw_leit_laengeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RISO_gw_sk1 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RISO_gw_sk1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RISO_gw_sk1 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RISO_gw_sk1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RISO_gw_sk2 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RISO_gw_sk2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RISO_gw_sk2 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RISO_gw_sk2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RISO_gw_sk3 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RISO_gw_sk3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RISO_gw_sk3 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RISO_gw_sk3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RISO_gw_sk1_751 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RISO_gw_sk1_751Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RISO_gw_sk1_751 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RISO_gw_sk1_751Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RISO_gw_sk2_751 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RISO_gw_sk2_751Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RISO_gw_sk2_751 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RISO_gw_sk2_751Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RISO_gw_751_cf {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RISO_gw_751_cfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RISO_gw_751_cf in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RISO_gw_751_cfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RISO_gw_uiso {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RISO_gw_uisoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RISO_gw_uiso in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RISO_gw_uisoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IEA_gw_sk1 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IEA_gw_sk1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IEA_gw_sk1 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IEA_gw_sk1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IEA_gw_sk2 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IEA_gw_sk2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IEA_gw_sk2 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IEA_gw_sk2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IEA_gw_sk1_751 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IEA_gw_sk1_751Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IEA_gw_sk1_751 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IEA_gw_sk1_751Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IEA_gw_sk2_751 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IEA_gw_sk2_751Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IEA_gw_sk2_751 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IEA_gw_sk2_751Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IABL_gw_sk1 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IABL_gw_sk1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IABL_gw_sk1 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IABL_gw_sk1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IABL_gw_sk2 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IABL_gw_sk2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IABL_gw_sk2 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IABL_gw_sk2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IABL_gw_sk1_751 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IABL_gw_sk1_751Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IABL_gw_sk1_751 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IABL_gw_sk1_751Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IABL_gw_sk2_751 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IABL_gw_sk2_751Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IABL_gw_sk2_751 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IABL_gw_sk2_751Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IBER_gw_sk1 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IBER_gw_sk1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IBER_gw_sk1 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IBER_gw_sk1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IBER_gw_sk2 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IBER_gw_sk2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IBER_gw_sk2 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IBER_gw_sk2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IBER_gw_ib {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IBER_gw_ibColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IBER_gw_ib in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IBER_gw_ibColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float FUNKT_gw_sk1 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.FUNKT_gw_sk1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FUNKT_gw_sk1 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.FUNKT_gw_sk1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float FUNKT_gw_sk2 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.FUNKT_gw_sk2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FUNKT_gw_sk2 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.FUNKT_gw_sk2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float FUNKT_gw_sk1_751 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.FUNKT_gw_sk1_751Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FUNKT_gw_sk1_751 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.FUNKT_gw_sk1_751Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float FUNKT_gw_sk2_751 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.FUNKT_gw_sk2_751Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FUNKT_gw_sk2_751 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.FUNKT_gw_sk2_751Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PELV_gw_upe {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.PELV_gw_upeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte PELV_gw_upe in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.PELV_gw_upeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float KABEL_gw_rleitung {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.KABEL_gw_rleitungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte KABEL_gw_rleitung in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.KABEL_gw_rleitungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float KABEL_gw_leit_laenge {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.KABEL_gw_leit_laengeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte KABEL_gw_leit_laenge in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.KABEL_gw_leit_laengeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float KABEL_gw_leit_quersch {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.KABEL_gw_leit_querschColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte KABEL_gw_leit_quersch in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.KABEL_gw_leit_querschColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IEA_gw_bf {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IEA_gw_bfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IEA_gw_bf in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IEA_gw_bfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IEA_gw_cf {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IEA_gw_cfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IEA_gw_cf in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IEA_gw_cfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RSL_gw_fest {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RSL_gw_festColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RSL_gw_fest in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RSL_gw_festColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RSL_gw_diff {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RSL_gw_diffColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RSL_gw_diff in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RSL_gw_diffColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IEA_gw_751_anm_1 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IEA_gw_751_anm_1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IEA_gw_751_anm_1 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IEA_gw_751_anm_1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IEA_gw_751_anm_2 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IEA_gw_751_anm_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IEA_gw_751_anm_2 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IEA_gw_751_anm_2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IEA_gw_751_roent_m_sl {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IEA_gw_751_roent_m_slColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IEA_gw_751_roent_m_sl in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IEA_gw_751_roent_m_slColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IEA_gw_751_roent_o_sl {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IEA_gw_751_roent_o_slColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IEA_gw_751_roent_o_sl in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IEA_gw_751_roent_o_slColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IEA_gw_pabl_defi {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IEA_gw_pabl_defiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IEA_gw_pabl_defi in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IEA_gw_pabl_defiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IABL_gw_anm_1_3 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IABL_gw_anm_1_3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IABL_gw_anm_1_3 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IABL_gw_anm_1_3Column] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
