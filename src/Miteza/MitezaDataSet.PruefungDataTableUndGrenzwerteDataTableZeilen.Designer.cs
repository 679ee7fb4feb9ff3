#pragma warning disable 1591

namespace Miteza {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MitezaDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PruefungDataTable : global::System.Data.TypedTableBase<PruefungRow> {
            
            private global::System.Data.DataColumn columnPruefung_ID;
            
            private global::System.Data.DataColumn columnPruefung_Name;
            
            private global::System.Data.DataColumn columnPruefung_Ablauf;
            
            private global::System.Data.DataColumn columnUngueltig;
            
            private global::System.Data.DataColumn columnPruefung_Nr;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PruefungDataTable() {
                this.TableName = "Pruefung";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PruefungDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pruefung_IDColumn {
                get {
                    return this.columnPruefung_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pruefung_NameColumn {
                get {
                    return this.columnPruefung_Name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pruefung_AblaufColumn {
                get {
                    return this.columnPruefung_Ablauf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UngueltigColumn {
                get {
                    return this.columnUngueltig;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pruefung_NrColumn {
                get {
                    return this.columnPruefung_Nr;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PruefungRow this[int index] {
                get {
                    return ((PruefungRow)(this.Rows[index]));
                }
            }
            
            public event PruefungRowChangeEventHandler PruefungRowChanging;
            
            public event PruefungRowChangeEventHandler PruefungRowChanged;
            
            public event PruefungRowChangeEventHandler PruefungRowDeleting;
            
            public event PruefungRowChangeEventHandler PruefungRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPruefungRow(PruefungRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PruefungRow AddPruefungRow(long Pruefung_ID, string Pruefung_Name, long Pruefung_Ablauf, bool Ungueltig, int Pruefung_Nr) {
                PruefungRow rowPruefungRow = ((PruefungRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Pruefung_ID,
                        Pruefung_Name,
                        Pruefung_Ablauf,
                        Ungueltig,
                        Pruefung_Nr};
                rowPruefungRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowPruefungRow);
                return rowPruefungRow;
            }
        }

        public partial class GrenzwerteDataTable : global::System.Data.TypedTableBase<GrenzwerteRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnGrenzwerte_Index = new global::System.Data.DataColumn("Grenzwerte_Index", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrenzwerte_Index);
                this.columnPruefung_Index = new global::System.Data.DataColumn("Pruefung_Index", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPruefung_Index);
                this.columnRSL_gw_rsl = new global::System.Data.DataColumn("RSL_gw_rsl", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRSL_gw_rsl);
                this.columnRSL_gw_rsl_751 = new global::System.Data.DataColumn("RSL_gw_rsl_751", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRSL_gw_rsl_751);
                this.columnRSL_gw_rslx = new global::System.Data.DataColumn("RSL_gw_rslx", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRSL_gw_rslx);
                this.columnRSL_gw_isl = new global::System.Data.DataColumn("RSL_gw_isl", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRSL_gw_isl);
                this.columnRSL_gw_leit_laenge = new global::System.Data.DataColumn("RSL_gw_leit_laenge", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRSL_gw_leit_laenge);
                this.columnRISO_gw_sk1 = new global::System.Data.DataColumn("RISO_gw_sk1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRISO_gw_sk1);
                this.columnRISO_gw_sk2 = new global::System.Data.DataColumn("RISO_gw_sk2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRISO_gw_sk2);
                this.columnRISO_gw_sk3 = new global::System.Data.DataColumn("RISO_gw_sk3", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRISO_gw_sk3);
                this.columnRISO_gw_sk1_751 = new global::System.Data.DataColumn("RISO_gw_sk1_751", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRISO_gw_sk1_751);
                this.columnRISO_gw_sk2_751 = new global::System.Data.DataColumn("RISO_gw_sk2_751", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRISO_gw_sk2_751);
                this.columnRISO_gw_751_cf = new global::System.Data.DataColumn("RISO_gw_751_cf", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRISO_gw_751_cf);
                this.columnRISO_gw_uiso = new global::System.Data.DataColumn("RISO_gw_uiso", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRISO_gw_uiso);
                this.columnIEA_gw_sk1 = new global::System.Data.DataColumn("IEA_gw_sk1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIEA_gw_sk1);
                this.columnIEA_gw_sk2 = new global::System.Data.DataColumn("IEA_gw_sk2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIEA_gw_sk2);
                this.columnIEA_gw_sk1_751 = new global::System.Data.DataColumn("IEA_gw_sk1_751", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIEA_gw_sk1_751);
                this.columnIEA_gw_sk2_751 = new global::System.Data.DataColumn("IEA_gw_sk2_751", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIEA_gw_sk2_751);
                this.columnIABL_gw_sk1 = new global::System.Data.DataColumn("IABL_gw_sk1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIABL_gw_sk1);
                this.columnIABL_gw_sk2 = new global::System.Data.DataColumn("IABL_gw_sk2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIABL_gw_sk2);
                this.columnIABL_gw_sk1_751 = new global::System.Data.DataColumn("IABL_gw_sk1_751", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIABL_gw_sk1_751);
                this.columnIABL_gw_sk2_751 = new global::System.Data.DataColumn("IABL_gw_sk2_751", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIABL_gw_sk2_751);
                this.columnIBER_gw_sk1 = new global::System.Data.DataColumn("IBER_gw_sk1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIBER_gw_sk1);
                this.columnIBER_gw_sk2 = new global::System.Data.DataColumn("IBER_gw_sk2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIBER_gw_sk2);
                this.columnIBER_gw_ib = new global::System.Data.DataColumn("IBER_gw_ib", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIBER_gw_ib);
                this.columnFUNKT_gw_sk1 = new global::System.Data.DataColumn("FUNKT_gw_sk1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFUNKT_gw_sk1);
                this.columnFUNKT_gw_sk2 = new global::System.Data.DataColumn("FUNKT_gw_sk2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFUNKT_gw_sk2);
                this.columnFUNKT_gw_sk1_751 = new global::System.Data.DataColumn("FUNKT_gw_sk1_751", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFUNKT_gw_sk1_751);
                this.columnFUNKT_gw_sk2_751 = new global::System.Data.DataColumn("FUNKT_gw_sk2_751", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFUNKT_gw_sk2_751);
                this.columnPELV_gw_upe = new global::System.Data.DataColumn("PELV_gw_upe", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPELV_gw_upe);
                this.columnKABEL_gw_rleitung = new global::System.Data.DataColumn("KABEL_gw_rleitung", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKABEL_gw_rleitung);
                this.columnKABEL_gw_leit_laenge = new global::System.Data.DataColumn("KABEL_gw_leit_laenge", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKABEL_gw_leit_laenge);
                this.columnKABEL_gw_leit_quersch = new global::System.Data.DataColumn("KABEL_gw_leit_quersch", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKABEL_gw_leit_quersch);
                this.columnIEA_gw_bf = new global::System.Data.DataColumn("IEA_gw_bf", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIEA_gw_bf);
                this.columnIEA_gw_cf = new global::System.Data.DataColumn("IEA_gw_cf", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIEA_gw_cf);
                this.columnRSL_gw_fest = new global::System.Data.DataColumn("RSL_gw_fest", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRSL_gw_fest);
                this.columnRSL_gw_diff = new global::System.Data.DataColumn("RSL_gw_diff", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRSL_gw_diff);
                this.columnIEA_gw_751_anm_1 = new global::System.Data.DataColumn("IEA_gw_751_anm_1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIEA_gw_751_anm_1);
                this.columnIEA_gw_751_anm_2 = new global::System.Data.DataColumn("IEA_gw_751_anm_2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIEA_gw_751_anm_2);
                this.columnIEA_gw_751_roent_m_sl = new global::System.Data.DataColumn("IEA_gw_751_roent_m_sl", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIEA_gw_751_roent_m_sl);
                this.columnIEA_gw_751_roent_o_sl = new global::System.Data.DataColumn("IEA_gw_751_roent_o_sl", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIEA_gw_751_roent_o_sl);
                this.columnIEA_gw_pabl_defi = new global::System.Data.DataColumn("IEA_gw_pabl_defi", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIEA_gw_pabl_defi);
                this.columnIABL_gw_anm_1_3 = new global::System.Data.DataColumn("IABL_gw_anm_1_3", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIABL_gw_anm_1_3);
                this.columnIABL_gw_anm_2 = new global::System.Data.DataColumn("IABL_gw_anm_2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIABL_gw_anm_2);
                this.columnIABL_gw_bf_ac = new global::System.Data.DataColumn("IABL_gw_bf_ac", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIABL_gw_bf_ac);
                this.columnIABL_gw_cf_ac = new global::System.Data.DataColumn("IABL_gw_cf_ac", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIABL_gw_cf_ac);
                this.columnIABL_gw_bf_dc = new global::System.Data.DataColumn("IABL_gw_bf_dc", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIABL_gw_bf_dc);
                this.columnIABL_gw_cf_dc = new global::System.Data.DataColumn("IABL_gw_cf_dc", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIABL_gw_cf_dc);
                this.columnKABEL_gw_anz_leiter = new global::System.Data.DataColumn("KABEL_gw_anz_leiter", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKABEL_gw_anz_leiter);
                this.columnRSL_gw_leit_quersch = new global::System.Data.DataColumn("RSL_gw_leit_quersch", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRSL_gw_leit_quersch);
                this.columnRISO_gw_uiso_sek_pe = new global::System.Data.DataColumn("RISO_gw_uiso_sek_pe", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRISO_gw_uiso_sek_pe);
                this.columnRISO_gw_uiso_prim_sek = new global::System.Data.DataColumn("RISO_gw_uiso_prim_sek", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRISO_gw_uiso_prim_sek);
                this.columnRSL_gw_reserve1 = new global::System.Data.DataColumn("RSL_gw_reserve1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRSL_gw_reserve1);
                this.columnRSL_gw_reserve2 = new global::System.Data.DataColumn("RSL_gw_reserve2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRSL_gw_reserve2);
                this.columnRSL_gw_reserve3 = new global::System.Data.DataColumn("RSL_gw_reserve3", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRSL_gw_reserve3);
                this.columnRSL_gw_reserve4 = new global::System.Data.DataColumn("RSL_gw_reserve4", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRSL_gw_reserve4);
                this.columnRISO_gw_reserve1 = new global::System.Data.DataColumn("RISO_gw_reserve1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRISO_gw_reserve1);
                this.columnRISO_gw_reserve2 = new global::System.Data.DataColumn("RISO_gw_reserve2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRISO_gw_reserve2);
                this.columnRISO_gw_reserve3 = new global::System.Data.DataColumn("RISO_gw_reserve3", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRISO_gw_reserve3);
                this.columnRISO_gw_reserve4 = new global::System.Data.DataColumn("RISO_gw_reserve4", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRISO_gw_reserve4);
                this.columnIEA_gw_reserve1 = new global::System.Data.DataColumn("IEA_gw_reserve1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIEA_gw_reserve1);
                this.columnIEA_gw_reserve2 = new global::System.Data.DataColumn("IEA_gw_reserve2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIEA_gw_reserve2);
                this.columnIEA_gw_reserve3 = new global::System.Data.DataColumn("IEA_gw_reserve3", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIEA_gw_reserve3);
                this.columnIEA_gw_reserve4 = new global::System.Data.DataColumn("IEA_gw_reserve4", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIEA_gw_reserve4);
                this.columnIABL_gw_reserve1 = new global::System.Data.DataColumn("IABL_gw_reserve1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIABL_gw_reserve1);
                this.columnIABL_gw_reserve2 = new global::System.Data.DataColumn("IABL_gw_reserve2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIABL_gw_reserve2);
                this.columnIABL_gw_reserve3 = new global::System.Data.DataColumn("IABL_gw_reserve3", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIABL_gw_reserve3);
                this.columnIABL_gw_reserve4 = new global::System.Data.DataColumn("IABL_gw_reserve4", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIABL_gw_reserve4);
                this.columnIBER_gw_reserve1 = new global::System.Data.DataColumn("IBER_gw_reserve1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIBER_gw_reserve1);
                this.columnIBER_gw_reserve2 = new global::System.Data.DataColumn("IBER_gw_reserve2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIBER_gw_reserve2);
                this.columnIBER_gw_reserve3 = new global::System.Data.DataColumn("IBER_gw_reserve3", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIBER_gw_reserve3);
                this.columnIBER_gw_reserve4 = new global::System.Data.DataColumn("IBER_gw_reserve4", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIBER_gw_reserve4);
                this.columnFUNKT_gw_reserve1 = new global::System.Data.DataColumn("FUNKT_gw_reserve1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFUNKT_gw_reserve1);
                this.columnFUNKT_gw_reserve2 = new global::System.Data.DataColumn("FUNKT_gw_reserve2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFUNKT_gw_reserve2);
                this.columnFUNKT_gw_reserve3 = new global::System.Data.DataColumn("FUNKT_gw_reserve3", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFUNKT_gw_reserve3);
                this.columnFUNKT_gw_reserve4 = new global::System.Data.DataColumn("FUNKT_gw_reserve4", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFUNKT_gw_reserve4);
                this.columnKABEL_gw_reserve1 = new global::System.Data.DataColumn("KABEL_gw_reserve1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKABEL_gw_reserve1);
                this.columnKABEL_gw_reserve2 = new global::System.Data.DataColumn("KABEL_gw_reserve2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKABEL_gw_reserve2);
                this.columnKABEL_gw_reserve3 = new global::System.Data.DataColumn("KABEL_gw_reserve3", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKABEL_gw_reserve3);
                this.columnKABEL_gw_reserve4 = new global::System.Data.DataColumn("KABEL_gw_reserve4", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKABEL_gw_reserve4);
                this.columnPELV_gw_reserve1 = new global::System.Data.DataColumn("PELV_gw_reserve1", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPELV_gw_reserve1);
                this.columnPELV_gw_reserve2 = new global::System.Data.DataColumn("PELV_gw_reserve2", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPELV_gw_reserve2);
                this.columnPELV_gw_reserve3 = new global::System.Data.DataColumn("PELV_gw_reserve3", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPELV_gw_reserve3);
                this.columnPELV_gw_reserve4 = new global::System.Data.DataColumn("PELV_gw_reserve4", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPELV_gw_reserve4);
                this.columnRISO_gw_sk1_heitz = new global::System.Data.DataColumn("RISO_gw_sk1_heitz", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRISO_gw_sk1_heitz);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnGrenzwerte_Index}, true));
                this.columnGrenzwerte_Index.AutoIncrement = true;
                this.columnGrenzwerte_Index.AutoIncrementSeed = -1;
                this.columnGrenzwerte_Index.AutoIncrementStep = -1;
                this.columnGrenzwerte_Index.AllowDBNull = false;
                this.columnGrenzwerte_Index.Unique = true;
                this.columnPruefung_Index.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GrenzwerteRow NewGrenzwerteRow() {
                return ((GrenzwerteRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new GrenzwerteRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(GrenzwerteRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.grenzwerteRowChangedHandler != null)) {
                    this.grenzwerteRowChangedHandler(this, new GrenzwerteRowChangeEvent(((GrenzwerteRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.grenzwerteRowChangingHandler != null)) {
                    this.grenzwerteRowChangingHandler(this, new GrenzwerteRowChangeEvent(((GrenzwerteRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.grenzwerteRowDeletedHandler != null)) {
                    this.grenzwerteRowDeletedHandler(this, new GrenzwerteRowChangeEvent(((GrenzwerteRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.grenzwerteRowDeletingHandler != null)) {
                    this.grenzwerteRowDeletingHandler(this, new GrenzwerteRowChangeEvent(((GrenzwerteRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveGrenzwerteRow(GrenzwerteRow row) {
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
                attribute2.FixedValue = "GrenzwerteDataTable";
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
    }
}

#pragma warning restore 1591
