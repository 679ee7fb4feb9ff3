namespace Miteza {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MitezaDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GeraeteRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Geraete_Index {
                get {
                    return ((long)(this[this.tableGeraete.Geraete_IndexColumn]));
                }
                set {
                    this[this.tableGeraete.Geraete_IndexColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Geraete_ID {
                get {
                    try {
                        return ((string)(this[this.tableGeraete.Geraete_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_ID in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Geraete_Kunden_Index {
                get {
                    try {
                        return ((long)(this[this.tableGeraete.Geraete_Kunden_IndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_Kunden_Index in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_Kunden_IndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Geraete_Bezeichnung {
                get {
                    try {
                        return ((string)(this[this.tableGeraete.Geraete_BezeichnungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_Bezeichnung in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_BezeichnungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Geraete_Bemerkung {
                get {
                    try {
                        return ((string)(this[this.tableGeraete.Geraete_BemerkungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_Bemerkung in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_BemerkungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Geraete_Abteilung {
                get {
                    try {
                        return ((string)(this[this.tableGeraete.Geraete_AbteilungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_Abteilung in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_AbteilungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Geraete_Pruefablauf {
                get {
                    try {
                        return ((long)(this[this.tableGeraete.Geraete_PruefablaufColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_Pruefablauf in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_PruefablaufColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Geraete_Pruefoptionen {
                get {
                    try {
                        return ((int)(this[this.tableGeraete.Geraete_PruefoptionenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_Pruefoptionen in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_PruefoptionenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Geraete_Pruefdatum {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGeraete.Geraete_PruefdatumColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_Pruefdatum in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_PruefdatumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Geraete_Pruefablauf_Name {
                get {
                    try {
                        return ((string)(this[this.tableGeraete.Geraete_Pruefablauf_NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_Pruefablauf_Name in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_Pruefablauf_NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Geraete_Datum_Naechste_Pruefung {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableGeraete.Geraete_Datum_Naechste_PruefungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_Datum_Naechste_Pruefung in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_Datum_Naechste_PruefungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Geraete_Pruefintervall {
                get {
                    try {
                        return ((int)(this[this.tableGeraete.Geraete_PruefintervallColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_Pruefintervall in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_PruefintervallColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Geraete_Nennleistung {
                get {
                    try {
                        return ((float)(this[this.tableGeraete.Geraete_NennleistungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_Nennleistung in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_NennleistungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Geraete_SN {
                get {
                    try {
                        return ((string)(this[this.tableGeraete.Geraete_SNColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_SN in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_SNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Geraete_Hersteller {
                get {
                    try {
                        return ((string)(this[this.tableGeraete.Geraete_HerstellerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_Hersteller in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_HerstellerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Geraete_Pruefablauf_Index {
                get {
                    try {
                        return ((long)(this[this.tableGeraete.Geraete_Pruefablauf_IndexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_Pruefablauf_Index in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_Pruefablauf_IndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Geraete_Leitungslaenge {
                get {
                    try {
                        return ((float)(this[this.tableGeraete.Geraete_LeitungslaengeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_Leitungslaenge in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_LeitungslaengeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Geraete_Anz_Leiter {
                get {
                    try {
                        return ((float)(this[this.tableGeraete.Geraete_Anz_LeiterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_Anz_Leiter in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_Anz_LeiterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Geraete_Leitungsquerschnitt {
                get {
                    try {
                        return ((float)(this[this.tableGeraete.Geraete_LeitungsquerschnittColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_Leitungsquerschnitt in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_LeitungsquerschnittColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Geraete_U_Ausgang {
                get {
                    try {
                        return ((float)(this[this.tableGeraete.Geraete_U_AusgangColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Geraete_U_Ausgang in Tabelle Geraete ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableGeraete.Geraete_U_AusgangColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_IDNull() {
                return this.IsNull(this.tableGeraete.Geraete_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_IDNull() {
                this[this.tableGeraete.Geraete_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_Kunden_IndexNull() {
                return this.IsNull(this.tableGeraete.Geraete_Kunden_IndexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_Kunden_IndexNull() {
                this[this.tableGeraete.Geraete_Kunden_IndexColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_BezeichnungNull() {
                return this.IsNull(this.tableGeraete.Geraete_BezeichnungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_BezeichnungNull() {
                this[this.tableGeraete.Geraete_BezeichnungColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_BemerkungNull() {
                return this.IsNull(this.tableGeraete.Geraete_BemerkungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_BemerkungNull() {
                this[this.tableGeraete.Geraete_BemerkungColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_AbteilungNull() {
                return this.IsNull(this.tableGeraete.Geraete_AbteilungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_AbteilungNull() {
                this[this.tableGeraete.Geraete_AbteilungColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_PruefablaufNull() {
                return this.IsNull(this.tableGeraete.Geraete_PruefablaufColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_PruefablaufNull() {
                this[this.tableGeraete.Geraete_PruefablaufColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_PruefoptionenNull() {
                return this.IsNull(this.tableGeraete.Geraete_PruefoptionenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_PruefoptionenNull() {
                this[this.tableGeraete.Geraete_PruefoptionenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_PruefdatumNull() {
                return this.IsNull(this.tableGeraete.Geraete_PruefdatumColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_PruefdatumNull() {
                this[this.tableGeraete.Geraete_PruefdatumColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_Pruefablauf_NameNull() {
                return this.IsNull(this.tableGeraete.Geraete_Pruefablauf_NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_Pruefablauf_NameNull() {
                this[this.tableGeraete.Geraete_Pruefablauf_NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_Datum_Naechste_PruefungNull() {
                return this.IsNull(this.tableGeraete.Geraete_Datum_Naechste_PruefungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_Datum_Naechste_PruefungNull() {
                this[this.tableGeraete.Geraete_Datum_Naechste_PruefungColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_PruefintervallNull() {
                return this.IsNull(this.tableGeraete.Geraete_PruefintervallColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_PruefintervallNull() {
                this[this.tableGeraete.Geraete_PruefintervallColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_NennleistungNull() {
                return this.IsNull(this.tableGeraete.Geraete_NennleistungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_NennleistungNull() {
                this[this.tableGeraete.Geraete_NennleistungColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_SNNull() {
                return this.IsNull(this.tableGeraete.Geraete_SNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_SNNull() {
                this[this.tableGeraete.Geraete_SNColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_HerstellerNull() {
                return this.IsNull(this.tableGeraete.Geraete_HerstellerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_HerstellerNull() {
                this[this.tableGeraete.Geraete_HerstellerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_Pruefablauf_IndexNull() {
                return this.IsNull(this.tableGeraete.Geraete_Pruefablauf_IndexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_Pruefablauf_IndexNull() {
                this[this.tableGeraete.Geraete_Pruefablauf_IndexColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_LeitungslaengeNull() {
                return this.IsNull(this.tableGeraete.Geraete_LeitungslaengeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_LeitungslaengeNull() {
                this[this.tableGeraete.Geraete_LeitungslaengeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_Anz_LeiterNull() {
                return this.IsNull(this.tableGeraete.Geraete_Anz_LeiterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_Anz_LeiterNull() {
                this[this.tableGeraete.Geraete_Anz_LeiterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_LeitungsquerschnittNull() {
                return this.IsNull(this.tableGeraete.Geraete_LeitungsquerschnittColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_LeitungsquerschnittNull() {
                this[this.tableGeraete.Geraete_LeitungsquerschnittColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGeraete_U_AusgangNull() {
                return this.IsNull(this.tableGeraete.Geraete_U_AusgangColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGeraete_U_AusgangNull() {
                this[this.tableGeraete.Geraete_U_AusgangColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ErgebnisseRow : global::System.Data.DataRow {
            private ErgebnisseDataTable tableErgebnisse;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ErgebnisseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableErgebnisse = ((ErgebnisseDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Ergebnisse_Index {
                get {
                    return ((long)(this[this.tableErgebnisse.Ergebnisse_IndexColumn]));
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_IndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Ergebnisse_Geraete_Index {
                get {
                    return ((long)(this[this.tableErgebnisse.Ergebnisse_Geraete_IndexColumn]));
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_Geraete_IndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Ergebnisse_Datum {
                get {
                    return ((global::System.DateTime)(this[this.tableErgebnisse.Ergebnisse_DatumColumn]));
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_DatumColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Ergebnisse_Pruefablauf {
                get {
                    try {
                        return ((long)(this[this.tableErgebnisse.Ergebnisse_PruefablaufColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_Pruefablauf in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_PruefablaufColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ergebnisse_Auftragsnummer {
                get {
                    try {
                        return ((string)(this[this.tableErgebnisse.Ergebnisse_AuftragsnummerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_Auftragsnummer in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_AuftragsnummerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ergebnisse_Messgeraet {
                get {
                    try {
                        return ((string)(this[this.tableErgebnisse.Ergebnisse_MessgeraetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_Messgeraet in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_MessgeraetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ergebnisse_Pruefername {
                get {
                    try {
                        return ((string)(this[this.tableErgebnisse.Ergebnisse_PruefernameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_Pruefername in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_PruefernameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ergebnisse_Prueffirma {
                get {
                    try {
                        return ((string)(this[this.tableErgebnisse.Ergebnisse_PrueffirmaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_Prueffirma in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_PrueffirmaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Ergebnisse_Zusatzpruefungen {
                get {
                    try {
                        return ((int)(this[this.tableErgebnisse.Ergebnisse_ZusatzpruefungenColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_Zusatzpruefungen in Tabelle Ergebnisse ist DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_ZusatzpruefungenColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ergebnisse_Ort {
                get {
                    try {
                        return ((string)(this[this.tableErgebnisse.Ergebnisse_OrtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_Ort in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_OrtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ergebnisse_Bemerkung {
                get {
                    try {
                        return ((string)(this[this.tableErgebnisse.Ergebnisse_BemerkungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_Bemerkung in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_BemerkungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_RSL_mw_usl {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_RSL_mw_uslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_RSL_mw_usl in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_RSL_mw_uslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_RSL_mw_isl {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_RSL_mw_islColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_RSL_mw_isl in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_RSL_mw_islColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_RSL_mw_rsl {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_RSL_mw_rslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_RSL_mw_rsl in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_RSL_mw_rslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_RSL_gw_rsl {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_RSL_gw_rslColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_RSL_gw_rsl in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_RSL_gw_rslColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_RSL_leit_laenge {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_RSL_leit_laengeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_RSL_leit_laenge in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_RSL_leit_laengeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_RISO_mw_uiso {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_RISO_mw_uisoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_RISO_mw_uiso in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_RISO_mw_uisoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_RISO_mw_iiso {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_RISO_mw_iisoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_RISO_mw_iiso in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_RISO_mw_iisoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_RISO_mw_riso {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_RISO_mw_risoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_RISO_mw_riso in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_RISO_mw_risoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_RISO_gw_uiso {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_RISO_gw_uisoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_RISO_gw_uiso in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_RISO_gw_uisoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float Ergebnisse_RISO_gw_riso {
                get {
                    try {
                        return ((float)(this[this.tableErgebnisse.Ergebnisse_RISO_gw_risoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ergebnisse_RISO_gw_riso in Tabelle Ergebnisse ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableErgebnisse.Ergebnisse_RISO_gw_risoColumn] = value;
                }
            }
        }
    }
}
