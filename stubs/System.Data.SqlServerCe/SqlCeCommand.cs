// Stands in for Microsoft SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe) and
// hands on to Mono.Data.Sqlite: command, data reader and data adapter.
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
   public sealed class SqlCeCommand : DbCommand
   {
      SqlCeConnection verbindung;
      readonly SqlCeParameterCollection parameter = new SqlCeParameterCollection();

      public SqlCeCommand() { }
      public SqlCeCommand(string commandText, SqlCeConnection connection)
      {
         CommandText = commandText;
         verbindung = connection;
      }

      public override string CommandText { get; set; }
      public override int CommandTimeout { get; set; }
      /// <summary>
      /// CommandType is stored but never read, so the text always runs as SQL, while SQL Server
      /// Compact also runs TableDirect.
      /// </summary>
      public override CommandType CommandType { get; set; }
      public override UpdateRowSource UpdatedRowSource { get; set; }
      public override bool DesignTimeVisible { get; set; }
      protected override DbConnection DbConnection { get { return verbindung; } set { verbindung = (SqlCeConnection)value; } }
      protected override DbTransaction DbTransaction { get; set; }
      public new SqlCeParameterCollection Parameters { get { return parameter; } }
      protected override DbParameterCollection DbParameterCollection { get { return parameter; } }
      protected override DbParameter CreateDbParameter() { return new SqlCeParameter(); }
      public override void Cancel() { }
      public override void Prepare() { }

      public override int ExecuteNonQuery()
      {
         using (SqliteCommand befehl = SqliteBefehl()) return befehl.ExecuteNonQuery();
      }

      // COUNT gives int in SQL Server Compact, SQLite gives a 64-bit integer.
      public override object ExecuteScalar()
      {
         using (SqliteCommand befehl = SqliteBefehl())
         {
            object wert = befehl.ExecuteScalar();
            if (wert is long && Regex.IsMatch(CommandText, "^\\s*SELECT\\s+COUNT\\s*\\(", RegexOptions.IgnoreCase))
               return Convert.ToInt32(wert);
            return wert;
         }
      }

      public new SqlCeDataReader ExecuteReader() { return new SqlCeDataReader(SqliteBefehl().ExecuteReader()); }
      /// <summary>
      /// This path returns SQLite's own reader, not a SqlCeDataReader as SQL Server Compact does.
      /// </summary>
      protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return SqliteBefehl().ExecuteReader(behavior); }

      SqliteCommand SqliteBefehl()
      {
         SqliteCommand befehl = new SqliteCommand(SqliteText(CommandText), verbindung.sqlite);
         foreach (SqlCeParameter p in parameter.liste)
            befehl.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value ?? DBNull.Value));
         return befehl;
      }

      // What the SQL Server Compact dialect of the given SQL has and SQLite lacks:
      // CONVERT(DATETIME, 'dd.MM.yyyy', 104) becomes the stored text form 'yyyy-MM-dd 00:00:00'.
      static string SqliteText(string sql)
      {
         return Regex.Replace(sql ?? "", "CONVERT\\s*\\(\\s*DATETIME\\s*,\\s*'(\\d\\d)\\.(\\d\\d)\\.(\\d{4})'\\s*,\\s*104\\s*\\)",
                              "'$3-$2-$1 00:00:00'", RegexOptions.IgnoreCase);
      }
   }

   /// <summary>
   /// Offers only Read, a by-name indexer and Close, while SQL Server Compact's reader is a full
   /// DbDataReader.
   /// </summary>
   public sealed class SqlCeDataReader
   {
      readonly SqliteDataReader sqlite;

      internal SqlCeDataReader(SqliteDataReader sqlite) { this.sqlite = sqlite; }

      public bool Read() { return sqlite.Read(); }
      public object this[string name] { get { return sqlite[name]; } }
      public void Close() { sqlite.Close(); }
   }

   // DbDataAdapter does Fill and Update itself with the given commands.
   public sealed class SqlCeDataAdapter : DbDataAdapter
   {
      public SqlCeDataAdapter() { }
      public SqlCeDataAdapter(SqlCeCommand selectCommand) { SelectCommand = selectCommand; }
   }
}
