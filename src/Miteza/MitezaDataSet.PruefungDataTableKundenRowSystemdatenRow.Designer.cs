namespace Miteza {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MitezaDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class PruefungDataTable : global::System.Data.TypedTableBase<PruefungRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PruefungRow FindByPruefung_ID(long Pruefung_ID) {
                return ((PruefungRow)(this.Rows.Find(new object[] {
                            Pruefung_ID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PruefungDataTable cln = ((PruefungDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PruefungDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPruefung_ID = base.Columns["Pruefung_ID"];
                this.columnPruefung_Name = base.Columns["Pruefung_Name"];
                this.columnPruefung_Ablauf = base.Columns["Pruefung_Ablauf"];
                this.columnUngueltig = base.Columns["Ungueltig"];
                this.columnPruefung_Nr = base.Columns["Pruefung_Nr"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPruefung_ID = new global::System.Data.DataColumn("Pruefung_ID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPruefung_ID);
                this.columnPruefung_Name = new global::System.Data.DataColumn("Pruefung_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPruefung_Name);
                this.columnPruefung_Ablauf = new global::System.Data.DataColumn("Pruefung_Ablauf", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPruefung_Ablauf);
                this.columnUngueltig = new global::System.Data.DataColumn("Ungueltig", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUngueltig);
                this.columnPruefung_Nr = new global::System.Data.DataColumn("Pruefung_Nr", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPruefung_Nr);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPruefung_Name}, false));
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint2", new global::System.Data.DataColumn[] {
                                this.columnPruefung_ID}, true));
                this.columnPruefung_ID.AutoIncrement = true;
                this.columnPruefung_ID.AutoIncrementSeed = -1;
                this.columnPruefung_ID.AutoIncrementStep = -1;
                this.columnPruefung_ID.AllowDBNull = false;
                this.columnPruefung_ID.Unique = true;
                this.columnPruefung_Name.AllowDBNull = false;
                this.columnPruefung_Name.Unique = true;
                this.columnPruefung_Name.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PruefungRow NewPruefungRow() {
                return ((PruefungRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PruefungRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PruefungRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PruefungRowChanged != null)) {
                    this.PruefungRowChanged(this, new PruefungRowChangeEvent(((PruefungRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PruefungRowChanging != null)) {
                    this.PruefungRowChanging(this, new PruefungRowChangeEvent(((PruefungRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PruefungRowDeleted != null)) {
                    this.PruefungRowDeleted(this, new PruefungRowChangeEvent(((PruefungRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PruefungRowDeleting != null)) {
                    this.PruefungRowDeleting(this, new PruefungRowChangeEvent(((PruefungRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePruefungRow(PruefungRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                MitezaDataSet ds = new MitezaDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "PruefungDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class KundenRow : global::System.Data.DataRow {
            
            private KundenDataTable tableKunden;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal KundenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableKunden = ((KundenDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Kunden_Index {
                get {
                    return ((long)(this[this.tableKunden.Kunden_IndexColumn]));
                }
                set {
                    this[this.tableKunden.Kunden_IndexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kunden_Name {
                get {
                    try {
                        return ((string)(this[this.tableKunden.Kunden_NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Kunden_Name in Tabelle Kunden ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableKunden.Kunden_NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kunden_Strasse {
                get {
                    try {
                        return ((string)(this[this.tableKunden.Kunden_StrasseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Kunden_Strasse in Tabelle Kunden ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableKunden.Kunden_StrasseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kunden_PLZ {
                get {
                    try {
                        return ((string)(this[this.tableKunden.Kunden_PLZColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Kunden_PLZ in Tabelle Kunden ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableKunden.Kunden_PLZColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kunden_Wohnort {
                get {
                    try {
                        return ((string)(this[this.tableKunden.Kunden_WohnortColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Kunden_Wohnort in Tabelle Kunden ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableKunden.Kunden_WohnortColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kunden_Rufnummer {
                get {
                    try {
                        return ((string)(this[this.tableKunden.Kunden_RufnummerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Kunden_Rufnummer in Tabelle Kunden ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableKunden.Kunden_RufnummerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kunden_Bemerkung {
                get {
                    try {
                        return ((string)(this[this.tableKunden.Kunden_BemerkungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Kunden_Bemerkung in Tabelle Kunden ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableKunden.Kunden_BemerkungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kunden_Fax {
                get {
                    try {
                        return ((string)(this[this.tableKunden.Kunden_FaxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Kunden_Fax in Tabelle Kunden ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableKunden.Kunden_FaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kunden_Email {
                get {
                    try {
                        return ((string)(this[this.tableKunden.Kunden_EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Kunden_Email in Tabelle Kunden ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableKunden.Kunden_EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Kunden_Ansprechpartner {
                get {
                    try {
                        return ((string)(this[this.tableKunden.Kunden_AnsprechpartnerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Kunden_Ansprechpartner in Tabelle Kunden ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableKunden.Kunden_AnsprechpartnerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ansprechpartner_Abteilung {
                get {
                    try {
                        return ((string)(this[this.tableKunden.Ansprechpartner_AbteilungColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ansprechpartner_Abteilung in Tabelle Kunden ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableKunden.Ansprechpartner_AbteilungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ansprechpartner_Rufnummer {
                get {
                    try {
                        return ((string)(this[this.tableKunden.Ansprechpartner_RufnummerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ansprechpartner_Rufnummer in Tabelle Kunden ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableKunden.Ansprechpartner_RufnummerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Ansprechpartner_Email {
                get {
                    try {
                        return ((string)(this[this.tableKunden.Ansprechpartner_EmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Ansprechpartner_Email in Tabelle Kunden ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableKunden.Ansprechpartner_EmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKunden_NameNull() {
                return this.IsNull(this.tableKunden.Kunden_NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKunden_NameNull() {
                this[this.tableKunden.Kunden_NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKunden_StrasseNull() {
                return this.IsNull(this.tableKunden.Kunden_StrasseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKunden_StrasseNull() {
                this[this.tableKunden.Kunden_StrasseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKunden_PLZNull() {
                return this.IsNull(this.tableKunden.Kunden_PLZColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKunden_PLZNull() {
                this[this.tableKunden.Kunden_PLZColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKunden_WohnortNull() {
                return this.IsNull(this.tableKunden.Kunden_WohnortColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKunden_WohnortNull() {
                this[this.tableKunden.Kunden_WohnortColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKunden_RufnummerNull() {
                return this.IsNull(this.tableKunden.Kunden_RufnummerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKunden_RufnummerNull() {
                this[this.tableKunden.Kunden_RufnummerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKunden_BemerkungNull() {
                return this.IsNull(this.tableKunden.Kunden_BemerkungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKunden_BemerkungNull() {
                this[this.tableKunden.Kunden_BemerkungColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKunden_FaxNull() {
                return this.IsNull(this.tableKunden.Kunden_FaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKunden_FaxNull() {
                this[this.tableKunden.Kunden_FaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKunden_EmailNull() {
                return this.IsNull(this.tableKunden.Kunden_EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKunden_EmailNull() {
                this[this.tableKunden.Kunden_EmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKunden_AnsprechpartnerNull() {
                return this.IsNull(this.tableKunden.Kunden_AnsprechpartnerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetKunden_AnsprechpartnerNull() {
                this[this.tableKunden.Kunden_AnsprechpartnerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnsprechpartner_AbteilungNull() {
                return this.IsNull(this.tableKunden.Ansprechpartner_AbteilungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnsprechpartner_AbteilungNull() {
                this[this.tableKunden.Ansprechpartner_AbteilungColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnsprechpartner_RufnummerNull() {
                return this.IsNull(this.tableKunden.Ansprechpartner_RufnummerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnsprechpartner_RufnummerNull() {
                this[this.tableKunden.Ansprechpartner_RufnummerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnsprechpartner_EmailNull() {
                return this.IsNull(this.tableKunden.Ansprechpartner_EmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnsprechpartner_EmailNull() {
                this[this.tableKunden.Ansprechpartner_EmailColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public class SystemdatenRow : global::System.Data.DataRow {
            
            private SystemdatenDataTable tableSystemdaten;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SystemdatenRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableSystemdaten = ((SystemdatenDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Datenbankversion {
                get {
                    try {
                        return ((int)(this[this.tableSystemdaten.DatenbankversionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Datenbankversion in Tabelle Systemdaten ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSystemdaten.DatenbankversionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MindestVersion_PC {
                get {
                    try {
                        return ((int)(this[this.tableSystemdaten.MindestVersion_PCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte MindestVersion_PC in Tabelle Systemdaten ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSystemdaten.MindestVersion_PCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MindestVersion_Pruefgeraet {
                get {
                    try {
                        return ((int)(this[this.tableSystemdaten.MindestVersion_PruefgeraetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte MindestVersion_Pruefgeraet in Tabelle Systemdaten ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSystemdaten.MindestVersion_PruefgeraetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AktuelleVersion_PC {
                get {
                    try {
                        return ((int)(this[this.tableSystemdaten.AktuelleVersion_PCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte AktuelleVersion_PC in Tabelle Systemdaten ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSystemdaten.AktuelleVersion_PCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reserver1 {
                get {
                    try {
                        return ((string)(this[this.tableSystemdaten.Reserver1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Reserver1 in Tabelle Systemdaten ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSystemdaten.Reserver1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reserve2 {
                get {
                    try {
                        return ((string)(this[this.tableSystemdaten.Reserve2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Reserve2 in Tabelle Systemdaten ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSystemdaten.Reserve2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reserve3 {
                get {
                    try {
                        return ((string)(this[this.tableSystemdaten.Reserve3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Reserve3 in Tabelle Systemdaten ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSystemdaten.Reserve3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reserver4 {
                get {
                    try {
                        return ((string)(this[this.tableSystemdaten.Reserver4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Reserver4 in Tabelle Systemdaten ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSystemdaten.Reserver4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Reserver5 {
                get {
                    try {
                        return ((string)(this[this.tableSystemdaten.Reserver5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte Reserver5 in Tabelle Systemdaten ist DBNull.", e);
                    }
                }
                set {
                    this[this.tableSystemdaten.Reserver5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AktuelleVersion_Pruefgeraet {
                get {
                    try {
                        return ((int)(this[this.tableSystemdaten.AktuelleVersion_PruefgeraetColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Der Wert für Spalte AktuelleVersion_Pruefgeraet in Tabelle Systemdaten ist DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableSystemdaten.AktuelleVersion_PruefgeraetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDatenbankversionNull() {
                return this.IsNull(this.tableSystemdaten.DatenbankversionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDatenbankversionNull() {
                this[this.tableSystemdaten.DatenbankversionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMindestVersion_PCNull() {
                return this.IsNull(this.tableSystemdaten.MindestVersion_PCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMindestVersion_PCNull() {
                this[this.tableSystemdaten.MindestVersion_PCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMindestVersion_PruefgeraetNull() {
                return this.IsNull(this.tableSystemdaten.MindestVersion_PruefgeraetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMindestVersion_PruefgeraetNull() {
                this[this.tableSystemdaten.MindestVersion_PruefgeraetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAktuelleVersion_PCNull() {
                return this.IsNull(this.tableSystemdaten.AktuelleVersion_PCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAktuelleVersion_PCNull() {
                this[this.tableSystemdaten.AktuelleVersion_PCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReserver1Null() {
                return this.IsNull(this.tableSystemdaten.Reserver1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReserver1Null() {
                this[this.tableSystemdaten.Reserver1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReserve2Null() {
                return this.IsNull(this.tableSystemdaten.Reserve2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReserve2Null() {
                this[this.tableSystemdaten.Reserve2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReserve3Null() {
                return this.IsNull(this.tableSystemdaten.Reserve3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReserve3Null() {
                this[this.tableSystemdaten.Reserve3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReserver4Null() {
                return this.IsNull(this.tableSystemdaten.Reserver4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReserver4Null() {
                this[this.tableSystemdaten.Reserver4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReserver5Null() {
                return this.IsNull(this.tableSystemdaten.Reserver5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReserver5Null() {
                this[this.tableSystemdaten.Reserver5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAktuelleVersion_PruefgeraetNull() {
                return this.IsNull(this.tableSystemdaten.AktuelleVersion_PruefgeraetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAktuelleVersion_PruefgeraetNull() {
                this[this.tableSystemdaten.AktuelleVersion_PruefgeraetColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class GeraeteRow : global::System.Data.DataRow {
            
            private GeraeteDataTable tableGeraete;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GeraeteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableGeraete = ((GeraeteDataTable)(this.Table));
            }
        }
    }
}
