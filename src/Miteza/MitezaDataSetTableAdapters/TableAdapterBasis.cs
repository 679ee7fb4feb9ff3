using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;

namespace Miteza.MitezaDataSetTableAdapters {
    /// <summary>
    /// Gemeinsamer Teil der Tabellenadapter: Adapter, Verbindung und Befehle werden beim ersten
    /// Gebrauch angelegt. Die Verbindung zeigt auf die leere Vorlage neben dem Programm; DatenBank
    /// setzt die Datenbank vor jeder Abfrage.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class TableAdapterBasis : Component {
        protected SqlCeDataAdapter _adapter;
        private SqlCeConnection _connection;
        protected SqlCeCommand[] _commandCollection;

        public TableAdapterBasis() {
            this.ClearBeforeFill = true;
        }

        protected SqlCeDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        internal SqlCeConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new SqlCeConnection();
                    this._connection.ConnectionString = ("Data Source =" + (Konstanten.ApplicationPath + "\\" + this.Vorlage + ";"));
                }
                return this._connection;
            }
        }

        protected SqlCeCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill { get; set; }

        // Datenbankdatei neben dem Programm, auf die die Verbindung zuerst zeigt
        protected virtual string Vorlage {
            get { return "Miteza.sdf"; }
        }

        protected abstract void InitAdapter();

        protected abstract void InitCommandCollection();

        // Textbefehl auf der Verbindung des Adapters, mit den gegebenen Parametern in dieser Reihenfolge
        protected SqlCeCommand Befehl(string commandText, params SqlCeParameter[] parameter) {
            SqlCeCommand command = new SqlCeCommand();
            command.Connection = this.Connection;
            command.CommandText = commandText;
            command.CommandType = System.Data.CommandType.Text;
            for (int i = 0; (i < parameter.Length); i = (i + 1)) {
                command.Parameters.Add(parameter[i]);
            }
            return command;
        }

        // Insert und Update aus den Spalten der typisierten Tabelle, als @p1, @p2, ... in Spaltenfolge.
        // Die erste Spalte ist die Identitätsspalte: das Insert lässt sie aus, das Update findet die
        // Zeile an ihrem ursprünglichen Wert.
        protected void SchreibBefehle(DataTable tabelle) {
            SqlCeCommand insert = this.Befehl("");
            SqlCeCommand update = this.Befehl("");
            string spalten = "";
            string werte = "";
            string zuweisungen = "";
            int i = 1;
            for (; (i < tabelle.Columns.Count); i = (i + 1)) {
                DataColumn spalte = tabelle.Columns[i];
                spalten = spalten + ((i > 1) ? ", [" : "[") + spalte.ColumnName + "]";
                werte = werte + ((i > 1) ? ", @p" : "@p") + i;
                zuweisungen = zuweisungen + ((i > 1) ? ", [" : "[") + spalte.ColumnName + "] = @p" + i;
                foreach (SqlCeCommand command in new SqlCeCommand[] { insert, update }) {
                    command.Parameters.Add(new SqlCeParameter("@p" + i, SqlTyp(spalte.DataType), 0, System.Data.ParameterDirection.Input, true, 0, 0, spalte.ColumnName, System.Data.DataRowVersion.Current, null));
                }
            }
            DataColumn schluessel = tabelle.Columns[0];
            insert.CommandText = "INSERT INTO [" + tabelle.TableName + "] (" + spalten + ") VALUES (" + werte + ")";
            update.CommandText = "UPDATE [" + tabelle.TableName + "] SET " + zuweisungen + " WHERE (([" + schluessel.ColumnName + "] = @p" + i + "))";
            update.Parameters.Add(new SqlCeParameter("@p" + i, SqlTyp(schluessel.DataType), 0, System.Data.ParameterDirection.Input, true, 0, 0, schluessel.ColumnName, System.Data.DataRowVersion.Original, null));
            this._adapter.InsertCommand = insert;
            this._adapter.UpdateCommand = update;
        }

        // SQL-Typ einer Spalte der typisierten Tabelle, für die aus den Spalten gebauten Parameter
        internal static System.Data.SqlDbType SqlTyp(Type typ) {
            if ((typ == typeof(string))) {
                return System.Data.SqlDbType.NVarChar;
            }
            if ((typ == typeof(long))) {
                return System.Data.SqlDbType.BigInt;
            }
            if ((typ == typeof(int))) {
                return System.Data.SqlDbType.Int;
            }
            if ((typ == typeof(DateTime))) {
                return System.Data.SqlDbType.DateTime;
            }
            if ((typ == typeof(bool))) {
                return System.Data.SqlDbType.Bit;
            }
            return System.Data.SqlDbType.Real;
        }

        // liest mit dem gesetzten SelectCommand in die Tabelle
        protected int Fuellen(DataTable dataTable) {
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }

        public virtual int Update(DataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        public virtual int Update(DataRow dataRow) {
            return this.Adapter.Update(new DataRow[] { dataRow });
        }
    }
}
