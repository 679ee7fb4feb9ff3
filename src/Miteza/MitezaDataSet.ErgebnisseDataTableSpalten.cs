/*
 * Declares where every column of the typed Ergebnisse table in MitezaDataSet is stored and how it
 * is read; the rows of this table are ErgebnisseRow. Each private DataColumn field pairs with a
 * read-only property further down that returns the same column object. Callers can use that object
 * to index rows, test for DBNull or change column settings. The public constructor names the
 * table, then runs InitClass between BeginInit and EndInit. The internal constructor copies only
 * table-level settings from an existing DataTable and assigns no column field. Warning 1591 about
 * missing XML documentation is off for the whole file and restored after the namespace closes.
 */
#pragma warning disable 1591

namespace Miteza {
    
    
    /// <summary>
    ///Repräsentiert ein stark typisiertes DataSet.
    ///</summary>
    public partial class MitezaDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Repräsentiert die stark typisierte DataTable.
        ///</summary>
        public partial class ErgebnisseDataTable : global::System.Data.TypedTableBase<ErgebnisseRow> {
            
            /// <summary>
            /// Every field from here to columnLandeskenner holds one DataColumn reference. As a
            /// reference-type field it is null until assigned, and its accessor returns exactly
            /// what it holds. Each getter names its field directly, so a field and its accessor
            /// must be renamed together or the build breaks.
            /// </summary>
            private global::System.Data.DataColumn columnErgebnisse_Index;
            
            private global::System.Data.DataColumn columnErgebnisse_Geraete_Index;
            
            private global::System.Data.DataColumn columnErgebnisse_Datum;
            
            /// <summary>
            /// Ergebnisse_Pruefablauf, Ergebnisse_Pruefablauf_Name, Ergebnisse_Pruefablauf_Ok,
            /// Ergebnisse_Pruefablauf_Index and Ergebnisse_Pruefablauf_getestet are five
            /// independent columns. Nothing declared here ties their values together, so code that
            /// writes one of them decides for itself whether the others need updating.
            /// </summary>
            private global::System.Data.DataColumn columnErgebnisse_Pruefablauf;
            
            private global::System.Data.DataColumn columnErgebnisse_Auftragsnummer;
            
            private global::System.Data.DataColumn columnErgebnisse_Messgeraet;
            
            private global::System.Data.DataColumn columnErgebnisse_Pruefername;
            
            private global::System.Data.DataColumn columnErgebnisse_Prueffirma;
            
            private global::System.Data.DataColumn columnErgebnisse_Zusatzpruefungen;
            
            private global::System.Data.DataColumn columnErgebnisse_Ort;
            
            private global::System.Data.DataColumn columnErgebnisse_Bemerkung;
            
            /// <summary>
            /// From here on, names combine a group prefix (RSL, RISO, IEA, IABL, IB, FM, KM, then
            /// the G-prefixed groups and Pelv) with parts such as mw, gw, peak or reserve. The
            /// grouping exists only in the names: no field links a mw column to the gw column of
            /// its group, so comparing the two is left to whoever reads the row.
            /// </summary>
            private global::System.Data.DataColumn columnErgebnisse_RSL_mw_usl;
            
            private global::System.Data.DataColumn columnErgebnisse_RSL_mw_isl;
            
            private global::System.Data.DataColumn columnErgebnisse_RSL_mw_rsl;
            
            private global::System.Data.DataColumn columnErgebnisse_RSL_gw_rsl;
            
            /// <summary>
            /// RSL_leit_laenge has namesakes in the KM, GRSL and GK groups (KM_leit_laenge,
            /// GRSL_leit_laenge, GK_leit_laenge). Each is its own column, so a value written under
            /// one group never appears under another.
            /// </summary>
            private global::System.Data.DataColumn columnErgebnisse_RSL_leit_laenge;
            
            private global::System.Data.DataColumn columnErgebnisse_RISO_mw_uiso;
            
            private global::System.Data.DataColumn columnErgebnisse_RISO_mw_iiso;
            
            private global::System.Data.DataColumn columnErgebnisse_RISO_mw_riso;
            
            private global::System.Data.DataColumn columnErgebnisse_RISO_gw_uiso;
            
            private global::System.Data.DataColumn columnErgebnisse_RISO_gw_riso;
            
            private global::System.Data.DataColumn columnErgebnisse_IEA_mw_uea;
            
            private global::System.Data.DataColumn columnErgebnisse_IEA_mw_iea;
            
            private global::System.Data.DataColumn columnErgebnisse_IEA_gw_iea;
            
            private global::System.Data.DataColumn columnErgebnisse_IABL_mw_iabl;
            
            private global::System.Data.DataColumn columnErgebnisse_IABL_mw_uvers;
            
            private global::System.Data.DataColumn columnErgebnisse_IABL_gw_iabl;
            
            private global::System.Data.DataColumn columnErgebnisse_IB_mw_ib;
            
            private global::System.Data.DataColumn columnErgebnisse_IB_mw_uvers;
            
            private global::System.Data.DataColumn columnErgebnisse_IB_gw_ib;
            
            /// <summary>
            /// FM_mw_ufunkt and FM_mw_ifunkt have separate _l2 and _l3 siblings declared later. The
            /// unsuffixed pair is distinct from both, so the three values of each quantity are read
            /// and written one column at a time.
            /// </summary>
            private global::System.Data.DataColumn columnErgebnisse_FM_mw_ufunkt;
            
            private global::System.Data.DataColumn columnErgebnisse_FM_mw_ifunkt;
            
            private global::System.Data.DataColumn columnErgebnisse_FM_mw_ifehler;
            
            private global::System.Data.DataColumn columnErgebnisse_FM_mw_pfunkt;
            
            private global::System.Data.DataColumn columnErgebnisse_FM_gw_ifehler;
            
            private global::System.Data.DataColumn columnErgebnisse_KM_mw_ileitung;
            
            private global::System.Data.DataColumn columnErgebnisse_KM_mw_rleitung;
            
            private global::System.Data.DataColumn columnErgebnisse_KM_mw_uleitung;
            
            private global::System.Data.DataColumn columnErgebnisse_KM_leit_laenge;
            
            private global::System.Data.DataColumn columnErgebnisse_KM_gw_rleitung;
            
            /// <summary>
            /// The G-prefixed groups start here, and several pair a plain field with a _751 twin
            /// (GRSL_rsl and GRSL_rsl_751, GRISO_sk1 and GRISO_sk1_751, and so on). Each twin is a
            /// column in its own right, so filling one leaves the other unchanged.
            /// </summary>
            private global::System.Data.DataColumn columnErgebnisse_GRSL_rsl;
            
            private global::System.Data.DataColumn columnErgebnisse_GRSL_rsl_751;
            
            private global::System.Data.DataColumn columnErgebnisse_GRSL_rslx;
            
            private global::System.Data.DataColumn columnErgebnisse_GRSL_isl;
            
            private global::System.Data.DataColumn columnErgebnisse_GRSL_leit_laenge;
            
            private global::System.Data.DataColumn columnErgebnisse_GRISO_sk1;
            
            private global::System.Data.DataColumn columnErgebnisse_GRISO_sk2;
            
            private global::System.Data.DataColumn columnErgebnisse_GRISO_sk3;
            
            private global::System.Data.DataColumn columnErgebnisse_GRISO_sk1_751;
            
            private global::System.Data.DataColumn columnErgebnisse_GRISO_sk2_751;
            
            private global::System.Data.DataColumn columnErgebnisse_GRISO_751_cf;
            
            private global::System.Data.DataColumn columnErgebnisse_GRISO_uiso;
            
            private global::System.Data.DataColumn columnErgebnisse_GIEA_sk1;
            
            private global::System.Data.DataColumn columnErgebnisse_GIEA_sk2;
            
            private global::System.Data.DataColumn columnErgebnisse_GIEA_sk1_751;
            
            private global::System.Data.DataColumn columnErgebnisse_GIEA_sk2_751;
            
            private global::System.Data.DataColumn columnErgebnisse_GIABL_sk1;
            
            private global::System.Data.DataColumn columnErgebnisse_GIABL_sk2;
            
            private global::System.Data.DataColumn columnErgebnisse_GIABL_sk1_751;
            
            private global::System.Data.DataColumn columnErgebnisse_GIABL_sk2_751;
            
            private global::System.Data.DataColumn columnErgebnisse_GIB_sk1;
            
            private global::System.Data.DataColumn columnErgebnisse_GIB_sk2;
            
            private global::System.Data.DataColumn columnErgebnisse_GIB_ib;
            
            private global::System.Data.DataColumn columnErgebnisse_GFG_ifehler_sk1;
            
            private global::System.Data.DataColumn columnErgebnisse_GFG_ifehler_sk2;
            
            private global::System.Data.DataColumn columnErgebnisse_GFG_ifehler_sk1_751;
            
            private global::System.Data.DataColumn columnErgebnisse_GFG_ifehler_sk2_751;
            
            /// <summary>
            /// GK_leit_quersch here and GRSL_leit_quersch further down are separate columns, in the
            /// same way as the leit_laenge columns above.
            /// </summary>
            private global::System.Data.DataColumn columnErgebnisse_GK_rleitung;
            
            private global::System.Data.DataColumn columnErgebnisse_GK_leit_laenge;
            
            private global::System.Data.DataColumn columnErgebnisse_GK_leit_quersch;
            
            private global::System.Data.DataColumn columnErgebnisse_GP_upe;
            
            private global::System.Data.DataColumn columnErgebnisse_Pelv_mw_upe;
            
            private global::System.Data.DataColumn columnErgebnisse_Pelv_gw_upe;
            
            /// <summary>
            /// GIEA_bf, GIEA_cf and the GIABL bf/cf fields split by _dc and _ac are declared after
            /// the GP and Pelv fields rather than with the rest of their groups. Their position
            /// among the declarations does not change how an accessor reaches them, since each
            /// getter names its field directly.
            /// </summary>
            private global::System.Data.DataColumn columnErgebnisse_GIEA_bf;
            
            private global::System.Data.DataColumn columnErgebnisse_GIEA_cf;
            
            private global::System.Data.DataColumn columnErgebnisse_GIABL_bf_dc;
            
            private global::System.Data.DataColumn columnErgebnisse_GIABL_cf_dc;
            
            private global::System.Data.DataColumn columnErgebnisse_GIABL_bf_ac;
            
            private global::System.Data.DataColumn columnErgebnisse_GIABL_cf_ac;
            
            private global::System.Data.DataColumn columnErgebnisse_GIABL_anm_1_3;
            
            private global::System.Data.DataColumn columnErgebnisse_GIABL_anm_2;
            
            private global::System.Data.DataColumn columnErgebnisse_GIEA_pabl_defi;
            
            private global::System.Data.DataColumn columnErgebnisse_GIEA_751_anm_1;
            
            private global::System.Data.DataColumn columnErgebnisse_GIEA_751_anm_2;
            
            private global::System.Data.DataColumn columnErgebnisse_GIEA_751_roent_m_sl;
            
            private global::System.Data.DataColumn columnErgebnisse_GIEA_751_roent_o_sl;
            
            /// <summary>
            /// GRISO_sk1_heitz, GRSL_rsl_fest and GRSL_rsl_diff extend the GRISO and GRSL groups
            /// with columns kept apart from GRISO_sk1 and GRSL_rsl. Each is read and written
            /// through its own field.
            /// </summary>
            private global::System.Data.DataColumn columnErgebnisse_GRISO_sk1_heitz;
            
            private global::System.Data.DataColumn columnErgebnisse_GRSL_rsl_fest;
            
            private global::System.Data.DataColumn columnErgebnisse_GRSL_rsl_diff;
            
            private global::System.Data.DataColumn columnErgebnisse_Pruefablauf_Name;
            
            private global::System.Data.DataColumn columnErgebnisse_Pruefablauf_Ok;
            
            private global::System.Data.DataColumn columnErgebnisse_Softversion_Messgeraet;
            
            private global::System.Data.DataColumn columnErgebnisse_GK_anz_leiter;
            
            /// <summary>
            /// Each _peak field is a column separate from its non-peak counterpart, for example
            /// RSL_mw_rsl_peak beside RSL_mw_rsl or KM_mw_rleitung_peak beside KM_mw_rleitung.
            /// Writing one never touches the other, so a row can hold a peak value while the plain
            /// value is still empty, or the reverse.
            /// </summary>
            private global::System.Data.DataColumn columnErgebnisse_RSL_mw_rsl_peak;
            
            private global::System.Data.DataColumn columnErgebnisse_RISO_mw_riso_peak;
            
            private global::System.Data.DataColumn columnErgebnisse_IEA_mw_iea_peak;
            
            private global::System.Data.DataColumn columnErgebnisse_IABL_mw_iabl_peak;
            
            /// <summary>
            /// IABL_mw_ifehler, IABL_gw_ib and IB_mw_ifehler give the IABL and IB groups quantities
            /// named like those in other groups (FM_mw_ifehler, IB_gw_ib). Shared name parts do not
            /// mean shared storage: each is its own column.
            /// </summary>
            private global::System.Data.DataColumn columnErgebnisse_IABL_mw_ifehler;
            
            private global::System.Data.DataColumn columnErgebnisse_IABL_mw_ifehler_peak;
            
            private global::System.Data.DataColumn columnErgebnisse_IABL_gw_ib;
            
            private global::System.Data.DataColumn columnErgebnisse_IB_mw_ib_peak;
            
            private global::System.Data.DataColumn columnErgebnisse_IB_mw_ifehler;
            
            private global::System.Data.DataColumn columnErgebnisse_IB_mw_ifehler_peak;
            
            private global::System.Data.DataColumn columnErgebnisse_FM_mw_ifehler_peak;
            
            private global::System.Data.DataColumn columnErgebnisse_KM_mw_rleitung_peak;
            
            private global::System.Data.DataColumn columnErgebnisse_Pelv_mw_upe_peak;
            
            private global::System.Data.DataColumn columnErgebnisse_GRSL_leit_quersch;
            
            /// <summary>
            /// The RISO and GRISO groups carry sek_pe and prim_sek variants next to their plain
            /// riso, uiso and gw columns. Code that handles one variant handles only that column,
            /// because each variant has its own field.
            /// </summary>
            private global::System.Data.DataColumn columnErgebnisse_RISO_mw_riso_peak_sek_pe;
            
            private global::System.Data.DataColumn columnErgebnisse_RISO_mw_riso_peak_prim_sek;
            
            private global::System.Data.DataColumn columnErgebnisse_RISO_gw_uiso_sek_pe;
            
            private global::System.Data.DataColumn columnErgebnisse_RISO_gw_riso_sek_pe;
            
            private global::System.Data.DataColumn columnErgebnisse_RISO_gw_uiso_prim_sek;
            
            private global::System.Data.DataColumn columnErgebnisse_RISO_gw_riso_prim_sek;
            
            private global::System.Data.DataColumn columnErgebnisse_GRISO_uiso_sek_pe;
            
            private global::System.Data.DataColumn columnErgebnisse_GRISO_uiso_prim_sek;
            
            private global::System.Data.DataColumn columnErgebnisse_FM_mw_ufunkt_l2;
            
            private global::System.Data.DataColumn columnErgebnisse_FM_mw_ufunkt_l3;
            
            private global::System.Data.DataColumn columnErgebnisse_FM_mw_ifunkt_l2;
            
            private global::System.Data.DataColumn columnErgebnisse_FM_mw_ifunkt_l3;
            
            /// <summary>
            /// Each of sixteen prefixes gets exactly four numbered reserve fields, 64 in all from
            /// here to GP_reserve4. Eight of them use the mw_ part (RSL, RISO, IEA, IABL, IB, FM,
            /// KM and Pelv) and eight do not (GRSL, GRISO, GIEA, GIABL, GIB, GFG, GK and GP). The
            /// count is fixed by these declarations, so a fifth reserve column in a group needs a
            /// new field and accessor like any other column.
            /// </summary>
            private global::System.Data.DataColumn columnErgebnisse_RSL_mw_reserve1;
            
            private global::System.Data.DataColumn columnErgebnisse_RSL_mw_reserve2;
            
            private global::System.Data.DataColumn columnErgebnisse_RSL_mw_reserve3;
            
            private global::System.Data.DataColumn columnErgebnisse_RSL_mw_reserve4;
            
            private global::System.Data.DataColumn columnErgebnisse_RISO_mw_reserve1;
            
            private global::System.Data.DataColumn columnErgebnisse_RISO_mw_reserve2;
            
            private global::System.Data.DataColumn columnErgebnisse_RISO_mw_reserve3;
            
            private global::System.Data.DataColumn columnErgebnisse_RISO_mw_reserve4;
            
            private global::System.Data.DataColumn columnErgebnisse_IEA_mw_reserve1;
            
            private global::System.Data.DataColumn columnErgebnisse_IEA_mw_reserve2;
            
            private global::System.Data.DataColumn columnErgebnisse_IEA_mw_reserve3;
            
            private global::System.Data.DataColumn columnErgebnisse_IEA_mw_reserve4;
            
            private global::System.Data.DataColumn columnErgebnisse_IABL_mw_reserve1;
            
            private global::System.Data.DataColumn columnErgebnisse_IABL_mw_reserve2;
            
            private global::System.Data.DataColumn columnErgebnisse_IABL_mw_reserve3;
            
            private global::System.Data.DataColumn columnErgebnisse_IABL_mw_reserve4;
            
            private global::System.Data.DataColumn columnErgebnisse_IB_mw_reserve1;
            
            private global::System.Data.DataColumn columnErgebnisse_IB_mw_reserve2;
            
            private global::System.Data.DataColumn columnErgebnisse_IB_mw_reserve3;
            
            private global::System.Data.DataColumn columnErgebnisse_IB_mw_reserve4;
            
            private global::System.Data.DataColumn columnErgebnisse_FM_mw_reserve1;
            
            private global::System.Data.DataColumn columnErgebnisse_FM_mw_reserve2;
            
            private global::System.Data.DataColumn columnErgebnisse_FM_mw_reserve3;
            
            private global::System.Data.DataColumn columnErgebnisse_FM_mw_reserve4;
            
            private global::System.Data.DataColumn columnErgebnisse_KM_mw_reserve1;
            
            private global::System.Data.DataColumn columnErgebnisse_KM_mw_reserve2;
            
            private global::System.Data.DataColumn columnErgebnisse_KM_mw_reserve3;
            
            private global::System.Data.DataColumn columnErgebnisse_KM_mw_reserve4;
            
            private global::System.Data.DataColumn columnErgebnisse_Pelv_mw_reserve1;
            
            private global::System.Data.DataColumn columnErgebnisse_Pelv_mw_reserve2;
            
            private global::System.Data.DataColumn columnErgebnisse_Pelv_mw_reserve3;
            
            private global::System.Data.DataColumn columnErgebnisse_Pelv_mw_reserve4;
            
            private global::System.Data.DataColumn columnErgebnisse_GRSL_reserve1;
            
            private global::System.Data.DataColumn columnErgebnisse_GRSL_reserve2;
            
            private global::System.Data.DataColumn columnErgebnisse_GRSL_reserve3;
            
            private global::System.Data.DataColumn columnErgebnisse_GRSL_reserve4;
            
            private global::System.Data.DataColumn columnErgebnisse_GRISO_reserve1;
            
            private global::System.Data.DataColumn columnErgebnisse_GRISO_reserve2;
            
            private global::System.Data.DataColumn columnErgebnisse_GRISO_reserve3;
            
            private global::System.Data.DataColumn columnErgebnisse_GRISO_reserve4;
            
            private global::System.Data.DataColumn columnErgebnisse_GIEA_reserve1;
            
            private global::System.Data.DataColumn columnErgebnisse_GIEA_reserve2;
            
            private global::System.Data.DataColumn columnErgebnisse_GIEA_reserve3;
            
            private global::System.Data.DataColumn columnErgebnisse_GIEA_reserve4;
            
            private global::System.Data.DataColumn columnErgebnisse_GIABL_reserve1;
            
            private global::System.Data.DataColumn columnErgebnisse_GIABL_reserve2;
            
            private global::System.Data.DataColumn columnErgebnisse_GIABL_reserve3;
            
            private global::System.Data.DataColumn columnErgebnisse_GIABL_reserve4;
            
            private global::System.Data.DataColumn columnErgebnisse_GIB_reserve1;
            
            private global::System.Data.DataColumn columnErgebnisse_GIB_reserve2;
            
            private global::System.Data.DataColumn columnErgebnisse_GIB_reserve3;
            
            private global::System.Data.DataColumn columnErgebnisse_GIB_reserve4;
            
            private global::System.Data.DataColumn columnErgebnisse_GFG_reserve1;
            
            private global::System.Data.DataColumn columnErgebnisse_GFG_reserve2;
            
            private global::System.Data.DataColumn columnErgebnisse_GFG_reserve3;
            
            private global::System.Data.DataColumn columnErgebnisse_GFG_reserve4;
            
            private global::System.Data.DataColumn columnErgebnisse_GK_reserve1;
            
            private global::System.Data.DataColumn columnErgebnisse_GK_reserve2;
            
            private global::System.Data.DataColumn columnErgebnisse_GK_reserve3;
            
            private global::System.Data.DataColumn columnErgebnisse_GK_reserve4;
            
            private global::System.Data.DataColumn columnErgebnisse_GP_reserve1;
            
            private global::System.Data.DataColumn columnErgebnisse_GP_reserve2;
            
            private global::System.Data.DataColumn columnErgebnisse_GP_reserve3;
            
            private global::System.Data.DataColumn columnErgebnisse_GP_reserve4;
            
            /// <summary>
            /// Ergebnisse_Pruefablauf_Index, SN_Messgerae, Pruefung and Pruefablauf_getestet sit
            /// after the reserve block, outside any measurement group prefix.
            /// </summary>
            private global::System.Data.DataColumn columnErgebnisse_Pruefablauf_Index;
            
            /// <summary>
            /// Spelled Messgerae, unlike the Messgeraet in Ergebnisse_Messgeraet and
            /// Ergebnisse_Softversion_Messgeraet. Any code that finds this field or its column by
            /// name has to use this exact spelling.
            /// </summary>
            private global::System.Data.DataColumn columnErgebnisse_SN_Messgerae;
            
            private global::System.Data.DataColumn columnErgebnisse_Pruefung;
            
            private global::System.Data.DataColumn columnErgebnisse_Pruefablauf_getestet;

            /// <summary>
            /// Only column field without the Ergebnisse_ prefix, so a search for Ergebnisse_ names
            /// misses it.
            /// </summary>
            private global::System.Data.DataColumn columnLandeskenner;
            
            /// <summary>
            /// Four delegate fields of the table's own ErgebnisseRowChangeEventHandler type, named
            /// for row changing, changed, deleting and deleted. As reference fields they start null
            /// and stay null until a handler is assigned to them.
            /// </summary>
            private ErgebnisseRowChangeEventHandler rowChangingHandler;
            
            private ErgebnisseRowChangeEventHandler rowChangedHandler;
            
            private ErgebnisseRowChangeEventHandler rowDeletingHandler;
            
            private ErgebnisseRowChangeEventHandler rowDeletedHandler;

            /// <summary>
            /// DebuggerNonUserCode makes the debugger treat the constructor as non-user code, so
            /// with Just My Code enabled stepping passes over it. The same attribute on each
            /// accessor below has the same effect, and runtime behaviour is unaffected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ErgebnisseDataTable() {
                // TableName is assigned before BeginInit, so the table already carries its name
                // while InitClass runs. A DataSet's Tables collection finds the table by this
                // name, and XML written from the DataSet uses it as the element name for the
                // table's rows.
                this.TableName = "Ergebnisse";
                // BeginInit and EndInit bracket InitClass, so the table stays in its initializing
                // state for the whole call. EndInit runs only if InitClass returns normally; an
                // exception from InitClass propagates out of the constructor and no instance is
                // handed back.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Builds an empty table of this type from the table-level settings of an existing
            /// DataTable: name, case sensitivity, locale, namespace, prefix and minimum capacity.
            /// No columns, rows or constraints are copied, and neither InitClass nor any column
            /// assignment runs here. On an instance built this way every column accessor returns
            /// null until the fields are assigned. Being internal, it can be called only from
            /// within the same assembly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ErgebnisseDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // table.DataSet is dereferenced here, so the source must belong to a DataSet; a
                // standalone table makes this line throw NullReferenceException. A DataTable whose
                // CaseSensitive was never set follows its DataSet's value, and assigning even an
                // equal value would fix it and stop it following later changes, so the value is
                // copied only when it differs. Example: source true and its DataSet false sets the
                // new table to true; both false leaves it unset and inherited once the table is
                // added to a DataSet.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by ToString, which for CultureInfo gives the culture name,
                // and the same copy-only-if-different rule applies. Example: a table at "en-US"
                // against a DataSet at "de-DE" copies en-US, while both at "de-DE" leaves Locale
                // unset. Locale governs how string values in the table compare and sort.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // Namespace is compared with plain string equality and follows the same rule. It
                // sets the XML namespace under which the table's elements are written and read.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally. MinimumCapacity only
                // sizes the initial row storage and puts no upper limit on the row count.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Each accessor returns the reference held in its field, not a copy. Changing a
            /// setting on the returned column (caption, AllowDBNull, default value, ColumnName)
            /// therefore changes this table's schema for every caller holding it. Indexing a row
            /// with the column object, as in row[table.Ergebnisse_IndexColumn], skips the lookup by
            /// name that row[string] performs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_IndexColumn {
                get {
                    return this.columnErgebnisse_Index;
                }
            }
            
            /// <summary>
            /// A DataRow indexer given a column that belongs to another table throws
            /// ArgumentException. With two ErgebnisseDataTable instances, the column must come from
            /// the instance that owns the row, not from a sibling instance.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_Geraete_IndexColumn {
                get {
                    return this.columnErgebnisse_Geraete_Index;
                }
            }
            
            /// <summary>
            /// The getter only reads its field: no null check, no side effect, no allocation.
            /// Repeated calls are cheap and return the same object as long as the field is
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_DatumColumn {
                get {
                    return this.columnErgebnisse_Datum;
                }
            }
            
            /// <summary>
            /// Reading a DBNull cell through the plain row indexer returns DBNull.Value, and
            /// casting that to a value type throws InvalidCastException. row.IsNull(column), with
            /// the column from this accessor, tests the cell before any cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_PruefablaufColumn {
                get {
                    return this.columnErgebnisse_Pruefablauf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_AuftragsnummerColumn {
                get {
                    return this.columnErgebnisse_Auftragsnummer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_MessgeraetColumn {
                get {
                    return this.columnErgebnisse_Messgeraet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_PruefernameColumn {
                get {
                    return this.columnErgebnisse_Pruefername;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_PrueffirmaColumn {
                get {
                    return this.columnErgebnisse_Prueffirma;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_ZusatzpruefungenColumn {
                get {
                    return this.columnErgebnisse_Zusatzpruefungen;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_OrtColumn {
                get {
                    return this.columnErgebnisse_Ort;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_BemerkungColumn {
                get {
                    return this.columnErgebnisse_Bemerkung;
                }
            }
            
            /// <summary>
            /// With a column object, row[column, DataRowVersion.Original] reads the value a row
            /// held before its last AcceptChanges. Code can use this to compare an edited RSL value
            /// with the stored one before saving.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_RSL_mw_uslColumn {
                get {
                    return this.columnErgebnisse_RSL_mw_usl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_RSL_mw_islColumn {
                get {
                    return this.columnErgebnisse_RSL_mw_isl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_RSL_mw_rslColumn {
                get {
                    return this.columnErgebnisse_RSL_mw_rsl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_RSL_gw_rslColumn {
                get {
                    return this.columnErgebnisse_RSL_gw_rsl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_RSL_leit_laengeColumn {
                get {
                    return this.columnErgebnisse_RSL_leit_laenge;
                }
            }
            
            /// <summary>
            /// The accessors have no setter, so the column they return cannot be swapped from
            /// outside the class; only code inside the class can reassign a field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_RISO_mw_uisoColumn {
                get {
                    return this.columnErgebnisse_RISO_mw_uiso;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_RISO_mw_iisoColumn {
                get {
                    return this.columnErgebnisse_RISO_mw_iiso;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_RISO_mw_risoColumn {
                get {
                    return this.columnErgebnisse_RISO_mw_riso;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_RISO_gw_uisoColumn {
                get {
                    return this.columnErgebnisse_RISO_gw_uiso;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_RISO_gw_risoColumn {
                get {
                    return this.columnErgebnisse_RISO_gw_riso;
                }
            }
            
            /// <summary>
            /// A DataTable tolerates concurrent reads but not concurrent writes. Rows written
            /// through these IEA columns from more than one thread need outside synchronisation;
            /// the getter itself only reads a field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_IEA_mw_ueaColumn {
                get {
                    return this.columnErgebnisse_IEA_mw_uea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_IEA_mw_ieaColumn {
                get {
                    return this.columnErgebnisse_IEA_mw_iea;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_IEA_gw_ieaColumn {
                get {
                    return this.columnErgebnisse_IEA_gw_iea;
                }
            }
            
            /// <summary>
            /// After BeginEdit on a row, a value written through row[column] is held as the
            /// Proposed version until EndEdit. A value written via these IABL columns inside an
            /// edit is therefore not the Current version until the edit ends.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_IABL_mw_iablColumn {
                get {
                    return this.columnErgebnisse_IABL_mw_iabl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_IABL_mw_uversColumn {
                get {
                    return this.columnErgebnisse_IABL_mw_uvers;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_IABL_gw_iablColumn {
                get {
                    return this.columnErgebnisse_IABL_gw_iabl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_IB_mw_ibColumn {
                get {
                    return this.columnErgebnisse_IB_mw_ib;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_IB_mw_uversColumn {
                get {
                    return this.columnErgebnisse_IB_mw_uvers;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_IB_gw_ibColumn {
                get {
                    return this.columnErgebnisse_IB_gw_ib;
                }
            }
            
            /// <summary>
            /// A value assigned through row[column] is converted to the column's DataType. A string
            /// that cannot be converted to that type throws ArgumentException naming the column,
            /// and the cell keeps its previous value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_FM_mw_ufunktColumn {
                get {
                    return this.columnErgebnisse_FM_mw_ufunkt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_FM_mw_ifunktColumn {
                get {
                    return this.columnErgebnisse_FM_mw_ifunkt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_FM_mw_ifehlerColumn {
                get {
                    return this.columnErgebnisse_FM_mw_ifehler;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_FM_mw_pfunktColumn {
                get {
                    return this.columnErgebnisse_FM_mw_pfunkt;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_FM_gw_ifehlerColumn {
                get {
                    return this.columnErgebnisse_FM_gw_ifehler;
                }
            }
            
            /// <summary>
            /// Select and DataView filter and sort strings refer to columns by ColumnName, not by
            /// object. Renaming a column through the object from one of these accessors breaks
            /// every such string that uses the old name, while code holding the object keeps
            /// working.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_KM_mw_ileitungColumn {
                get {
                    return this.columnErgebnisse_KM_mw_ileitung;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_KM_mw_rleitungColumn {
                get {
                    return this.columnErgebnisse_KM_mw_rleitung;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_KM_mw_uleitungColumn {
                get {
                    return this.columnErgebnisse_KM_mw_uleitung;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_KM_leit_laengeColumn {
                get {
                    return this.columnErgebnisse_KM_leit_laenge;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_KM_gw_rleitungColumn {
                get {
                    return this.columnErgebnisse_KM_gw_rleitung;
                }
            }
            
            /// <summary>
            /// From here the accessors cover the G-prefixed groups. As with the earlier ones, a
            /// getter called on a table built by the internal constructor returns null, and
            /// dereferencing that result throws NullReferenceException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GRSL_rslColumn {
                get {
                    return this.columnErgebnisse_GRSL_rsl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GRSL_rsl_751Column {
                get {
                    return this.columnErgebnisse_GRSL_rsl_751;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GRSL_rslxColumn {
                get {
                    return this.columnErgebnisse_GRSL_rslx;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GRSL_islColumn {
                get {
                    return this.columnErgebnisse_GRSL_isl;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GRSL_leit_laengeColumn {
                get {
                    return this.columnErgebnisse_GRSL_leit_laenge;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GRISO_sk1Column {
                get {
                    return this.columnErgebnisse_GRISO_sk1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GRISO_sk2Column {
                get {
                    return this.columnErgebnisse_GRISO_sk2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GRISO_sk3Column {
                get {
                    return this.columnErgebnisse_GRISO_sk3;
                }
            }
            
            /// <summary>
            /// The _751 accessors return different column objects from their plain sk1 and sk2
            /// counterparts. Passing GRISO_sk1Column where GRISO_sk1_751Column was meant reads the
            /// other value without raising any error.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GRISO_sk1_751Column {
                get {
                    return this.columnErgebnisse_GRISO_sk1_751;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GRISO_sk2_751Column {
                get {
                    return this.columnErgebnisse_GRISO_sk2_751;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GRISO_751_cfColumn {
                get {
                    return this.columnErgebnisse_GRISO_751_cf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GRISO_uisoColumn {
                get {
                    return this.columnErgebnisse_GRISO_uiso;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GIEA_sk1Column {
                get {
                    return this.columnErgebnisse_GIEA_sk1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GIEA_sk2Column {
                get {
                    return this.columnErgebnisse_GIEA_sk2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GIEA_sk1_751Column {
                get {
                    return this.columnErgebnisse_GIEA_sk1_751;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GIEA_sk2_751Column {
                get {
                    return this.columnErgebnisse_GIEA_sk2_751;
                }
            }
            
            /// <summary>
            /// Table events such as ColumnChanging pass the affected DataColumn in their arguments.
            /// Comparing it by reference with an accessor's result, as in e.Column ==
            /// table.Ergebnisse_GIABL_sk1Column, identifies which value is changing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GIABL_sk1Column {
                get {
                    return this.columnErgebnisse_GIABL_sk1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GIABL_sk2Column {
                get {
                    return this.columnErgebnisse_GIABL_sk2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GIABL_sk1_751Column {
                get {
                    return this.columnErgebnisse_GIABL_sk1_751;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GIABL_sk2_751Column {
                get {
                    return this.columnErgebnisse_GIABL_sk2_751;
                }
            }
            
            /// <summary>
            /// A column's DataType can be changed only while the table holds no rows. After the
            /// first row is added, assigning DataType on a column from these accessors throws
            /// ArgumentException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GIB_sk1Column {
                get {
                    return this.columnErgebnisse_GIB_sk1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GIB_sk2Column {
                get {
                    return this.columnErgebnisse_GIB_sk2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GIB_ibColumn {
                get {
                    return this.columnErgebnisse_GIB_ib;
                }
            }
            
            /// <summary>
            /// DataTable.Compute takes column names inside its expression string. Aggregating these
            /// GFG values, for example with Max over one of them, therefore goes through ColumnName
            /// rather than through the column object returned here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GFG_ifehler_sk1Column {
                get {
                    return this.columnErgebnisse_GFG_ifehler_sk1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GFG_ifehler_sk2Column {
                get {
                    return this.columnErgebnisse_GFG_ifehler_sk2;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GFG_ifehler_sk1_751Column {
                get {
                    return this.columnErgebnisse_GFG_ifehler_sk1_751;
                }
            }
            
            /// <summary>
            /// Like every getter in this block, it hands out the live column. If that column is
            /// later removed from the table's Columns collection, callers still hold an object
            /// whose Table is null, and using it as a row indexer then throws ArgumentException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Ergebnisse_GFG_ifehler_sk2_751Column {
                get {
                    return this.columnErgebnisse_GFG_ifehler_sk2_751;
                }
            }
        }
    }
}

#pragma warning restore 1591
