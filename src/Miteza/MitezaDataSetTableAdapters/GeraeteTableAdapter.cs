using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.Diagnostics;

namespace Miteza.MitezaDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public class GeraeteTableAdapter : TableAdapterBasis {
        /// <summary>
        /// Geraete_Index is the identity column: the insert leaves it out, update and delete find
        /// the row by its original value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitAdapter() {
            this._adapter = new SqlCeDataAdapter();
            System.Data.Common.DataTableMapping tableMapping = new System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "Geraete";
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = this.Befehl("DELETE FROM [Geraete] WHERE (([Geraete_Index] = @p1))",
                new SqlCeParameter("@p1", System.Data.SqlDbType.BigInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Index", System.Data.DataRowVersion.Original, null));
            this._adapter.InsertCommand = this.Befehl("INSERT INTO [Geraete] ([Geraete_ID], [Geraete_Kunden_Index], [Geraete_Bezeichnung], [Geraete_Bemerkung], [Geraete_Abteilung], " +
                "[Geraete_Pruefablauf], [Geraete_Pruefoptionen], [Geraete_Pruefdatum], [Geraete_Pruefablauf_Name], " +
                "[Geraete_Datum_Naechste_Pruefung], [Geraete_Pruefintervall], [Geraete_Nennleistung], [Geraete_SN], " +
                "[Geraete_Hersteller], [Geraete_Pruefablauf_Index], [Geraete_Leitungslaenge], [Geraete_Anz_Leiter], " +
                "[Geraete_Leitungsquerschnitt], [Geraete_U_Ausgang]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19)", SpaltenParameter());
            this._adapter.UpdateCommand = this.Befehl("UPDATE [Geraete] SET [Geraete_ID] = @p1, [Geraete_Kunden_Index] = @p2, [Geraete_Bezeichnung] = @p3, [Geraete_Bemerkung] = @p4, " +
                "[Geraete_Abteilung] = @p5, [Geraete_Pruefablauf] = @p6, [Geraete_Pruefoptionen] = @p7, " +
                "[Geraete_Pruefdatum] = @p8, [Geraete_Pruefablauf_Name] = @p9, [Geraete_Datum_Naechste_Pruefung] = @p10, " +
                "[Geraete_Pruefintervall] = @p11, [Geraete_Nennleistung] = @p12, [Geraete_SN] = @p13, " +
                "[Geraete_Hersteller] = @p14, [Geraete_Pruefablauf_Index] = @p15, [Geraete_Leitungslaenge] = @p16, " +
                "[Geraete_Anz_Leiter] = @p17, [Geraete_Leitungsquerschnitt] = @p18, [Geraete_U_Ausgang] = @p19 WHERE (([Geraete_Index] = @p20))", SpaltenParameter());
            this._adapter.UpdateCommand.Parameters.Add(new SqlCeParameter("@p20", System.Data.SqlDbType.BigInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Index", System.Data.DataRowVersion.Original, null));
        }

        /// <summary>
        /// The columns that insert and update both write, as @p1, @p2, ... in this order; each call
        /// gives new parameters, as a parameter belongs to one command only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static SqlCeParameter[] SpaltenParameter() {
            return new SqlCeParameter[] {
                new SqlCeParameter("@p1", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_ID", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@p2", System.Data.SqlDbType.BigInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Kunden_Index", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@p3", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Bezeichnung", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@p4", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Bemerkung", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@p5", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Abteilung", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@p6", System.Data.SqlDbType.BigInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Pruefablauf", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@p7", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Pruefoptionen", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@p8", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Pruefdatum", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@p9", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Pruefablauf_Name", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@p10", System.Data.SqlDbType.DateTime, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Datum_Naechste_Pruefung", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@p11", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Pruefintervall", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@p12", System.Data.SqlDbType.Real, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Nennleistung", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@p13", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_SN", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@p14", System.Data.SqlDbType.NVarChar, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Hersteller", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@p15", System.Data.SqlDbType.BigInt, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Pruefablauf_Index", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@p16", System.Data.SqlDbType.Real, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Leitungslaenge", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@p17", System.Data.SqlDbType.Real, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Anz_Leiter", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@p18", System.Data.SqlDbType.Real, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Leitungsquerschnitt", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@p19", System.Data.SqlDbType.Real, 0, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_U_Ausgang", System.Data.DataRowVersion.Current, null)
            };
        }

        /// <summary>
        /// Index 0 selects every row, 1 selects by Geraete_ID and customer index; 2 and 3 count
        /// the devices of a customer and those with one ID of a customer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitCommandCollection() {
            this._commandCollection = new SqlCeCommand[4];
            this._commandCollection[0] = this.Befehl("SELECT Geraete_Index, Geraete_ID, Geraete_Kunden_Index, Geraete_Bezeichnung, Geraete_Bemerkung, " +
                "Geraete_Abteilung, Geraete_Pruefablauf, Geraete_Pruefoptionen, Geraete_Pruefdatum, Geraete_Pruefablauf_Name, " +
                "Geraete_Datum_Naechste_Pruefung, Geraete_Pruefintervall, Geraete_Nennleistung, Geraete_SN, " +
                "Geraete_Hersteller, Geraete_Pruefablauf_Index, Geraete_Leitungslaenge, Geraete_Anz_Leiter, " +
                "Geraete_Leitungsquerschnitt, Geraete_U_Ausgang FROM Geraete");
            this._commandCollection[1] = this.Befehl(this._commandCollection[0].CommandText + " WHERE (Geraete_ID = @Geraete_ID) AND (Geraete_Kunden_Index = @Geraete_Kunden_Index)",
                new SqlCeParameter("@Geraete_ID", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_ID", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@Geraete_Kunden_Index", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Kunden_Index", System.Data.DataRowVersion.Current, null));
            this._commandCollection[2] = this.Befehl("SELECT COUNT(*) FROM Geraete WHERE (Geraete_Kunden_Index = @Geraete_Kunden_Index)",
                new SqlCeParameter("@Geraete_Kunden_Index", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Kunden_Index", System.Data.DataRowVersion.Current, null));
            this._commandCollection[3] = this.Befehl("SELECT COUNT(*) FROM Geraete WHERE (Geraete_ID = @Geraete_ID) AND (Geraete_Kunden_Index = @Geraete_Kunden_Index)",
                new SqlCeParameter("@Geraete_ID", System.Data.SqlDbType.NVarChar, 50, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_ID", System.Data.DataRowVersion.Current, null),
                new SqlCeParameter("@Geraete_Kunden_Index", System.Data.SqlDbType.BigInt, 8, System.Data.ParameterDirection.Input, true, 0, 0, "Geraete_Kunden_Index", System.Data.DataRowVersion.Current, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int Fill(MitezaDataSet.GeraeteDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            return this.Fuellen(dataTable);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int FillByGeraete_ID_Kunden_Index(MitezaDataSet.GeraeteDataTable dataTable, string Geraete_ID, long Geraete_Kunden_Index) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((Geraete_ID == null)) {
                ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = global::System.DBNull.Value;
            }
            else {
                ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((string)(Geraete_ID));
            }
            ((SqlCeParameter)(this.Adapter.SelectCommand.Parameters[1])).Value = ((long)(Geraete_Kunden_Index));
            return this.Fuellen(dataTable);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual global::System.Nullable<int> CountByKunden_Index(long Geraete_Kunden_Index) {
            SqlCeCommand command = this.CommandCollection[2];
            ((SqlCeParameter)(command.Parameters[0])).Value = ((long)(Geraete_Kunden_Index));
            return this.ExecuteCount(command);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual global::System.Nullable<int> CountByGeraete_ID_Kunden_Index(string Geraete_ID, long Geraete_Kunden_Index) {
            SqlCeCommand command = this.CommandCollection[3];
            if ((Geraete_ID == null)) {
                ((SqlCeParameter)(command.Parameters[0])).Value = global::System.DBNull.Value;
            }
            else {
                ((SqlCeParameter)(command.Parameters[0])).Value = ((string)(Geraete_ID));
            }
            ((SqlCeParameter)(command.Parameters[1])).Value = ((long)(Geraete_Kunden_Index));
            return this.ExecuteCount(command);
        }

        /// <summary>
        /// Runs a COUNT query; a connection opened here is closed again, one opened by the caller
        /// stays open.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Nullable<int> ExecuteCount(SqlCeCommand command) {
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(global::System.Convert.ToInt32(returnValue));
            }
        }
    }
}
