namespace Miteza {

  public partial class MitezaDataSet : global::System.Data.DataSet {
    
    public partial class ErgebnisseRow : global::System.Data.DataRow {
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public float Ergebnisse_GFG_reserve1 {
        get {
          try {
            return ((float)(this[this.tableErgebnisse.Ergebnisse_GFG_reserve1Column]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GFG_reserve1 in Tabelle Ergebnisse ist DBNull" +
                ".", e);
          }
        }
        set {
          this[this.tableErgebnisse.Ergebnisse_GFG_reserve1Column] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public float Ergebnisse_GFG_reserve2 {
        get {
          try {
            return ((float)(this[this.tableErgebnisse.Ergebnisse_GFG_reserve2Column]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GFG_reserve2 in Tabelle Ergebnisse ist DBNull" +
                ".", e);
          }
        }
        set {
          this[this.tableErgebnisse.Ergebnisse_GFG_reserve2Column] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public float Ergebnisse_GFG_reserve3 {
        get {
          try {
            return ((float)(this[this.tableErgebnisse.Ergebnisse_GFG_reserve3Column]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GFG_reserve3 in Tabelle Ergebnisse ist DBNull" +
                ".", e);
          }
        }
        set {
          this[this.tableErgebnisse.Ergebnisse_GFG_reserve3Column] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public float Ergebnisse_GFG_reserve4 {
        get {
          try {
            return ((float)(this[this.tableErgebnisse.Ergebnisse_GFG_reserve4Column]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GFG_reserve4 in Tabelle Ergebnisse ist DBNull" +
                ".", e);
          }
        }
        set {
          this[this.tableErgebnisse.Ergebnisse_GFG_reserve4Column] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public float Ergebnisse_GK_reserve1 {
        get {
          try {
            return ((float)(this[this.tableErgebnisse.Ergebnisse_GK_reserve1Column]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GK_reserve1 in Tabelle Ergebnisse ist DBNull" +
                ".", e);
          }
        }
        set {
          this[this.tableErgebnisse.Ergebnisse_GK_reserve1Column] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public float Ergebnisse_GK_reserve2 {
        get {
          try {
            return ((float)(this[this.tableErgebnisse.Ergebnisse_GK_reserve2Column]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GK_reserve2 in Tabelle Ergebnisse ist DBNull" +
                ".", e);
          }
        }
        set {
          this[this.tableErgebnisse.Ergebnisse_GK_reserve2Column] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public float Ergebnisse_GK_reserve3 {
        get {
          try {
            return ((float)(this[this.tableErgebnisse.Ergebnisse_GK_reserve3Column]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GK_reserve3 in Tabelle Ergebnisse ist DBNull" +
                ".", e);
          }
        }
        set {
          this[this.tableErgebnisse.Ergebnisse_GK_reserve3Column] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public float Ergebnisse_GK_reserve4 {
        get {
          try {
            return ((float)(this[this.tableErgebnisse.Ergebnisse_GK_reserve4Column]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GK_reserve4 in Tabelle Ergebnisse ist DBNull" +
                ".", e);
          }
        }
        set {
          this[this.tableErgebnisse.Ergebnisse_GK_reserve4Column] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public float Ergebnisse_GP_reserve1 {
        get {
          try {
            return ((float)(this[this.tableErgebnisse.Ergebnisse_GP_reserve1Column]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GP_reserve1 in Tabelle Ergebnisse ist DBNull" +
                ".", e);
          }
        }
        set {
          this[this.tableErgebnisse.Ergebnisse_GP_reserve1Column] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public float Ergebnisse_GP_reserve2 {
        get {
          try {
            return ((float)(this[this.tableErgebnisse.Ergebnisse_GP_reserve2Column]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GP_reserve2 in Tabelle Ergebnisse ist DBNull" +
                ".", e);
          }
        }
        set {
          this[this.tableErgebnisse.Ergebnisse_GP_reserve2Column] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public float Ergebnisse_GP_reserve3 {
        get {
          try {
            return ((float)(this[this.tableErgebnisse.Ergebnisse_GP_reserve3Column]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GP_reserve3 in Tabelle Ergebnisse ist DBNull" +
                ".", e);
          }
        }
        set {
          this[this.tableErgebnisse.Ergebnisse_GP_reserve3Column] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public float Ergebnisse_GP_reserve4 {
        get {
          try {
            return ((float)(this[this.tableErgebnisse.Ergebnisse_GP_reserve4Column]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_GP_reserve4 in Tabelle Ergebnisse ist DBNull" +
                ".", e);
          }
        }
        set {
          this[this.tableErgebnisse.Ergebnisse_GP_reserve4Column] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public long Ergebnisse_Pruefablauf_Index {
        get {
          try {
            return ((long)(this[this.tableErgebnisse.Ergebnisse_Pruefablauf_IndexColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_Pruefablauf_Index in Tabelle Ergebnisse ist DBNu" +
                "ll.", e);
          }
        }
        set {
          this[this.tableErgebnisse.Ergebnisse_Pruefablauf_IndexColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public string Ergebnisse_SN_Messgerae {
        get {
          try {
            return ((string)(this[this.tableErgebnisse.Ergebnisse_SN_MessgeraeColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_SN_Messgerae in Tabelle Ergebnisse ist DBNull." +
                "", e);
          }
        }
        set {
          this[this.tableErgebnisse.Ergebnisse_SN_MessgeraeColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int Ergebnisse_Pruefung {
        get {
          try {
            return ((int)(this[this.tableErgebnisse.Ergebnisse_PruefungColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_Pruefung in Tabelle Ergebnisse ist DBNull.", e);
          }
        }
        set {
          this[this.tableErgebnisse.Ergebnisse_PruefungColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public long Ergebnisse_Pruefablauf_getestet {
        get {
          try {
            return ((long)(this[this.tableErgebnisse.Ergebnisse_Pruefablauf_getestetColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_Pruefablauf_getestet in Tabelle Ergebnisse is" +
                "t DBNull.", e);
          }
        }
        set {
          this[this.tableErgebnisse.Ergebnisse_Pruefablauf_getestetColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public int Landeskenner {
        get {
          try {
            return ((int)(this[this.tableErgebnisse.LandeskennerColumn]));
          }
          catch (global::System.InvalidCastException e) {
            throw new global::System.Data.StrongTypingException("Der Wert für Spalte Landeskenner in Tabelle Ergebnisse ist DBNull.", e);
          }
        }
        set {
          this[this.tableErgebnisse.LandeskennerColumn] = value;
        }
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_PruefablaufNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_PruefablaufColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_PruefablaufNull() {
        this[this.tableErgebnisse.Ergebnisse_PruefablaufColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_AuftragsnummerNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_AuftragsnummerColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_AuftragsnummerNull() {
        this[this.tableErgebnisse.Ergebnisse_AuftragsnummerColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_MessgeraetNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_MessgeraetColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_MessgeraetNull() {
        this[this.tableErgebnisse.Ergebnisse_MessgeraetColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_PruefernameNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_PruefernameColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_PruefernameNull() {
        this[this.tableErgebnisse.Ergebnisse_PruefernameColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_PrueffirmaNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_PrueffirmaColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_PrueffirmaNull() {
        this[this.tableErgebnisse.Ergebnisse_PrueffirmaColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_ZusatzpruefungenNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_ZusatzpruefungenColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_ZusatzpruefungenNull() {
        this[this.tableErgebnisse.Ergebnisse_ZusatzpruefungenColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_OrtNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_OrtColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_OrtNull() {
        this[this.tableErgebnisse.Ergebnisse_OrtColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_BemerkungNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_BemerkungColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_BemerkungNull() {
        this[this.tableErgebnisse.Ergebnisse_BemerkungColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_RSL_mw_uslNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_RSL_mw_uslColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_RSL_mw_uslNull() {
        this[this.tableErgebnisse.Ergebnisse_RSL_mw_uslColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_RSL_mw_islNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_RSL_mw_islColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_RSL_mw_islNull() {
        this[this.tableErgebnisse.Ergebnisse_RSL_mw_islColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_RSL_mw_rslNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_RSL_mw_rslColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_RSL_mw_rslNull() {
        this[this.tableErgebnisse.Ergebnisse_RSL_mw_rslColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_RSL_gw_rslNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_RSL_gw_rslColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_RSL_gw_rslNull() {
        this[this.tableErgebnisse.Ergebnisse_RSL_gw_rslColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_RSL_leit_laengeNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_RSL_leit_laengeColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_RSL_leit_laengeNull() {
        this[this.tableErgebnisse.Ergebnisse_RSL_leit_laengeColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_RISO_mw_uisoNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_RISO_mw_uisoColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_RISO_mw_uisoNull() {
        this[this.tableErgebnisse.Ergebnisse_RISO_mw_uisoColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_RISO_mw_iisoNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_RISO_mw_iisoColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_RISO_mw_iisoNull() {
        this[this.tableErgebnisse.Ergebnisse_RISO_mw_iisoColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_RISO_mw_risoNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_RISO_mw_risoColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_RISO_mw_risoNull() {
        this[this.tableErgebnisse.Ergebnisse_RISO_mw_risoColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_RISO_gw_uisoNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_RISO_gw_uisoColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_RISO_gw_uisoNull() {
        this[this.tableErgebnisse.Ergebnisse_RISO_gw_uisoColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_RISO_gw_risoNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_RISO_gw_risoColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_RISO_gw_risoNull() {
        this[this.tableErgebnisse.Ergebnisse_RISO_gw_risoColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_IEA_mw_ueaNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_IEA_mw_ueaColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_IEA_mw_ueaNull() {
        this[this.tableErgebnisse.Ergebnisse_IEA_mw_ueaColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_IEA_mw_ieaNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_IEA_mw_ieaColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_IEA_mw_ieaNull() {
        this[this.tableErgebnisse.Ergebnisse_IEA_mw_ieaColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_IEA_gw_ieaNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_IEA_gw_ieaColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_IEA_gw_ieaNull() {
        this[this.tableErgebnisse.Ergebnisse_IEA_gw_ieaColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_IABL_mw_iablNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_IABL_mw_iablColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_IABL_mw_iablNull() {
        this[this.tableErgebnisse.Ergebnisse_IABL_mw_iablColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_IABL_mw_uversNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_IABL_mw_uversColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_IABL_mw_uversNull() {
        this[this.tableErgebnisse.Ergebnisse_IABL_mw_uversColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_IABL_gw_iablNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_IABL_gw_iablColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_IABL_gw_iablNull() {
        this[this.tableErgebnisse.Ergebnisse_IABL_gw_iablColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_IB_mw_ibNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_IB_mw_ibColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_IB_mw_ibNull() {
        this[this.tableErgebnisse.Ergebnisse_IB_mw_ibColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_IB_mw_uversNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_IB_mw_uversColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_IB_mw_uversNull() {
        this[this.tableErgebnisse.Ergebnisse_IB_mw_uversColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_IB_gw_ibNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_IB_gw_ibColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_IB_gw_ibNull() {
        this[this.tableErgebnisse.Ergebnisse_IB_gw_ibColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_FM_mw_ufunktNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_FM_mw_ufunktColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_FM_mw_ufunktNull() {
        this[this.tableErgebnisse.Ergebnisse_FM_mw_ufunktColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_FM_mw_ifunktNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_FM_mw_ifunktColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_FM_mw_ifunktNull() {
        this[this.tableErgebnisse.Ergebnisse_FM_mw_ifunktColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_FM_mw_ifehlerNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_FM_mw_ifehlerColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_FM_mw_ifehlerNull() {
        this[this.tableErgebnisse.Ergebnisse_FM_mw_ifehlerColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_FM_mw_pfunktNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_FM_mw_pfunktColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_FM_mw_pfunktNull() {
        this[this.tableErgebnisse.Ergebnisse_FM_mw_pfunktColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_FM_gw_ifehlerNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_FM_gw_ifehlerColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_FM_gw_ifehlerNull() {
        this[this.tableErgebnisse.Ergebnisse_FM_gw_ifehlerColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_KM_mw_ileitungNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_KM_mw_ileitungColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_KM_mw_ileitungNull() {
        this[this.tableErgebnisse.Ergebnisse_KM_mw_ileitungColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_KM_mw_rleitungNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_KM_mw_rleitungColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_KM_mw_rleitungNull() {
        this[this.tableErgebnisse.Ergebnisse_KM_mw_rleitungColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_KM_mw_uleitungNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_KM_mw_uleitungColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_KM_mw_uleitungNull() {
        this[this.tableErgebnisse.Ergebnisse_KM_mw_uleitungColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_KM_leit_laengeNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_KM_leit_laengeColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_KM_leit_laengeNull() {
        this[this.tableErgebnisse.Ergebnisse_KM_leit_laengeColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_KM_gw_rleitungNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_KM_gw_rleitungColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_KM_gw_rleitungNull() {
        this[this.tableErgebnisse.Ergebnisse_KM_gw_rleitungColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_GRSL_rslNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_GRSL_rslColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_GRSL_rslNull() {
        this[this.tableErgebnisse.Ergebnisse_GRSL_rslColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_GRSL_rsl_751Null() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_GRSL_rsl_751Column);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_GRSL_rsl_751Null() {
        this[this.tableErgebnisse.Ergebnisse_GRSL_rsl_751Column] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_GRSL_rslxNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_GRSL_rslxColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_GRSL_rslxNull() {
        this[this.tableErgebnisse.Ergebnisse_GRSL_rslxColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_GRSL_islNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_GRSL_islColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_GRSL_islNull() {
        this[this.tableErgebnisse.Ergebnisse_GRSL_islColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_GRSL_leit_laengeNull() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_GRSL_leit_laengeColumn);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_GRSL_leit_laengeNull() {
        this[this.tableErgebnisse.Ergebnisse_GRSL_leit_laengeColumn] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_GRISO_sk1Null() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_GRISO_sk1Column);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_GRISO_sk1Null() {
        this[this.tableErgebnisse.Ergebnisse_GRISO_sk1Column] = global::System.Convert.DBNull;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public bool IsErgebnisse_GRISO_sk2Null() {
        return this.IsNull(this.tableErgebnisse.Ergebnisse_GRISO_sk2Column);
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public void SetErgebnisse_GRISO_sk2Null() {
        this[this.tableErgebnisse.Ergebnisse_GRISO_sk2Column] = global::System.Convert.DBNull;
      }
    }
  }
}

#pragma warning restore 1591
