#pragma warning disable 1591

namespace Miteza {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MitezaDataSet : global::System.Data.DataSet {
        
        private KundenDataTable tableKunden;
        
        private GeraeteDataTable tableGeraete;
        
        private ErgebnisseDataTable tableErgebnisse;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MitezaDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public KundenDataTable Kunden {
            get {
                return this.tableKunden;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public GeraeteDataTable Geraete {
            get {
                return this.tableGeraete;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ErgebnisseDataTable Ergebnisse {
            get {
                return this.tableErgebnisse;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "MitezaDataSet";
            this.Prefix = "";
            this.EnforceConstraints = true;
            this.tableKunden = new KundenDataTable();
            base.Tables.Add(this.tableKunden);
            this.tableGeraete = new GeraeteDataTable();
            base.Tables.Add(this.tableGeraete);
            this.tableErgebnisse = new ErgebnisseDataTable();
            base.Tables.Add(this.tableErgebnisse);
        }
        
        public delegate void ErgebnisseRowChangeEventHandler(object sender, ErgebnisseRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ErgebnisseRowChangeEvent : global::System.EventArgs {
            
            private ErgebnisseRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ErgebnisseRowChangeEvent(ErgebnisseRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ErgebnisseRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void GrenzwerteRowChangeEventHandler(object sender, GrenzwerteRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class GrenzwerteRowChangeEvent : global::System.EventArgs {
            
            private GrenzwerteRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GrenzwerteRowChangeEvent(GrenzwerteRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GrenzwerteRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void PruefungRowChangeEventHandler(object sender, PruefungRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PruefungRowChangeEvent : global::System.EventArgs {
            
            private PruefungRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PruefungRowChangeEvent(PruefungRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PruefungRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class KundenDataTable : global::System.Data.TypedTableBase<KundenRow> {
            
            private global::System.Data.DataColumn columnKunden_Index;
            
            private global::System.Data.DataColumn columnKunden_Name;
            
            private global::System.Data.DataColumn columnKunden_Strasse;
            
            private global::System.Data.DataColumn columnKunden_PLZ;
            
            private global::System.Data.DataColumn columnKunden_Wohnort;
            
            private global::System.Data.DataColumn columnKunden_Rufnummer;
            
            private global::System.Data.DataColumn columnKunden_Bemerkung;
            
            private global::System.Data.DataColumn columnKunden_Fax;
            
            private global::System.Data.DataColumn columnKunden_Email;
            
            private global::System.Data.DataColumn columnKunden_Ansprechpartner;
            
            private global::System.Data.DataColumn columnAnsprechpartner_Abteilung;
            
            private global::System.Data.DataColumn columnAnsprechpartner_Rufnummer;
            
            private global::System.Data.DataColumn columnAnsprechpartner_Email;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public KundenDataTable() {
                this.TableName = "Kunden";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Kunden_IndexColumn {
                get {
                    return this.columnKunden_Index;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Kunden_NameColumn {
                get {
                    return this.columnKunden_Name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Kunden_StrasseColumn {
                get {
                    return this.columnKunden_Strasse;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Kunden_PLZColumn {
                get {
                    return this.columnKunden_PLZ;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Kunden_WohnortColumn {
                get {
                    return this.columnKunden_Wohnort;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Kunden_RufnummerColumn {
                get {
                    return this.columnKunden_Rufnummer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Kunden_BemerkungColumn {
                get {
                    return this.columnKunden_Bemerkung;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Kunden_FaxColumn {
                get {
                    return this.columnKunden_Fax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Kunden_EmailColumn {
                get {
                    return this.columnKunden_Email;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Kunden_AnsprechpartnerColumn {
                get {
                    return this.columnKunden_Ansprechpartner;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ansprechpartner_AbteilungColumn {
                get {
                    return this.columnAnsprechpartner_Abteilung;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ansprechpartner_RufnummerColumn {
                get {
                    return this.columnAnsprechpartner_Rufnummer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ansprechpartner_EmailColumn {
                get {
                    return this.columnAnsprechpartner_Email;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new KundenRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(KundenRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnKunden_Index = new global::System.Data.DataColumn("Kunden_Index", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKunden_Index);
                this.columnKunden_Name = new global::System.Data.DataColumn("Kunden_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKunden_Name);
                this.columnKunden_Strasse = new global::System.Data.DataColumn("Kunden_Strasse", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKunden_Strasse);
                this.columnKunden_PLZ = new global::System.Data.DataColumn("Kunden_PLZ", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKunden_PLZ);
                this.columnKunden_Wohnort = new global::System.Data.DataColumn("Kunden_Wohnort", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKunden_Wohnort);
                this.columnKunden_Rufnummer = new global::System.Data.DataColumn("Kunden_Rufnummer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKunden_Rufnummer);
                this.columnKunden_Bemerkung = new global::System.Data.DataColumn("Kunden_Bemerkung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKunden_Bemerkung);
                this.columnKunden_Fax = new global::System.Data.DataColumn("Kunden_Fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKunden_Fax);
                this.columnKunden_Email = new global::System.Data.DataColumn("Kunden_Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKunden_Email);
                this.columnKunden_Ansprechpartner = new global::System.Data.DataColumn("Kunden_Ansprechpartner", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKunden_Ansprechpartner);
                this.columnAnsprechpartner_Abteilung = new global::System.Data.DataColumn("Ansprechpartner_Abteilung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnsprechpartner_Abteilung);
                this.columnAnsprechpartner_Rufnummer = new global::System.Data.DataColumn("Ansprechpartner_Rufnummer", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnsprechpartner_Rufnummer);
                this.columnAnsprechpartner_Email = new global::System.Data.DataColumn("Ansprechpartner_Email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnsprechpartner_Email);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnKunden_Index}, true));
                this.columnKunden_Index.AutoIncrement = true;
                this.columnKunden_Index.AutoIncrementSeed = -1;
                this.columnKunden_Index.AutoIncrementStep = -1;
                this.columnKunden_Index.AllowDBNull = false;
                this.columnKunden_Index.ReadOnly = true;
                this.columnKunden_Index.Unique = true;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class GeraeteDataTable : global::System.Data.TypedTableBase<GeraeteRow> {
            
            private global::System.Data.DataColumn columnGeraete_Index;
            
            private global::System.Data.DataColumn columnGeraete_ID;
            
            private global::System.Data.DataColumn columnGeraete_Kunden_Index;
            
            private global::System.Data.DataColumn columnGeraete_Bezeichnung;
            
            private global::System.Data.DataColumn columnGeraete_Bemerkung;
            
            private global::System.Data.DataColumn columnGeraete_Abteilung;
            
            private global::System.Data.DataColumn columnGeraete_Pruefablauf;
            
            private global::System.Data.DataColumn columnGeraete_Pruefoptionen;
            
            private global::System.Data.DataColumn columnGeraete_Pruefdatum;
            
            private global::System.Data.DataColumn columnGeraete_Pruefablauf_Name;
            
            private global::System.Data.DataColumn columnGeraete_Datum_Naechste_Pruefung;
            
            private global::System.Data.DataColumn columnGeraete_Pruefintervall;
            
            private global::System.Data.DataColumn columnGeraete_Nennleistung;
            
            private global::System.Data.DataColumn columnGeraete_SN;
            
            private global::System.Data.DataColumn columnGeraete_Hersteller;
            
            private global::System.Data.DataColumn columnGeraete_Pruefablauf_Index;
            
            private global::System.Data.DataColumn columnGeraete_Leitungslaenge;
            
            private global::System.Data.DataColumn columnGeraete_Anz_Leiter;
            
            private global::System.Data.DataColumn columnGeraete_Leitungsquerschnitt;
            
            private global::System.Data.DataColumn columnGeraete_U_Ausgang;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GeraeteDataTable() {
                this.TableName = "Geraete";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_IndexColumn {
                get {
                    return this.columnGeraete_Index;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_IDColumn {
                get {
                    return this.columnGeraete_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_Kunden_IndexColumn {
                get {
                    return this.columnGeraete_Kunden_Index;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_BezeichnungColumn {
                get {
                    return this.columnGeraete_Bezeichnung;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_BemerkungColumn {
                get {
                    return this.columnGeraete_Bemerkung;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_AbteilungColumn {
                get {
                    return this.columnGeraete_Abteilung;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_PruefablaufColumn {
                get {
                    return this.columnGeraete_Pruefablauf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_PruefoptionenColumn {
                get {
                    return this.columnGeraete_Pruefoptionen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_PruefdatumColumn {
                get {
                    return this.columnGeraete_Pruefdatum;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_Pruefablauf_NameColumn {
                get {
                    return this.columnGeraete_Pruefablauf_Name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_Datum_Naechste_PruefungColumn {
                get {
                    return this.columnGeraete_Datum_Naechste_Pruefung;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_PruefintervallColumn {
                get {
                    return this.columnGeraete_Pruefintervall;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_NennleistungColumn {
                get {
                    return this.columnGeraete_Nennleistung;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_SNColumn {
                get {
                    return this.columnGeraete_SN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_HerstellerColumn {
                get {
                    return this.columnGeraete_Hersteller;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_Pruefablauf_IndexColumn {
                get {
                    return this.columnGeraete_Pruefablauf_Index;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_LeitungslaengeColumn {
                get {
                    return this.columnGeraete_Leitungslaenge;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_Anz_LeiterColumn {
                get {
                    return this.columnGeraete_Anz_Leiter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_LeitungsquerschnittColumn {
                get {
                    return this.columnGeraete_Leitungsquerschnitt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Geraete_U_AusgangColumn {
                get {
                    return this.columnGeraete_U_Ausgang;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GeraeteRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GeraeteRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGeraete_Index = new global::System.Data.DataColumn("Geraete_Index", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_Index);
                this.columnGeraete_ID = new global::System.Data.DataColumn("Geraete_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_ID);
                this.columnGeraete_Kunden_Index = new global::System.Data.DataColumn("Geraete_Kunden_Index", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_Kunden_Index);
                this.columnGeraete_Bezeichnung = new global::System.Data.DataColumn("Geraete_Bezeichnung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_Bezeichnung);
                this.columnGeraete_Bemerkung = new global::System.Data.DataColumn("Geraete_Bemerkung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_Bemerkung);
                this.columnGeraete_Abteilung = new global::System.Data.DataColumn("Geraete_Abteilung", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_Abteilung);
                this.columnGeraete_Pruefablauf = new global::System.Data.DataColumn("Geraete_Pruefablauf", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_Pruefablauf);
                this.columnGeraete_Pruefoptionen = new global::System.Data.DataColumn("Geraete_Pruefoptionen", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_Pruefoptionen);
                this.columnGeraete_Pruefdatum = new global::System.Data.DataColumn("Geraete_Pruefdatum", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_Pruefdatum);
                this.columnGeraete_Pruefablauf_Name = new global::System.Data.DataColumn("Geraete_Pruefablauf_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_Pruefablauf_Name);
                this.columnGeraete_Datum_Naechste_Pruefung = new global::System.Data.DataColumn("Geraete_Datum_Naechste_Pruefung", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_Datum_Naechste_Pruefung);
                this.columnGeraete_Pruefintervall = new global::System.Data.DataColumn("Geraete_Pruefintervall", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_Pruefintervall);
                this.columnGeraete_Nennleistung = new global::System.Data.DataColumn("Geraete_Nennleistung", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_Nennleistung);
                this.columnGeraete_SN = new global::System.Data.DataColumn("Geraete_SN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_SN);
                this.columnGeraete_Hersteller = new global::System.Data.DataColumn("Geraete_Hersteller", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_Hersteller);
                this.columnGeraete_Pruefablauf_Index = new global::System.Data.DataColumn("Geraete_Pruefablauf_Index", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_Pruefablauf_Index);
                this.columnGeraete_Leitungslaenge = new global::System.Data.DataColumn("Geraete_Leitungslaenge", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_Leitungslaenge);
                this.columnGeraete_Anz_Leiter = new global::System.Data.DataColumn("Geraete_Anz_Leiter", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_Anz_Leiter);
                this.columnGeraete_Leitungsquerschnitt = new global::System.Data.DataColumn("Geraete_Leitungsquerschnitt", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_Leitungsquerschnitt);
                this.columnGeraete_U_Ausgang = new global::System.Data.DataColumn("Geraete_U_Ausgang", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGeraete_U_Ausgang);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnGeraete_Index}, true));
                this.columnGeraete_Index.AutoIncrement = true;
                this.columnGeraete_Index.AutoIncrementSeed = -1;
                this.columnGeraete_Index.AutoIncrementStep = -1;
                this.columnGeraete_Index.AllowDBNull = false;
                this.columnGeraete_Index.ReadOnly = true;
                this.columnGeraete_Index.Unique = true;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class SystemdatenDataTable : global::System.Data.TypedTableBase<SystemdatenRow> {
            
            private global::System.Data.DataColumn columnDatenbankversion;
            
            private global::System.Data.DataColumn columnMindestVersion_PC;
            
            private global::System.Data.DataColumn columnMindestVersion_Pruefgeraet;
            
            private global::System.Data.DataColumn columnAktuelleVersion_PC;
            
            private global::System.Data.DataColumn columnReserver1;
            
            private global::System.Data.DataColumn columnReserve2;
            
            private global::System.Data.DataColumn columnReserve3;
            
            private global::System.Data.DataColumn columnReserver4;
            
            private global::System.Data.DataColumn columnReserver5;
            
            private global::System.Data.DataColumn columnAktuelleVersion_Pruefgeraet;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SystemdatenDataTable() {
                this.TableName = "Systemdaten";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DatenbankversionColumn {
                get {
                    return this.columnDatenbankversion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MindestVersion_PCColumn {
                get {
                    return this.columnMindestVersion_PC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MindestVersion_PruefgeraetColumn {
                get {
                    return this.columnMindestVersion_Pruefgeraet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AktuelleVersion_PCColumn {
                get {
                    return this.columnAktuelleVersion_PC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Reserver1Column {
                get {
                    return this.columnReserver1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Reserve2Column {
                get {
                    return this.columnReserve2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Reserve3Column {
                get {
                    return this.columnReserve3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Reserver4Column {
                get {
                    return this.columnReserver4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Reserver5Column {
                get {
                    return this.columnReserver5;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AktuelleVersion_PruefgeraetColumn {
                get {
                    return this.columnAktuelleVersion_Pruefgeraet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SystemdatenRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(SystemdatenRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDatenbankversion = new global::System.Data.DataColumn("Datenbankversion", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDatenbankversion);
                this.columnMindestVersion_PC = new global::System.Data.DataColumn("MindestVersion_PC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMindestVersion_PC);
                this.columnMindestVersion_Pruefgeraet = new global::System.Data.DataColumn("MindestVersion_Pruefgeraet", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMindestVersion_Pruefgeraet);
                this.columnAktuelleVersion_PC = new global::System.Data.DataColumn("AktuelleVersion_PC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAktuelleVersion_PC);
                this.columnReserver1 = new global::System.Data.DataColumn("Reserver1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReserver1);
                this.columnReserve2 = new global::System.Data.DataColumn("Reserve2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReserve2);
                this.columnReserve3 = new global::System.Data.DataColumn("Reserve3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReserve3);
                this.columnReserver4 = new global::System.Data.DataColumn("Reserver4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReserver4);
                this.columnReserver5 = new global::System.Data.DataColumn("Reserver5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReserver5);
                this.columnAktuelleVersion_Pruefgeraet = new global::System.Data.DataColumn("AktuelleVersion_Pruefgeraet", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAktuelleVersion_Pruefgeraet);
            }
        }
    }
}

#pragma warning restore 1591
