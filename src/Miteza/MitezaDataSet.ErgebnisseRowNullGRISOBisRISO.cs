/*
 * Gives the typed Ergebnisse row a null test and a null setter for each of a long run of its
 * columns. Every Is...Null method asks DataRow.IsNull whether the column currently holds DBNull.
 * Every Set...Null method writes Convert.DBNull to that column through the row indexer. Both
 * halves of a pair reach their column through the row's tableErgebnisse field, so each call works
 * against the columns of the typed table the row belongs to. The pairs share nothing but the row's
 * stored values: a Set call followed by its Is call yields true, and no other call order is
 * required.
 */
using System;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace Miteza {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MitezaDataSet : DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ErgebnisseRow : DataRow {
            /// <summary>
            /// Every method in this class part carries DebuggerNonUserCode. With Just My Code
            /// enabled, the debugger steps over these one-line wrappers, so breakpoints belong in
            /// the calling code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GRISO_sk3Null() {
                // IsNull compares against DBNull, not against zero or a default. A column storing
                // 0 returns false, and only a stored DBNull returns true. Passing the DataColumn
                // object from tableErgebnisse avoids a name lookup on each call and keeps working
                // if ColumnName is changed.
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GRISO_sk3Column);
            }

            /// <summary>
            /// Marks the value as absent instead of removing anything. The row stays in the table,
            /// and IsErgebnisse_GRISO_sk3Null reports true as soon as this returns without
            /// throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GRISO_sk3Null() {
                // The write goes through the DataRow indexer, so the table's ColumnChanging and
                // ColumnChanged events fire. A ColumnChanging handler that throws stops the write
                // and leaves the old value stored. Convert.DBNull is the same singleton as
                // DBNull.Value.
                this[this.tableErgebnisse.Ergebnisse_GRISO_sk3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GRISO_sk1_751Null() {
                // IsNull checks the row's default version. That is the proposed value while an
                // edit opened with BeginEdit is pending, and the current value otherwise.
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GRISO_sk1_751Column);
            }
            
            /// <summary>
            /// Worked trace: an Unchanged row holding 12.5 here reports false from the check above.
            /// After this call the check reports true and RowState is Modified. RejectChanges
            /// brings back 12.5, and the check reports false again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GRISO_sk1_751Null() {
                // Only the current record receives DBNull. row[column, DataRowVersion.Original]
                // still yields the earlier value until AcceptChanges runs, so change tracking
                // keeps what was cleared.
                this[this.tableErgebnisse.Ergebnisse_GRISO_sk1_751Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GRISO_sk2_751Null() {
                // A row fresh from NewRow, still Detached, can be tested as well. If the column
                // keeps the DataColumn default of DBNull as its DefaultValue, this reports true
                // before any code has written to the row.
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GRISO_sk2_751Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GRISO_sk2_751Null() {
                // Writing to a row whose RowState is Deleted throws
                // DeletedRowInaccessibleException. Columns must therefore be cleared before Delete
                // is called on the row, not afterwards.
                this[this.tableErgebnisse.Ergebnisse_GRISO_sk2_751Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GRISO_751_cfNull() {
                // DataSet reads may run on several threads together, but writes are not
                // synchronized. Once any thread can call a Set method on the same dataset, readers
                // and writers need outside locking.
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GRISO_751_cfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GRISO_751_cfNull() {
                // Inside BeginEdit the DBNull lands only in the proposed record. CancelEdit drops
                // it and the old value returns, while EndEdit commits it to the current record.
                this[this.tableErgebnisse.Ergebnisse_GRISO_751_cfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GRISO_uisoNull() {
                // Null here is distinct from every stored number. Code that sums or averages this
                // column must skip rows for which this returns true rather than treat them as
                // zero.
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GRISO_uisoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GRISO_uisoNull() {
                // Convert.DBNull is written rather than C# null because the indexer rejects a
                // plain null for value-type columns and asks for DBNull instead.
                this[this.tableErgebnisse.Ergebnisse_GRISO_uisoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIEA_sk1Null() {
                // An Added row stays Added after a column is cleared; only an Unchanged row moves
                // to Modified. DataSet.HasChanges and GetChanges then report that Modified row.
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIEA_sk1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIEA_sk1Null() {
                // A DataView over the table re-evaluates its RowFilter and sort for this row after
                // the write, so a cleared row can leave a filtered view or change position. In an
                // ascending sort, DBNull comes before stored values.
                this[this.tableErgebnisse.Ergebnisse_GIEA_sk1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIEA_sk2Null() {
                // DataRow.IsNull has overloads taking a name, an ordinal or a DataColumn. The
                // DataColumn form used throughout here is tied to the column object itself rather
                // than to its name or position.
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIEA_sk2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIEA_sk2Null() {
                // Expression columns of the table that reference this column are recomputed once
                // DBNull is stored, so their derived values can change too.
                this[this.tableErgebnisse.Ergebnisse_GIEA_sk2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIEA_sk1_751Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIEA_sk1_751Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIEA_sk1_751Null() {
                // WriteXml emits no element for a column holding DBNull, and reading that XML back
                // leaves the column DBNull again. The cleared state therefore survives an XML
                // round trip.
                this[this.tableErgebnisse.Ergebnisse_GIEA_sk1_751Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIEA_sk2_751Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIEA_sk2_751Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIEA_sk2_751Null() {
                // If the column is ReadOnly, the indexer refuses the write with ReadOnlyException
                // once the row belongs to the table. The same happens for a column defined by an
                // Expression.
                this[this.tableErgebnisse.Ergebnisse_GIEA_sk2_751Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIABL_sk1Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIABL_sk1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIABL_sk1Null() {
                // A column whose AllowDBNull is false rejects this value with
                // NoNullAllowedException, so the setters suit only columns that permit nulls.
                this[this.tableErgebnisse.Ergebnisse_GIABL_sk1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIABL_sk2Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIABL_sk2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIABL_sk2Null() {
                // Primary key columns disallow nulls. If this column is part of the table's key,
                // this call fails rather than blanking the key.
                this[this.tableErgebnisse.Ergebnisse_GIABL_sk2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIABL_sk1_751Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIABL_sk1_751Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIABL_sk1_751Null() {
                // After AcceptChanges has run following a clear, the Original version is DBNull as
                // well, and RejectChanges can no longer bring the earlier value back.
                this[this.tableErgebnisse.Ergebnisse_GIABL_sk1_751Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIABL_sk2_751Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIABL_sk2_751Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIABL_sk2_751Null() {
                this[this.tableErgebnisse.Ergebnisse_GIABL_sk2_751Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIB_sk1Null() {
                // For ordinary column types this matches testing whether row[column] is DBNull.
                // IsNull also treats a stored SqlTypes value whose own IsNull is true as null.
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIB_sk1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIB_sk1Null() {
                this[this.tableErgebnisse.Ergebnisse_GIB_sk1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIB_sk2Null() {
                // table.Select with a filter of this column's name followed by IS NULL finds the
                // same rows for which this check returns true.
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIB_sk2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIB_sk2Null() {
                // Outside an edit, each setter runs its own implicit edit and raises its own
                // RowChanged. Wrapping several Set calls in BeginEdit and EndEdit raises one
                // RowChanged for the whole batch.
                this[this.tableErgebnisse.Ergebnisse_GIB_sk2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIB_ibNull() {
                // Aggregates in DataTable.Compute skip DBNull values. Example: values 2, DBNull
                // and 4 in this column give an Avg of 3, not 2.
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIB_ibColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIB_ibNull() {
                this[this.tableErgebnisse.Ergebnisse_GIB_ibColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GFG_ifehler_sk1Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GFG_ifehler_sk1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GFG_ifehler_sk1Null() {
                // ImportRow and DataTable.Copy carry DBNull across unchanged, so a column cleared
                // here stays cleared in the copy.
                this[this.tableErgebnisse.Ergebnisse_GFG_ifehler_sk1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GFG_ifehler_sk2Null() {
                // The column objects come from the row's tableErgebnisse field, which exposes each
                // column as a typed property of the Ergebnisse table without any cast of Table.
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GFG_ifehler_sk2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GFG_ifehler_sk2Null() {
                // After the call, ItemArray holds DBNull.Value at this column's ordinal, and code
                // reading the row as an array sees the clear there.
                this[this.tableErgebnisse.Ergebnisse_GFG_ifehler_sk2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GFG_ifehler_sk1_751Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GFG_ifehler_sk1_751Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GFG_ifehler_sk1_751Null() {
                // Outside an explicit edit, this write raises RowChanging and RowChanged with
                // DataRowAction.Change after the column events.
                this[this.tableErgebnisse.Ergebnisse_GFG_ifehler_sk1_751Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GFG_ifehler_sk2_751Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GFG_ifehler_sk2_751Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GFG_ifehler_sk2_751Null() {
                // Between the table's BeginLoadData and EndLoadData, constraint checks are
                // suspended. A DBNull that the schema refuses then surfaces at EndLoadData instead
                // of here.
                this[this.tableErgebnisse.Ergebnisse_GFG_ifehler_sk2_751Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GK_rleitungNull() {
                // Example: a row loaded with 0.35 here gives false. After
                // SetErgebnisse_GK_rleitungNull it gives true, while the neighbouring
                // GK_leit_laenge column is untouched, because each setter writes exactly one
                // column.
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GK_rleitungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GK_rleitungNull() {
                this[this.tableErgebnisse.Ergebnisse_GK_rleitungColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GK_leit_laengeNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GK_leit_laengeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GK_leit_laengeNull() {
                this[this.tableErgebnisse.Ergebnisse_GK_leit_laengeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GK_leit_querschNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GK_leit_querschColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GK_leit_querschNull() {
                this[this.tableErgebnisse.Ergebnisse_GK_leit_querschColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GP_upeNull() {
                // In DataView and Select filter expressions, a comparison with a DBNull value does
                // not match. A greater-than filter on this column therefore leaves out rows for
                // which this check returns true; use IS NULL to find them.
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GP_upeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GP_upeNull() {
                this[this.tableErgebnisse.Ergebnisse_GP_upeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_Pelv_mw_upeNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_Pelv_mw_upeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_Pelv_mw_upeNull() {
                this[this.tableErgebnisse.Ergebnisse_Pelv_mw_upeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_Pelv_gw_upeNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_Pelv_gw_upeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_Pelv_gw_upeNull() {
                this[this.tableErgebnisse.Ergebnisse_Pelv_gw_upeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIEA_bfNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIEA_bfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIEA_bfNull() {
                this[this.tableErgebnisse.Ergebnisse_GIEA_bfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIEA_cfNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIEA_cfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIEA_cfNull() {
                this[this.tableErgebnisse.Ergebnisse_GIEA_cfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIABL_bf_dcNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIABL_bf_dcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIABL_bf_dcNull() {
                this[this.tableErgebnisse.Ergebnisse_GIABL_bf_dcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIABL_cf_dcNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIABL_cf_dcColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIABL_cf_dcNull() {
                this[this.tableErgebnisse.Ergebnisse_GIABL_cf_dcColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIABL_bf_acNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIABL_bf_acColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIABL_bf_acNull() {
                this[this.tableErgebnisse.Ergebnisse_GIABL_bf_acColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIABL_cf_acNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIABL_cf_acColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIABL_cf_acNull() {
                this[this.tableErgebnisse.Ergebnisse_GIABL_cf_acColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIABL_anm_1_3Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIABL_anm_1_3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIABL_anm_1_3Null() {
                this[this.tableErgebnisse.Ergebnisse_GIABL_anm_1_3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIABL_anm_2Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIABL_anm_2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIABL_anm_2Null() {
                this[this.tableErgebnisse.Ergebnisse_GIABL_anm_2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIEA_pabl_defiNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIEA_pabl_defiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIEA_pabl_defiNull() {
                this[this.tableErgebnisse.Ergebnisse_GIEA_pabl_defiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIEA_751_anm_1Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIEA_751_anm_1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIEA_751_anm_1Null() {
                this[this.tableErgebnisse.Ergebnisse_GIEA_751_anm_1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIEA_751_anm_2Null() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIEA_751_anm_2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIEA_751_anm_2Null() {
                this[this.tableErgebnisse.Ergebnisse_GIEA_751_anm_2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIEA_751_roent_m_slNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIEA_751_roent_m_slColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIEA_751_roent_m_slNull() {
                this[this.tableErgebnisse.Ergebnisse_GIEA_751_roent_m_slColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GIEA_751_roent_o_slNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GIEA_751_roent_o_slColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GIEA_751_roent_o_slNull() {
                this[this.tableErgebnisse.Ergebnisse_GIEA_751_roent_o_slColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GRISO_sk1_heitzNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GRISO_sk1_heitzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GRISO_sk1_heitzNull() {
                this[this.tableErgebnisse.Ergebnisse_GRISO_sk1_heitzColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GRSL_rsl_festNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GRSL_rsl_festColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GRSL_rsl_festNull() {
                this[this.tableErgebnisse.Ergebnisse_GRSL_rsl_festColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GRSL_rsl_diffNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GRSL_rsl_diffColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GRSL_rsl_diffNull() {
                this[this.tableErgebnisse.Ergebnisse_GRSL_rsl_diffColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_Pruefablauf_NameNull() {
                // To ask whether the column was null before pending changes, use the IsNull
                // overload that takes DataRowVersion.Original, since this method looks only at the
                // default version.
                return this.IsNull(this.tableErgebnisse.Ergebnisse_Pruefablauf_NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_Pruefablauf_NameNull() {
                this[this.tableErgebnisse.Ergebnisse_Pruefablauf_NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_Pruefablauf_OkNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_Pruefablauf_OkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_Pruefablauf_OkNull() {
                this[this.tableErgebnisse.Ergebnisse_Pruefablauf_OkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_Softversion_MessgeraetNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_Softversion_MessgeraetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_Softversion_MessgeraetNull() {
                this[this.tableErgebnisse.Ergebnisse_Softversion_MessgeraetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GK_anz_leiterNull() {
                // Example: a stored 3 gives false, and a stored 0 also gives false, because zero
                // is data here. Only a column holding DBNull gives true.
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GK_anz_leiterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GK_anz_leiterNull() {
                this[this.tableErgebnisse.Ergebnisse_GK_anz_leiterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_RSL_mw_rsl_peakNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_RSL_mw_rsl_peakColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_RSL_mw_rsl_peakNull() {
                this[this.tableErgebnisse.Ergebnisse_RSL_mw_rsl_peakColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_RISO_mw_riso_peakNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_RISO_mw_riso_peakColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_RISO_mw_riso_peakNull() {
                this[this.tableErgebnisse.Ergebnisse_RISO_mw_riso_peakColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_IEA_mw_iea_peakNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_IEA_mw_iea_peakColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_IEA_mw_iea_peakNull() {
                this[this.tableErgebnisse.Ergebnisse_IEA_mw_iea_peakColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_IABL_mw_iabl_peakNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_IABL_mw_iabl_peakColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_IABL_mw_iabl_peakNull() {
                this[this.tableErgebnisse.Ergebnisse_IABL_mw_iabl_peakColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_IABL_mw_ifehlerNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_IABL_mw_ifehlerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_IABL_mw_ifehlerNull() {
                this[this.tableErgebnisse.Ergebnisse_IABL_mw_ifehlerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_IABL_mw_ifehler_peakNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_IABL_mw_ifehler_peakColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_IABL_mw_ifehler_peakNull() {
                this[this.tableErgebnisse.Ergebnisse_IABL_mw_ifehler_peakColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_IABL_gw_ibNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_IABL_gw_ibColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_IABL_gw_ibNull() {
                this[this.tableErgebnisse.Ergebnisse_IABL_gw_ibColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_IB_mw_ib_peakNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_IB_mw_ib_peakColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_IB_mw_ib_peakNull() {
                this[this.tableErgebnisse.Ergebnisse_IB_mw_ib_peakColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_IB_mw_ifehlerNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_IB_mw_ifehlerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_IB_mw_ifehlerNull() {
                this[this.tableErgebnisse.Ergebnisse_IB_mw_ifehlerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_IB_mw_ifehler_peakNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_IB_mw_ifehler_peakColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_IB_mw_ifehler_peakNull() {
                this[this.tableErgebnisse.Ergebnisse_IB_mw_ifehler_peakColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_FM_mw_ifehler_peakNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_FM_mw_ifehler_peakColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_FM_mw_ifehler_peakNull() {
                this[this.tableErgebnisse.Ergebnisse_FM_mw_ifehler_peakColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_KM_mw_rleitung_peakNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_KM_mw_rleitung_peakColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_KM_mw_rleitung_peakNull() {
                this[this.tableErgebnisse.Ergebnisse_KM_mw_rleitung_peakColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_Pelv_mw_upe_peakNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_Pelv_mw_upe_peakColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_Pelv_mw_upe_peakNull() {
                this[this.tableErgebnisse.Ergebnisse_Pelv_mw_upe_peakColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_GRSL_leit_querschNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_GRSL_leit_querschColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_GRSL_leit_querschNull() {
                this[this.tableErgebnisse.Ergebnisse_GRSL_leit_querschColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_RISO_mw_riso_peak_sek_peNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_RISO_mw_riso_peak_sek_peColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_RISO_mw_riso_peak_sek_peNull() {
                this[this.tableErgebnisse.Ergebnisse_RISO_mw_riso_peak_sek_peColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_RISO_mw_riso_peak_prim_sekNull() {
                // The null states of the RISO peak columns are independent. Clearing one leaves
                // the others holding whatever values they had.
                return this.IsNull(this.tableErgebnisse.Ergebnisse_RISO_mw_riso_peak_prim_sekColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_RISO_mw_riso_peak_prim_sekNull() {
                this[this.tableErgebnisse.Ergebnisse_RISO_mw_riso_peak_prim_sekColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErgebnisse_RISO_gw_uiso_sek_peNull() {
                return this.IsNull(this.tableErgebnisse.Ergebnisse_RISO_gw_uiso_sek_peColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErgebnisse_RISO_gw_uiso_sek_peNull() {
                // If a ForeignKeyConstraint on the dataset uses this column as a parent key with a
                // cascading update rule, clearing it here can also change the matching child rows.
                this[this.tableErgebnisse.Ergebnisse_RISO_gw_uiso_sek_peColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
