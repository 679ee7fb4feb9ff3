/*
 * Declares the GrenzwerteDataTable part of the typed MitezaDataSet, a DataTable whose rows are
 * GrenzwerteRow objects keyed by a long Grenzwerte_Index. Four events keep subscriber lists in
 * private handler fields, and their add and remove accessors are serialized on the table instance.
 * Rows come in either as ready-made GrenzwerteRow objects or from a long list of typed values that
 * is copied position by position into a new row. The same key backs a primary-key lookup. Cloning
 * and InitVars share the cached column fields: each copy has to re-read its own columns by name
 * before those fields point anywhere useful.
 */
namespace Miteza {
    
    
    public partial class MitezaDataSet : global::System.Data.DataSet {
        
        public partial class GrenzwerteDataTable : global::System.Data.TypedTableBase<GrenzwerteRow> {
            
            /// <summary>
            ///Occurs when a value is being changed for the specified DataRow.
            ///</summary>
            public event GrenzwerteRowChangeEventHandler GrenzwerteRowChanging {
                // Synchronized on an instance accessor locks the table object itself, so two
                // threads subscribing at once cannot lose a handler during the read-combine-write
                // that += performs on the delegate field.
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    // Delegate combination accepts a null field, so the first subscriber needs no
                    // special case. Subscribing the same handler twice adds it twice, and it is
                    // then invoked twice.
                    this.grenzwerteRowChangingHandler += value;
                }
                // Uses the same instance lock as the add accessor, so a removal cannot interleave
                // with a concurrent subscription and drop it.
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    // Removes the last matching occurrence of the handler. Removing a handler that
                    // was never added leaves the field unchanged and throws nothing, and removing
                    // the only one sets the field back to null.
                    this.grenzwerteRowChangingHandler -= value;
                }
            }

            /// <summary>
            ///Occurs after a value has been changed for the specified DataRow.
            ///</summary>
            public event GrenzwerteRowChangeEventHandler GrenzwerteRowChanged {
                // Backed by its own field, separate from the changing handler, so listening before
                // a change and listening after it are independent subscriptions under the same
                // instance lock.
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    // Like every accessor here, it only stores the delegate; adding a handler does
                    // nothing to rows already in the table.
                    this.grenzwerteRowChangedHandler += value;
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    // A -= that removes the last subscriber leaves the field null, which is the
                    // same state the table starts in.
                    this.grenzwerteRowChangedHandler -= value;
                }
            }
            
            /// <summary>
            ///Occurs when a row is being deleted.
            ///</summary>
            public event GrenzwerteRowChangeEventHandler GrenzwerteRowDeleting {
                // Same pattern as the change events, with a separate field for handlers that run
                // before a delete.
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.grenzwerteRowDeletingHandler += value;
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.grenzwerteRowDeletingHandler -= value;
                }
            }

            /// <summary>
            ///Occurs after a row was deleted.
            ///</summary>
            public event GrenzwerteRowChangeEventHandler GrenzwerteRowDeleted {
                // Handlers that run after a delete are kept in a fourth field, so a listener that
                // needs both the before and after notices must subscribe to each event.
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.grenzwerteRowDeletedHandler += value;
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.grenzwerteRowDeletedHandler -= value;
                }
            }
            
            /// <summary>
            /// Takes a row that already exists, typically one made by this table's NewRow and
            /// filled in through its typed properties, and attaches it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddGrenzwerteRow(GrenzwerteRow row) {
                // DataRowCollection.Add rejects a row that belongs to another table or is already
                // in this one. If the row's Grenzwerte_Index duplicates an existing key, a
                // ConstraintException is thrown and the row stays detached.
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The parameter list fixes one value for every column, including the reserve columns,
            /// so callers cannot leave a column at its default through this overload. Any change to
            /// the table's column order or count must be mirrored in both this signature and the
            /// array below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GrenzwerteRow AddGrenzwerteRow(long Grenzwerte_Index, long Pruefung_Index, float RSL_gw_rsl, float RSL_gw_rsl_751, float RSL_gw_rslx, float RSL_gw_isl, float RSL_gw_leit_laenge, float RISO_gw_sk1, float RISO_gw_sk2, float RISO_gw_sk3, float RISO_gw_sk1_751, float RISO_gw_sk2_751, float RISO_gw_751_cf, float RISO_gw_uiso, float IEA_gw_sk1, float IEA_gw_sk2, float IEA_gw_sk1_751, float IEA_gw_sk2_751, float IABL_gw_sk1, float IABL_gw_sk2, float IABL_gw_sk1_751, float IABL_gw_sk2_751, float IBER_gw_sk1, float IBER_gw_sk2, float IBER_gw_ib, float FUNKT_gw_sk1, float FUNKT_gw_sk2, float FUNKT_gw_sk1_751, float FUNKT_gw_sk2_751, float PELV_gw_upe, float KABEL_gw_rleitung, float KABEL_gw_leit_laenge, float KABEL_gw_leit_quersch, float IEA_gw_bf, float IEA_gw_cf, float RSL_gw_fest, float RSL_gw_diff, float IEA_gw_751_anm_1, float IEA_gw_751_anm_2, float IEA_gw_751_roent_m_sl, float IEA_gw_751_roent_o_sl, float IEA_gw_pabl_defi, float IABL_gw_anm_1_3, float IABL_gw_anm_2, float IABL_gw_bf_ac, float IABL_gw_cf_ac, float IABL_gw_bf_dc, float IABL_gw_cf_dc, float KABEL_gw_anz_leiter, float RSL_gw_leit_quersch, float RISO_gw_uiso_sek_pe, float RISO_gw_uiso_prim_sek, float RSL_gw_reserve1, float RSL_gw_reserve2, float RSL_gw_reserve3, float RSL_gw_reserve4, float RISO_gw_reserve1, float RISO_gw_reserve2, float RISO_gw_reserve3, float RISO_gw_reserve4, float IEA_gw_reserve1, float IEA_gw_reserve2, float IEA_gw_reserve3, float IEA_gw_reserve4, float IABL_gw_reserve1, float IABL_gw_reserve2, float IABL_gw_reserve3, float IABL_gw_reserve4, float IBER_gw_reserve1, float IBER_gw_reserve2, float IBER_gw_reserve3, float IBER_gw_reserve4, float FUNKT_gw_reserve1, float FUNKT_gw_reserve2, float FUNKT_gw_reserve3, float FUNKT_gw_reserve4, float KABEL_gw_reserve1, float KABEL_gw_reserve2, float KABEL_gw_reserve3, float KABEL_gw_reserve4, float PELV_gw_reserve1, float PELV_gw_reserve2, float PELV_gw_reserve3, float PELV_gw_reserve4, float RISO_gw_sk1_heitz) {
                // NewRow gives a detached row with this table's schema and default values, so a
                // failure before Rows.Add leaves the table untouched.
                GrenzwerteRow rowGrenzwerteRow = ((GrenzwerteRow)(this.NewRow()));
                // The values are assigned by position, not by name. The order here must match the
                // column order the table was built with, or values land in the wrong columns, for
                // example RSL_gw_rsl_751 ending up in RSL_gw_rsl. Each float and long is boxed
                // into the object array.
                object[] columnValuesArray = new object[] {
                        Grenzwerte_Index,
                        Pruefung_Index,
                        RSL_gw_rsl,
                        RSL_gw_rsl_751,
                        RSL_gw_rslx,
                        RSL_gw_isl,
                        RSL_gw_leit_laenge,
                        RISO_gw_sk1,
                        RISO_gw_sk2,
                        RISO_gw_sk3,
                        RISO_gw_sk1_751,
                        RISO_gw_sk2_751,
                        RISO_gw_751_cf,
                        RISO_gw_uiso,
                        IEA_gw_sk1,
                        IEA_gw_sk2,
                        IEA_gw_sk1_751,
                        IEA_gw_sk2_751,
                        IABL_gw_sk1,
                        IABL_gw_sk2,
                        IABL_gw_sk1_751,
                        IABL_gw_sk2_751,
                        IBER_gw_sk1,
                        IBER_gw_sk2,
                        IBER_gw_ib,
                        FUNKT_gw_sk1,
                        FUNKT_gw_sk2,
                        FUNKT_gw_sk1_751,
                        FUNKT_gw_sk2_751,
                        PELV_gw_upe,
                        KABEL_gw_rleitung,
                        KABEL_gw_leit_laenge,
                        KABEL_gw_leit_quersch,
                        IEA_gw_bf,
                        IEA_gw_cf,
                        RSL_gw_fest,
                        RSL_gw_diff,
                        IEA_gw_751_anm_1,
                        IEA_gw_751_anm_2,
                        IEA_gw_751_roent_m_sl,
                        IEA_gw_751_roent_o_sl,
                        IEA_gw_pabl_defi,
                        IABL_gw_anm_1_3,
                        IABL_gw_anm_2,
                        IABL_gw_bf_ac,
                        IABL_gw_cf_ac,
                        IABL_gw_bf_dc,
                        IABL_gw_cf_dc,
                        KABEL_gw_anz_leiter,
                        RSL_gw_leit_quersch,
                        RISO_gw_uiso_sek_pe,
                        RISO_gw_uiso_prim_sek,
                        RSL_gw_reserve1,
                        RSL_gw_reserve2,
                        RSL_gw_reserve3,
                        RSL_gw_reserve4,
                        RISO_gw_reserve1,
                        RISO_gw_reserve2,
                        RISO_gw_reserve3,
                        RISO_gw_reserve4,
                        IEA_gw_reserve1,
                        IEA_gw_reserve2,
                        IEA_gw_reserve3,
                        IEA_gw_reserve4,
                        IABL_gw_reserve1,
                        IABL_gw_reserve2,
                        IABL_gw_reserve3,
                        IABL_gw_reserve4,
                        IBER_gw_reserve1,
                        IBER_gw_reserve2,
                        IBER_gw_reserve3,
                        IBER_gw_reserve4,
                        FUNKT_gw_reserve1,
                        FUNKT_gw_reserve2,
                        FUNKT_gw_reserve3,
                        FUNKT_gw_reserve4,
                        KABEL_gw_reserve1,
                        KABEL_gw_reserve2,
                        KABEL_gw_reserve3,
                        KABEL_gw_reserve4,
                        PELV_gw_reserve1,
                        PELV_gw_reserve2,
                        PELV_gw_reserve3,
                        PELV_gw_reserve4,
                        RISO_gw_sk1_heitz};
                // Setting ItemArray writes every column in one step. An array longer than the
                // column count throws ArgumentException, and a value that cannot be converted to
                // its column's type also throws, leaving the row unadded.
                rowGrenzwerteRow.ItemArray = columnValuesArray;
                // The key constraint is checked only here. Two calls with the same
                // Grenzwerte_Index, for example 7 and 7, succeed for the first and throw
                // ConstraintException for the second.
                this.Rows.Add(rowGrenzwerteRow);
                // The returned row is the one now in Rows, so later edits to it change the table's
                // data and go through the table's row-change machinery.
                return rowGrenzwerteRow;
            }
            
            /// <summary>
            /// Relies on Grenzwerte_Index being the table's single-column primary key. Rows.Find
            /// throws MissingPrimaryKeyException if no key is set, and the one-element array must
            /// match the key's column count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public GrenzwerteRow FindByGrenzwerte_Index(long Grenzwerte_Index) {
                // Find returns null when no row has the key. The cast passes the null through, so
                // callers must check the result before using it.
                return ((GrenzwerteRow)(this.Rows.Find(new object[] {
                            Grenzwerte_Index})));
            }
            
            /// <summary>
            /// Copies the schema without the rows. The override exists so the copy's cached column
            /// fields are filled in for the copy's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone builds the new table through CreateInstance and then copies the
                // columns and constraints, which is why the cast to GrenzwerteDataTable succeeds.
                GrenzwerteDataTable cln = ((GrenzwerteDataTable)(base.Clone()));
                // Without this call, the clone's column fields would stay unset. Calling InitVars
                // here binds them to the clone's columns, not the source table's.
                cln.InitVars();
                // The return type is DataTable to match the base signature, so callers who need
                // the typed API must cast the result back.
                return cln;
            }
            
            /// <summary>
            /// DataTable uses this factory whenever it needs a fresh instance of the same kind, as
            /// in Clone above, so copies keep this typed subclass rather than becoming a plain
            /// DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Returns an empty table. Its columns are copied in afterward by whichever base
                // operation asked for the instance.
                return new GrenzwerteDataTable();
            }
            
            /// <summary>
            /// Rebinds every cached column field by name against the current Columns collection. It
            /// must run after the columns exist, and again whenever a new instance gets its columns
            /// from elsewhere, as Clone does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // The DataColumnCollection string indexer returns null instead of throwing when no
                // column has that name. A renamed or missing column therefore leaves its field
                // null, and the failure only shows when that field is used.
                this.columnGrenzwerte_Index = base.Columns["Grenzwerte_Index"];
                this.columnPruefung_Index = base.Columns["Pruefung_Index"];
                this.columnRSL_gw_rsl = base.Columns["RSL_gw_rsl"];
                this.columnRSL_gw_rsl_751 = base.Columns["RSL_gw_rsl_751"];
                this.columnRSL_gw_rslx = base.Columns["RSL_gw_rslx"];
                this.columnRSL_gw_isl = base.Columns["RSL_gw_isl"];
                this.columnRSL_gw_leit_laenge = base.Columns["RSL_gw_leit_laenge"];
                this.columnRISO_gw_sk1 = base.Columns["RISO_gw_sk1"];
                this.columnRISO_gw_sk2 = base.Columns["RISO_gw_sk2"];
                this.columnRISO_gw_sk3 = base.Columns["RISO_gw_sk3"];
                this.columnRISO_gw_sk1_751 = base.Columns["RISO_gw_sk1_751"];
                this.columnRISO_gw_sk2_751 = base.Columns["RISO_gw_sk2_751"];
                this.columnRISO_gw_751_cf = base.Columns["RISO_gw_751_cf"];
                this.columnRISO_gw_uiso = base.Columns["RISO_gw_uiso"];
                this.columnIEA_gw_sk1 = base.Columns["IEA_gw_sk1"];
                this.columnIEA_gw_sk2 = base.Columns["IEA_gw_sk2"];
                this.columnIEA_gw_sk1_751 = base.Columns["IEA_gw_sk1_751"];
                this.columnIEA_gw_sk2_751 = base.Columns["IEA_gw_sk2_751"];
                this.columnIABL_gw_sk1 = base.Columns["IABL_gw_sk1"];
                this.columnIABL_gw_sk2 = base.Columns["IABL_gw_sk2"];
                this.columnIABL_gw_sk1_751 = base.Columns["IABL_gw_sk1_751"];
                this.columnIABL_gw_sk2_751 = base.Columns["IABL_gw_sk2_751"];
                this.columnIBER_gw_sk1 = base.Columns["IBER_gw_sk1"];
                this.columnIBER_gw_sk2 = base.Columns["IBER_gw_sk2"];
                this.columnIBER_gw_ib = base.Columns["IBER_gw_ib"];
                this.columnFUNKT_gw_sk1 = base.Columns["FUNKT_gw_sk1"];
                this.columnFUNKT_gw_sk2 = base.Columns["FUNKT_gw_sk2"];
                this.columnFUNKT_gw_sk1_751 = base.Columns["FUNKT_gw_sk1_751"];
                this.columnFUNKT_gw_sk2_751 = base.Columns["FUNKT_gw_sk2_751"];
                // Lookups go by name, so the order of these assignments has no effect. It is the
                // ItemArray in AddGrenzwerteRow that depends on column position.
                this.columnPELV_gw_upe = base.Columns["PELV_gw_upe"];
                this.columnKABEL_gw_rleitung = base.Columns["KABEL_gw_rleitung"];
                this.columnKABEL_gw_leit_laenge = base.Columns["KABEL_gw_leit_laenge"];
                this.columnKABEL_gw_leit_quersch = base.Columns["KABEL_gw_leit_quersch"];
                this.columnIEA_gw_bf = base.Columns["IEA_gw_bf"];
                this.columnIEA_gw_cf = base.Columns["IEA_gw_cf"];
                this.columnRSL_gw_fest = base.Columns["RSL_gw_fest"];
                this.columnRSL_gw_diff = base.Columns["RSL_gw_diff"];
                this.columnIEA_gw_751_anm_1 = base.Columns["IEA_gw_751_anm_1"];
                this.columnIEA_gw_751_anm_2 = base.Columns["IEA_gw_751_anm_2"];
                this.columnIEA_gw_751_roent_m_sl = base.Columns["IEA_gw_751_roent_m_sl"];
                this.columnIEA_gw_751_roent_o_sl = base.Columns["IEA_gw_751_roent_o_sl"];
                this.columnIEA_gw_pabl_defi = base.Columns["IEA_gw_pabl_defi"];
                this.columnIABL_gw_anm_1_3 = base.Columns["IABL_gw_anm_1_3"];
                this.columnIABL_gw_anm_2 = base.Columns["IABL_gw_anm_2"];
                this.columnIABL_gw_bf_ac = base.Columns["IABL_gw_bf_ac"];
                this.columnIABL_gw_cf_ac = base.Columns["IABL_gw_cf_ac"];
                this.columnIABL_gw_bf_dc = base.Columns["IABL_gw_bf_dc"];
                this.columnIABL_gw_cf_dc = base.Columns["IABL_gw_cf_dc"];
                this.columnKABEL_gw_anz_leiter = base.Columns["KABEL_gw_anz_leiter"];
                this.columnRSL_gw_leit_quersch = base.Columns["RSL_gw_leit_quersch"];
                this.columnRISO_gw_uiso_sek_pe = base.Columns["RISO_gw_uiso_sek_pe"];
                this.columnRISO_gw_uiso_prim_sek = base.Columns["RISO_gw_uiso_prim_sek"];
                // The reserve columns are bound like every other column, so they hold values and
                // take part in copies and row values even if nothing else reads them.
                this.columnRSL_gw_reserve1 = base.Columns["RSL_gw_reserve1"];
                this.columnRSL_gw_reserve2 = base.Columns["RSL_gw_reserve2"];
                this.columnRSL_gw_reserve3 = base.Columns["RSL_gw_reserve3"];
                this.columnRSL_gw_reserve4 = base.Columns["RSL_gw_reserve4"];
                this.columnRISO_gw_reserve1 = base.Columns["RISO_gw_reserve1"];
                this.columnRISO_gw_reserve2 = base.Columns["RISO_gw_reserve2"];
                this.columnRISO_gw_reserve3 = base.Columns["RISO_gw_reserve3"];
                this.columnRISO_gw_reserve4 = base.Columns["RISO_gw_reserve4"];
                this.columnIEA_gw_reserve1 = base.Columns["IEA_gw_reserve1"];
                this.columnIEA_gw_reserve2 = base.Columns["IEA_gw_reserve2"];
                this.columnIEA_gw_reserve3 = base.Columns["IEA_gw_reserve3"];
                this.columnIEA_gw_reserve4 = base.Columns["IEA_gw_reserve4"];
                this.columnIABL_gw_reserve1 = base.Columns["IABL_gw_reserve1"];
                this.columnIABL_gw_reserve2 = base.Columns["IABL_gw_reserve2"];
                this.columnIABL_gw_reserve3 = base.Columns["IABL_gw_reserve3"];
                this.columnIABL_gw_reserve4 = base.Columns["IABL_gw_reserve4"];
                this.columnIBER_gw_reserve1 = base.Columns["IBER_gw_reserve1"];
                this.columnIBER_gw_reserve2 = base.Columns["IBER_gw_reserve2"];
                this.columnIBER_gw_reserve3 = base.Columns["IBER_gw_reserve3"];
                this.columnIBER_gw_reserve4 = base.Columns["IBER_gw_reserve4"];
                this.columnFUNKT_gw_reserve1 = base.Columns["FUNKT_gw_reserve1"];
                this.columnFUNKT_gw_reserve2 = base.Columns["FUNKT_gw_reserve2"];
                this.columnFUNKT_gw_reserve3 = base.Columns["FUNKT_gw_reserve3"];
                this.columnFUNKT_gw_reserve4 = base.Columns["FUNKT_gw_reserve4"];
                this.columnKABEL_gw_reserve1 = base.Columns["KABEL_gw_reserve1"];
                this.columnKABEL_gw_reserve2 = base.Columns["KABEL_gw_reserve2"];
                this.columnKABEL_gw_reserve3 = base.Columns["KABEL_gw_reserve3"];
                this.columnKABEL_gw_reserve4 = base.Columns["KABEL_gw_reserve4"];
                this.columnPELV_gw_reserve1 = base.Columns["PELV_gw_reserve1"];
                this.columnPELV_gw_reserve2 = base.Columns["PELV_gw_reserve2"];
                this.columnPELV_gw_reserve3 = base.Columns["PELV_gw_reserve3"];
                this.columnPELV_gw_reserve4 = base.Columns["PELV_gw_reserve4"];
                // This is the last value in the AddGrenzwerteRow array as well. A new column needs
                // a field, a line here, a parameter and an array entry in its correct position.
                this.columnRISO_gw_sk1_heitz = base.Columns["RISO_gw_sk1_heitz"];
            }
        }
    }
}
