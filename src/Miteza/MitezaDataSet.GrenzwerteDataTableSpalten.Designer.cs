namespace Miteza {
    public partial class MitezaDataSet : global::System.Data.DataSet {
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class GrenzwerteDataTable : global::System.Data.TypedTableBase<GrenzwerteRow> {
            
            private global::System.Data.DataColumn columnGrenzwerte_Index;
            
            private global::System.Data.DataColumn columnPruefung_Index;
            
            private global::System.Data.DataColumn columnRSL_gw_rsl;
            
            private global::System.Data.DataColumn columnRSL_gw_rsl_751;
            
            private global::System.Data.DataColumn columnRSL_gw_rslx;
            
            private global::System.Data.DataColumn columnRSL_gw_isl;
            
            private global::System.Data.DataColumn columnRSL_gw_leit_laenge;
            
            private global::System.Data.DataColumn columnRISO_gw_sk1;
            
            private global::System.Data.DataColumn columnRISO_gw_sk2;
            
            private global::System.Data.DataColumn columnRISO_gw_sk3;
            
            private global::System.Data.DataColumn columnRISO_gw_sk1_751;
            
            private global::System.Data.DataColumn columnRISO_gw_sk2_751;
            
            private global::System.Data.DataColumn columnRISO_gw_751_cf;
            
            private global::System.Data.DataColumn columnRISO_gw_uiso;
            
            private global::System.Data.DataColumn columnIEA_gw_sk1;
            
            private global::System.Data.DataColumn columnIEA_gw_sk2;
            
            private global::System.Data.DataColumn columnIEA_gw_sk1_751;
            
            private global::System.Data.DataColumn columnIEA_gw_sk2_751;
            
            private global::System.Data.DataColumn columnIABL_gw_sk1;
            
            private global::System.Data.DataColumn columnIABL_gw_sk2;
            
            private global::System.Data.DataColumn columnIABL_gw_sk1_751;
            
            private global::System.Data.DataColumn columnIABL_gw_sk2_751;
            
            private global::System.Data.DataColumn columnIBER_gw_sk1;
            
            private global::System.Data.DataColumn columnIBER_gw_sk2;
            
            private global::System.Data.DataColumn columnIBER_gw_ib;
            
            private global::System.Data.DataColumn columnFUNKT_gw_sk1;
            
            private global::System.Data.DataColumn columnFUNKT_gw_sk2;
            
            private global::System.Data.DataColumn columnFUNKT_gw_sk1_751;
            
            private global::System.Data.DataColumn columnFUNKT_gw_sk2_751;
            
            private global::System.Data.DataColumn columnPELV_gw_upe;
            
            private global::System.Data.DataColumn columnKABEL_gw_rleitung;
            
            private global::System.Data.DataColumn columnKABEL_gw_leit_laenge;
            
            private global::System.Data.DataColumn columnKABEL_gw_leit_quersch;
            
            private global::System.Data.DataColumn columnIEA_gw_bf;
            
            private global::System.Data.DataColumn columnIEA_gw_cf;
            
            private global::System.Data.DataColumn columnRSL_gw_fest;
            
            private global::System.Data.DataColumn columnRSL_gw_diff;
            
            private global::System.Data.DataColumn columnIEA_gw_751_anm_1;
            
            private global::System.Data.DataColumn columnIEA_gw_751_anm_2;
            
            private global::System.Data.DataColumn columnIEA_gw_751_roent_m_sl;
            
            private global::System.Data.DataColumn columnIEA_gw_751_roent_o_sl;
            
            private global::System.Data.DataColumn columnIEA_gw_pabl_defi;
            
            private global::System.Data.DataColumn columnIABL_gw_anm_1_3;
            
            private global::System.Data.DataColumn columnIABL_gw_anm_2;
            
            private global::System.Data.DataColumn columnIABL_gw_bf_ac;
            
            private global::System.Data.DataColumn columnIABL_gw_cf_ac;
            
            private global::System.Data.DataColumn columnIABL_gw_bf_dc;
            
            private global::System.Data.DataColumn columnIABL_gw_cf_dc;
            
            private global::System.Data.DataColumn columnKABEL_gw_anz_leiter;
            
            private global::System.Data.DataColumn columnRSL_gw_leit_quersch;
            
            private global::System.Data.DataColumn columnRISO_gw_uiso_sek_pe;
            
            private global::System.Data.DataColumn columnRISO_gw_uiso_prim_sek;
            
            private global::System.Data.DataColumn columnRSL_gw_reserve1;
            
            private global::System.Data.DataColumn columnRSL_gw_reserve2;
            
            private global::System.Data.DataColumn columnRSL_gw_reserve3;
            
            private global::System.Data.DataColumn columnRSL_gw_reserve4;
            
            private global::System.Data.DataColumn columnRISO_gw_reserve1;
            
            private global::System.Data.DataColumn columnRISO_gw_reserve2;
            
            private global::System.Data.DataColumn columnRISO_gw_reserve3;
            
            private global::System.Data.DataColumn columnRISO_gw_reserve4;
            
            private global::System.Data.DataColumn columnIEA_gw_reserve1;
            
            private global::System.Data.DataColumn columnIEA_gw_reserve2;
            
            private global::System.Data.DataColumn columnIEA_gw_reserve3;
            
            private global::System.Data.DataColumn columnIEA_gw_reserve4;
            
            private global::System.Data.DataColumn columnIABL_gw_reserve1;
            
            private global::System.Data.DataColumn columnIABL_gw_reserve2;
            
            private global::System.Data.DataColumn columnIABL_gw_reserve3;
            
            private global::System.Data.DataColumn columnIABL_gw_reserve4;
            
            private global::System.Data.DataColumn columnIBER_gw_reserve1;
            
            private global::System.Data.DataColumn columnIBER_gw_reserve2;
            
            private global::System.Data.DataColumn columnIBER_gw_reserve3;
            
            private global::System.Data.DataColumn columnIBER_gw_reserve4;
            
            private global::System.Data.DataColumn columnFUNKT_gw_reserve1;
            
            private global::System.Data.DataColumn columnFUNKT_gw_reserve2;
            
            private global::System.Data.DataColumn columnFUNKT_gw_reserve3;
            
            private global::System.Data.DataColumn columnFUNKT_gw_reserve4;
            
            private global::System.Data.DataColumn columnKABEL_gw_reserve1;
            
            private global::System.Data.DataColumn columnKABEL_gw_reserve2;
            
            private global::System.Data.DataColumn columnKABEL_gw_reserve3;
            
            private global::System.Data.DataColumn columnKABEL_gw_reserve4;
            
            private global::System.Data.DataColumn columnPELV_gw_reserve1;
            
            private global::System.Data.DataColumn columnPELV_gw_reserve2;
            
            private global::System.Data.DataColumn columnPELV_gw_reserve3;
            
            private global::System.Data.DataColumn columnPELV_gw_reserve4;
            
            private global::System.Data.DataColumn columnRISO_gw_sk1_heitz;

            private GrenzwerteRowChangeEventHandler grenzwerteRowChangingHandler;

            private GrenzwerteRowChangeEventHandler grenzwerteRowChangedHandler;

            private GrenzwerteRowChangeEventHandler grenzwerteRowDeletingHandler;

            private GrenzwerteRowChangeEventHandler grenzwerteRowDeletedHandler;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GrenzwerteDataTable() {
                this.TableName = "Grenzwerte";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
                        
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal GrenzwerteDataTable(global::System.Data.DataTable table) {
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
            public global::System.Data.DataColumn Grenzwerte_IndexColumn {
                get {
                    return this.columnGrenzwerte_Index;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Pruefung_IndexColumn {
                get {
                    return this.columnPruefung_Index;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RSL_gw_rslColumn {
                get {
                    return this.columnRSL_gw_rsl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RSL_gw_rsl_751Column {
                get {
                    return this.columnRSL_gw_rsl_751;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RSL_gw_rslxColumn {
                get {
                    return this.columnRSL_gw_rslx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RSL_gw_islColumn {
                get {
                    return this.columnRSL_gw_isl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RSL_gw_leit_laengeColumn {
                get {
                    return this.columnRSL_gw_leit_laenge;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RISO_gw_sk1Column {
                get {
                    return this.columnRISO_gw_sk1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RISO_gw_sk2Column {
                get {
                    return this.columnRISO_gw_sk2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RISO_gw_sk3Column {
                get {
                    return this.columnRISO_gw_sk3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RISO_gw_sk1_751Column {
                get {
                    return this.columnRISO_gw_sk1_751;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RISO_gw_sk2_751Column {
                get {
                    return this.columnRISO_gw_sk2_751;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RISO_gw_751_cfColumn {
                get {
                    return this.columnRISO_gw_751_cf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RISO_gw_uisoColumn {
                get {
                    return this.columnRISO_gw_uiso;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IEA_gw_sk1Column {
                get {
                    return this.columnIEA_gw_sk1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IEA_gw_sk2Column {
                get {
                    return this.columnIEA_gw_sk2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IEA_gw_sk1_751Column {
                get {
                    return this.columnIEA_gw_sk1_751;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IEA_gw_sk2_751Column {
                get {
                    return this.columnIEA_gw_sk2_751;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IABL_gw_sk1Column {
                get {
                    return this.columnIABL_gw_sk1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IABL_gw_sk2Column {
                get {
                    return this.columnIABL_gw_sk2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IABL_gw_sk1_751Column {
                get {
                    return this.columnIABL_gw_sk1_751;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IABL_gw_sk2_751Column {
                get {
                    return this.columnIABL_gw_sk2_751;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IBER_gw_sk1Column {
                get {
                    return this.columnIBER_gw_sk1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IBER_gw_sk2Column {
                get {
                    return this.columnIBER_gw_sk2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IBER_gw_ibColumn {
                get {
                    return this.columnIBER_gw_ib;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FUNKT_gw_sk1Column {
                get {
                    return this.columnFUNKT_gw_sk1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FUNKT_gw_sk2Column {
                get {
                    return this.columnFUNKT_gw_sk2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FUNKT_gw_sk1_751Column {
                get {
                    return this.columnFUNKT_gw_sk1_751;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FUNKT_gw_sk2_751Column {
                get {
                    return this.columnFUNKT_gw_sk2_751;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PELV_gw_upeColumn {
                get {
                    return this.columnPELV_gw_upe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KABEL_gw_rleitungColumn {
                get {
                    return this.columnKABEL_gw_rleitung;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KABEL_gw_leit_laengeColumn {
                get {
                    return this.columnKABEL_gw_leit_laenge;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KABEL_gw_leit_querschColumn {
                get {
                    return this.columnKABEL_gw_leit_quersch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IEA_gw_bfColumn {
                get {
                    return this.columnIEA_gw_bf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IEA_gw_cfColumn {
                get {
                    return this.columnIEA_gw_cf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RSL_gw_festColumn {
                get {
                    return this.columnRSL_gw_fest;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RSL_gw_diffColumn {
                get {
                    return this.columnRSL_gw_diff;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IEA_gw_751_anm_1Column {
                get {
                    return this.columnIEA_gw_751_anm_1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IEA_gw_751_anm_2Column {
                get {
                    return this.columnIEA_gw_751_anm_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IEA_gw_751_roent_m_slColumn {
                get {
                    return this.columnIEA_gw_751_roent_m_sl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IEA_gw_751_roent_o_slColumn {
                get {
                    return this.columnIEA_gw_751_roent_o_sl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IEA_gw_pabl_defiColumn {
                get {
                    return this.columnIEA_gw_pabl_defi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IABL_gw_anm_1_3Column {
                get {
                    return this.columnIABL_gw_anm_1_3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IABL_gw_anm_2Column {
                get {
                    return this.columnIABL_gw_anm_2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IABL_gw_bf_acColumn {
                get {
                    return this.columnIABL_gw_bf_ac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IABL_gw_cf_acColumn {
                get {
                    return this.columnIABL_gw_cf_ac;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IABL_gw_bf_dcColumn {
                get {
                    return this.columnIABL_gw_bf_dc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IABL_gw_cf_dcColumn {
                get {
                    return this.columnIABL_gw_cf_dc;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KABEL_gw_anz_leiterColumn {
                get {
                    return this.columnKABEL_gw_anz_leiter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RSL_gw_leit_querschColumn {
                get {
                    return this.columnRSL_gw_leit_quersch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RISO_gw_uiso_sek_peColumn {
                get {
                    return this.columnRISO_gw_uiso_sek_pe;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RISO_gw_uiso_prim_sekColumn {
                get {
                    return this.columnRISO_gw_uiso_prim_sek;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RSL_gw_reserve1Column {
                get {
                    return this.columnRSL_gw_reserve1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RSL_gw_reserve2Column {
                get {
                    return this.columnRSL_gw_reserve2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RSL_gw_reserve3Column {
                get {
                    return this.columnRSL_gw_reserve3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RSL_gw_reserve4Column {
                get {
                    return this.columnRSL_gw_reserve4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RISO_gw_reserve1Column {
                get {
                    return this.columnRISO_gw_reserve1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RISO_gw_reserve2Column {
                get {
                    return this.columnRISO_gw_reserve2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RISO_gw_reserve3Column {
                get {
                    return this.columnRISO_gw_reserve3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RISO_gw_reserve4Column {
                get {
                    return this.columnRISO_gw_reserve4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IEA_gw_reserve1Column {
                get {
                    return this.columnIEA_gw_reserve1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IEA_gw_reserve2Column {
                get {
                    return this.columnIEA_gw_reserve2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IEA_gw_reserve3Column {
                get {
                    return this.columnIEA_gw_reserve3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IEA_gw_reserve4Column {
                get {
                    return this.columnIEA_gw_reserve4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IABL_gw_reserve1Column {
                get {
                    return this.columnIABL_gw_reserve1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IABL_gw_reserve2Column {
                get {
                    return this.columnIABL_gw_reserve2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IABL_gw_reserve3Column {
                get {
                    return this.columnIABL_gw_reserve3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IABL_gw_reserve4Column {
                get {
                    return this.columnIABL_gw_reserve4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IBER_gw_reserve1Column {
                get {
                    return this.columnIBER_gw_reserve1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IBER_gw_reserve2Column {
                get {
                    return this.columnIBER_gw_reserve2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IBER_gw_reserve3Column {
                get {
                    return this.columnIBER_gw_reserve3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IBER_gw_reserve4Column {
                get {
                    return this.columnIBER_gw_reserve4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FUNKT_gw_reserve1Column {
                get {
                    return this.columnFUNKT_gw_reserve1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FUNKT_gw_reserve2Column {
                get {
                    return this.columnFUNKT_gw_reserve2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FUNKT_gw_reserve3Column {
                get {
                    return this.columnFUNKT_gw_reserve3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FUNKT_gw_reserve4Column {
                get {
                    return this.columnFUNKT_gw_reserve4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KABEL_gw_reserve1Column {
                get {
                    return this.columnKABEL_gw_reserve1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KABEL_gw_reserve2Column {
                get {
                    return this.columnKABEL_gw_reserve2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KABEL_gw_reserve3Column {
                get {
                    return this.columnKABEL_gw_reserve3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn KABEL_gw_reserve4Column {
                get {
                    return this.columnKABEL_gw_reserve4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PELV_gw_reserve1Column {
                get {
                    return this.columnPELV_gw_reserve1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PELV_gw_reserve2Column {
                get {
                    return this.columnPELV_gw_reserve2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PELV_gw_reserve3Column {
                get {
                    return this.columnPELV_gw_reserve3;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PELV_gw_reserve4Column {
                get {
                    return this.columnPELV_gw_reserve4;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RISO_gw_sk1_heitzColumn {
                get {
                    return this.columnRISO_gw_sk1_heitz;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GrenzwerteRow this[int index] {
                get {
                    return ((GrenzwerteRow)(this.Rows[index]));
                }
            }
        }
    }
}
