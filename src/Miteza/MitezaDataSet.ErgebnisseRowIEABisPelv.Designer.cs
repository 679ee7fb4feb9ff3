namespace Miteza {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MitezaDataSet : global::System.Data.DataSet
    {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ErgebnisseRow : global::System.Data.DataRow
        {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_IEA_mw_uea {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_IEA_mw_ueaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_IEA_mw_uea in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_IEA_mw_ueaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_IEA_mw_iea {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_IEA_mw_ieaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_IEA_mw_iea in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_IEA_mw_ieaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_IEA_gw_iea {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_IEA_gw_ieaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_IEA_gw_iea in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_IEA_gw_ieaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_IABL_mw_iabl {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_IABL_mw_iablColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_IABL_mw_iabl in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_IABL_mw_iablColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_IABL_mw_uvers {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_IABL_mw_uversColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_IABL_mw_uvers in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_IABL_mw_uversColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_IABL_gw_iabl {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_IABL_gw_iablColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_IABL_gw_iabl in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_IABL_gw_iablColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_IB_mw_ib {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_IB_mw_ibColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_IB_mw_ib in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_IB_mw_ibColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_IB_mw_uvers {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_IB_mw_uversColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_IB_mw_uvers in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_IB_mw_uversColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_IB_gw_ib {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_IB_gw_ibColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_IB_gw_ib in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_IB_gw_ibColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_FM_mw_ufunkt {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_FM_mw_ufunktColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_FM_mw_ufunkt in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_FM_mw_ufunktColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_FM_mw_ifunkt {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_FM_mw_ifunktColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_FM_mw_ifunkt in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_FM_mw_ifunktColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_FM_mw_ifehler {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_FM_mw_ifehlerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_FM_mw_ifehler in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_FM_mw_ifehlerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_FM_mw_pfunkt {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_FM_mw_pfunktColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_FM_mw_pfunkt in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_FM_mw_pfunktColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_FM_gw_ifehler {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_FM_gw_ifehlerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_FM_gw_ifehler in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_FM_gw_ifehlerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_KM_mw_ileitung {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_KM_mw_ileitungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_KM_mw_ileitung in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_KM_mw_ileitungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_KM_mw_rleitung {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_KM_mw_rleitungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_KM_mw_rleitung in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_KM_mw_rleitungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_KM_mw_uleitung {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_KM_mw_uleitungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_KM_mw_uleitung in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_KM_mw_uleitungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_KM_leit_laenge {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_KM_leit_laengeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_KM_leit_laenge in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_KM_leit_laengeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_KM_gw_rleitung {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_KM_gw_rleitungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_KM_gw_rleitung in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_KM_gw_rleitungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GRSL_rsl {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GRSL_rslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GRSL_rsl in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GRSL_rslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GRSL_rsl_751 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GRSL_rsl_751Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GRSL_rsl_751 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GRSL_rsl_751Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GRSL_rslx {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GRSL_rslxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GRSL_rslx in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GRSL_rslxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GRSL_isl {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GRSL_islColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GRSL_isl in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GRSL_islColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GRSL_leit_laenge {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GRSL_leit_laengeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GRSL_leit_laenge in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GRSL_leit_laengeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GRISO_sk1 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GRISO_sk1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GRISO_sk1 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GRISO_sk1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GRISO_sk2 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GRISO_sk2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GRISO_sk2 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GRISO_sk2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GRISO_sk3 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GRISO_sk3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GRISO_sk3 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GRISO_sk3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GRISO_sk1_751 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GRISO_sk1_751Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GRISO_sk1_751 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GRISO_sk1_751Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GRISO_sk2_751 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GRISO_sk2_751Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GRISO_sk2_751 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GRISO_sk2_751Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GRISO_751_cf {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GRISO_751_cfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GRISO_751_cf in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GRISO_751_cfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GRISO_uiso {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GRISO_uisoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GRISO_uiso in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GRISO_uisoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GIEA_sk1 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GIEA_sk1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GIEA_sk1 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GIEA_sk1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GIEA_sk2 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GIEA_sk2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GIEA_sk2 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GIEA_sk2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GIEA_sk1_751 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GIEA_sk1_751Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GIEA_sk1_751 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GIEA_sk1_751Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GIEA_sk2_751 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GIEA_sk2_751Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GIEA_sk2_751 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GIEA_sk2_751Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GIABL_sk1 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GIABL_sk1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GIABL_sk1 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GIABL_sk1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GIABL_sk2 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GIABL_sk2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GIABL_sk2 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GIABL_sk2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GIABL_sk1_751 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GIABL_sk1_751Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GIABL_sk1_751 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GIABL_sk1_751Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GIABL_sk2_751 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GIABL_sk2_751Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GIABL_sk2_751 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GIABL_sk2_751Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GIB_sk1 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GIB_sk1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GIB_sk1 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GIB_sk1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GIB_sk2 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GIB_sk2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GIB_sk2 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GIB_sk2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GIB_ib {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GIB_ibColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GIB_ib in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GIB_ibColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GFG_ifehler_sk1 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GFG_ifehler_sk1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GFG_ifehler_sk1 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GFG_ifehler_sk1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GFG_ifehler_sk2 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GFG_ifehler_sk2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GFG_ifehler_sk2 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GFG_ifehler_sk2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GFG_ifehler_sk1_751 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GFG_ifehler_sk1_751Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GFG_ifehler_sk1_751 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GFG_ifehler_sk1_751Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GFG_ifehler_sk2_751 {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GFG_ifehler_sk2_751Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GFG_ifehler_sk2_751 in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GFG_ifehler_sk2_751Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GK_rleitung {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GK_rleitungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GK_rleitung in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GK_rleitungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GK_leit_laenge {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GK_leit_laengeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GK_leit_laenge in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GK_leit_laengeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GK_leit_quersch {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GK_leit_querschColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GK_leit_quersch in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GK_leit_querschColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_GP_upe {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_GP_upeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GP_upe in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_GP_upeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_Pelv_mw_upe {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_Pelv_mw_upeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_Pelv_mw_upe in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_Pelv_mw_upeColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
