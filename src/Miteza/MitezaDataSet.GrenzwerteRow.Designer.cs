#pragma warning disable 1591

namespace Miteza {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MitezaDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GrenzwerteRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IABL_gw_anm_2 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IABL_gw_anm_2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IABL_gw_anm_2 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IABL_gw_anm_2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IABL_gw_bf_ac {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IABL_gw_bf_acColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IABL_gw_bf_ac in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IABL_gw_bf_acColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IABL_gw_cf_ac {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IABL_gw_cf_acColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IABL_gw_cf_ac in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IABL_gw_cf_acColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IABL_gw_bf_dc {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IABL_gw_bf_dcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IABL_gw_bf_dc in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IABL_gw_bf_dcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IABL_gw_cf_dc {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IABL_gw_cf_dcColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IABL_gw_cf_dc in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IABL_gw_cf_dcColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float KABEL_gw_anz_leiter {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.KABEL_gw_anz_leiterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte KABEL_gw_anz_leiter in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.KABEL_gw_anz_leiterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RSL_gw_leit_quersch {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RSL_gw_leit_querschColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RSL_gw_leit_quersch in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RSL_gw_leit_querschColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RISO_gw_uiso_sek_pe {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RISO_gw_uiso_sek_peColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RISO_gw_uiso_sek_pe in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RISO_gw_uiso_sek_peColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RISO_gw_uiso_prim_sek {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RISO_gw_uiso_prim_sekColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RISO_gw_uiso_prim_sek in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RISO_gw_uiso_prim_sekColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RSL_gw_reserve1 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RSL_gw_reserve1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RSL_gw_reserve1 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RSL_gw_reserve1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RSL_gw_reserve2 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RSL_gw_reserve2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RSL_gw_reserve2 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RSL_gw_reserve2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RSL_gw_reserve3 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RSL_gw_reserve3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RSL_gw_reserve3 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RSL_gw_reserve3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RSL_gw_reserve4 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RSL_gw_reserve4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RSL_gw_reserve4 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RSL_gw_reserve4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RISO_gw_reserve1 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RISO_gw_reserve1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RISO_gw_reserve1 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RISO_gw_reserve1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RISO_gw_reserve2 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RISO_gw_reserve2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RISO_gw_reserve2 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RISO_gw_reserve2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RISO_gw_reserve3 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RISO_gw_reserve3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RISO_gw_reserve3 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RISO_gw_reserve3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RISO_gw_reserve4 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RISO_gw_reserve4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RISO_gw_reserve4 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RISO_gw_reserve4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IEA_gw_reserve1 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IEA_gw_reserve1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IEA_gw_reserve1 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IEA_gw_reserve1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IEA_gw_reserve2 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IEA_gw_reserve2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IEA_gw_reserve2 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IEA_gw_reserve2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IEA_gw_reserve3 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IEA_gw_reserve3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IEA_gw_reserve3 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IEA_gw_reserve3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IEA_gw_reserve4 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IEA_gw_reserve4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IEA_gw_reserve4 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IEA_gw_reserve4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IABL_gw_reserve1 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IABL_gw_reserve1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IABL_gw_reserve1 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IABL_gw_reserve1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IABL_gw_reserve2 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IABL_gw_reserve2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IABL_gw_reserve2 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IABL_gw_reserve2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IABL_gw_reserve3 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IABL_gw_reserve3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IABL_gw_reserve3 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IABL_gw_reserve3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IABL_gw_reserve4 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IABL_gw_reserve4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IABL_gw_reserve4 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IABL_gw_reserve4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IBER_gw_reserve1 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IBER_gw_reserve1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IBER_gw_reserve1 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IBER_gw_reserve1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IBER_gw_reserve2 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IBER_gw_reserve2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IBER_gw_reserve2 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IBER_gw_reserve2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IBER_gw_reserve3 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IBER_gw_reserve3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IBER_gw_reserve3 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IBER_gw_reserve3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float IBER_gw_reserve4 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.IBER_gw_reserve4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte IBER_gw_reserve4 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.IBER_gw_reserve4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float FUNKT_gw_reserve1 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.FUNKT_gw_reserve1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FUNKT_gw_reserve1 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.FUNKT_gw_reserve1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float FUNKT_gw_reserve2 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.FUNKT_gw_reserve2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FUNKT_gw_reserve2 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.FUNKT_gw_reserve2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float FUNKT_gw_reserve3 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.FUNKT_gw_reserve3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FUNKT_gw_reserve3 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.FUNKT_gw_reserve3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float FUNKT_gw_reserve4 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.FUNKT_gw_reserve4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte FUNKT_gw_reserve4 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.FUNKT_gw_reserve4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float KABEL_gw_reserve1 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.KABEL_gw_reserve1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte KABEL_gw_reserve1 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.KABEL_gw_reserve1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float KABEL_gw_reserve2 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.KABEL_gw_reserve2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte KABEL_gw_reserve2 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.KABEL_gw_reserve2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float KABEL_gw_reserve3 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.KABEL_gw_reserve3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte KABEL_gw_reserve3 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.KABEL_gw_reserve3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float KABEL_gw_reserve4 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.KABEL_gw_reserve4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte KABEL_gw_reserve4 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.KABEL_gw_reserve4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PELV_gw_reserve1 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.PELV_gw_reserve1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte PELV_gw_reserve1 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.PELV_gw_reserve1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PELV_gw_reserve2 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.PELV_gw_reserve2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte PELV_gw_reserve2 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.PELV_gw_reserve2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PELV_gw_reserve3 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.PELV_gw_reserve3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte PELV_gw_reserve3 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.PELV_gw_reserve3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float PELV_gw_reserve4 {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.PELV_gw_reserve4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte PELV_gw_reserve4 in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.PELV_gw_reserve4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float RISO_gw_sk1_heitz {
                get {
                    try {
                        return ((float)(this[this.tableGrenzwerte.RISO_gw_sk1_heitzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte RISO_gw_sk1_heitz in Tabelle Grenzwerte ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGrenzwerte.RISO_gw_sk1_heitzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRSL_gw_rslNull() {
                return this.IsNull(this.tableGrenzwerte.RSL_gw_rslColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRSL_gw_rslNull() {
                this[this.tableGrenzwerte.RSL_gw_rslColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRSL_gw_rsl_751Null() {
                return this.IsNull(this.tableGrenzwerte.RSL_gw_rsl_751Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRSL_gw_rsl_751Null() {
                this[this.tableGrenzwerte.RSL_gw_rsl_751Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRSL_gw_rslxNull() {
                return this.IsNull(this.tableGrenzwerte.RSL_gw_rslxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRSL_gw_rslxNull() {
                this[this.tableGrenzwerte.RSL_gw_rslxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRSL_gw_islNull() {
                return this.IsNull(this.tableGrenzwerte.RSL_gw_islColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRSL_gw_islNull() {
                this[this.tableGrenzwerte.RSL_gw_islColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRSL_gw_leit_laengeNull() {
                return this.IsNull(this.tableGrenzwerte.RSL_gw_leit_laengeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRSL_gw_leit_laengeNull() {
                this[this.tableGrenzwerte.RSL_gw_leit_laengeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRISO_gw_sk1Null() {
                return this.IsNull(this.tableGrenzwerte.RISO_gw_sk1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRISO_gw_sk1Null() {
                this[this.tableGrenzwerte.RISO_gw_sk1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRISO_gw_sk2Null() {
                return this.IsNull(this.tableGrenzwerte.RISO_gw_sk2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRISO_gw_sk2Null() {
                this[this.tableGrenzwerte.RISO_gw_sk2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRISO_gw_sk3Null() {
                return this.IsNull(this.tableGrenzwerte.RISO_gw_sk3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRISO_gw_sk3Null() {
                this[this.tableGrenzwerte.RISO_gw_sk3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRISO_gw_sk1_751Null() {
                return this.IsNull(this.tableGrenzwerte.RISO_gw_sk1_751Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRISO_gw_sk1_751Null() {
                this[this.tableGrenzwerte.RISO_gw_sk1_751Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRISO_gw_sk2_751Null() {
                return this.IsNull(this.tableGrenzwerte.RISO_gw_sk2_751Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRISO_gw_sk2_751Null() {
                this[this.tableGrenzwerte.RISO_gw_sk2_751Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRISO_gw_751_cfNull() {
                return this.IsNull(this.tableGrenzwerte.RISO_gw_751_cfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRISO_gw_751_cfNull() {
                this[this.tableGrenzwerte.RISO_gw_751_cfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRISO_gw_uisoNull() {
                return this.IsNull(this.tableGrenzwerte.RISO_gw_uisoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRISO_gw_uisoNull() {
                this[this.tableGrenzwerte.RISO_gw_uisoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIEA_gw_sk1Null() {
                return this.IsNull(this.tableGrenzwerte.IEA_gw_sk1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIEA_gw_sk1Null() {
                this[this.tableGrenzwerte.IEA_gw_sk1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIEA_gw_sk2Null() {
                return this.IsNull(this.tableGrenzwerte.IEA_gw_sk2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIEA_gw_sk2Null() {
                this[this.tableGrenzwerte.IEA_gw_sk2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIEA_gw_sk1_751Null() {
                return this.IsNull(this.tableGrenzwerte.IEA_gw_sk1_751Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIEA_gw_sk1_751Null() {
                this[this.tableGrenzwerte.IEA_gw_sk1_751Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIEA_gw_sk2_751Null() {
                return this.IsNull(this.tableGrenzwerte.IEA_gw_sk2_751Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIEA_gw_sk2_751Null() {
                this[this.tableGrenzwerte.IEA_gw_sk2_751Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIABL_gw_sk1Null() {
                return this.IsNull(this.tableGrenzwerte.IABL_gw_sk1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIABL_gw_sk1Null() {
                this[this.tableGrenzwerte.IABL_gw_sk1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIABL_gw_sk2Null() {
                return this.IsNull(this.tableGrenzwerte.IABL_gw_sk2Column);
            }
        }
    }
}
