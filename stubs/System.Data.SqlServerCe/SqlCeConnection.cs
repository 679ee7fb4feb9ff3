// Stands in for Microsoft SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe) and
// hands on to Mono.Data.Sqlite: connection and transaction.
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
   public sealed class SqlCeConnection : DbConnection
   {
      internal readonly SqliteConnection sqlite = new SqliteConnection();
      string text;

      public SqlCeConnection() { }
      public SqlCeConnection(string connectionString) { ConnectionString = connectionString; }

      // "Data Source=x", "Data Source=\"x\"", "Data Source =x;" and "DataSource=x" all name the
      // file; SQLite opens it itself, so backslashes become slashes. Dates are stored as sortable
      // text (yyyy-MM-dd HH:mm:ss), and a missing file is an error as with SQL Server Compact.
      public override string ConnectionString
      {
         get { return text; }
         set
         {
            text = value;
            string datei = Regex.Match(value ?? "", "Data\\s*Source\\s*=\\s*\"?([^\";]*)", RegexOptions.IgnoreCase).Groups[1].Value;
            sqlite.ConnectionString = "Data Source=" + datei.Trim().Replace('\\', '/') + ";DateTimeFormat=ISO8601;FailIfMissing=True";
         }
      }
      public override string Database { get { return ""; } }
      public override string DataSource { get { return sqlite.DataSource; } }
      public override string ServerVersion { get { return sqlite.ServerVersion; } }
      public override ConnectionState State { get { return sqlite.State; } }

      // The tables' foreign keys (ON DELETE CASCADE) hold in SQL Server Compact always, in SQLite
      // only when switched on for the connection.
      public override void Open()
      {
         sqlite.Open();
         using (SqliteCommand befehl = new SqliteCommand("PRAGMA foreign_keys = ON", sqlite)) befehl.ExecuteNonQuery();
      }
      public override void Close() { sqlite.Close(); }
      public override void ChangeDatabase(string databaseName) { sqlite.ChangeDatabase(databaseName); }

      public new SqlCeTransaction BeginTransaction() { return (SqlCeTransaction)BeginDbTransaction(IsolationLevel.Unspecified); }
      protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
      {
         return new SqlCeTransaction(this, sqlite.BeginTransaction(isolationLevel));
      }

      public new SqlCeCommand CreateCommand() { return new SqlCeCommand(null, this); }
      protected override DbCommand CreateDbCommand() { return CreateCommand(); }
   }

   public sealed class SqlCeTransaction : DbTransaction
   {
      readonly SqlCeConnection verbindung;
      readonly SqliteTransaction sqlite;

      internal SqlCeTransaction(SqlCeConnection verbindung, SqliteTransaction sqlite)
      {
         this.verbindung = verbindung;
         this.sqlite = sqlite;
      }

      protected override DbConnection DbConnection { get { return verbindung; } }
      public override IsolationLevel IsolationLevel { get { return sqlite.IsolationLevel; } }
      public override void Commit() { sqlite.Commit(); }
      public override void Rollback() { sqlite.Rollback(); }
   }
}
