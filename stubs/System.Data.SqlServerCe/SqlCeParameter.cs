// Stands in for Microsoft SQL Server Compact's ADO.NET provider (System.Data.SqlServerCe) and
// hands on to Mono.Data.Sqlite: parameters, bound by name and value when a command runs.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
   public sealed class SqlCeParameter : DbParameter
   {
      public SqlCeParameter() { }

      public SqlCeParameter(string parameterName, object value)
      {
         ParameterName = parameterName;
         Value = value;
      }

      // SQLite binds by the value's own type, so the SQL type, precision and scale go unused.
      public SqlCeParameter(string parameterName, SqlDbType dbType, int size, ParameterDirection direction, bool isNullable,
                            byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
      {
         ParameterName = parameterName;
         Size = size;
         Direction = direction;
         IsNullable = isNullable;
         SourceColumn = sourceColumn;
         SourceVersion = sourceVersion;
         Value = value;
      }

      public override DbType DbType { get; set; }
      public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
      public override bool IsNullable { get; set; }
      public override string ParameterName { get; set; }
      public override int Size { get; set; }
      public override string SourceColumn { get; set; }
      public override bool SourceColumnNullMapping { get; set; }
      public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
      /// <summary>
      /// Setting Value leaves DbType as it is, while SQL Server Compact's parameter infers its type
      /// from the value.
      /// </summary>
      public override object Value { get; set; }
      public override void ResetDbType() { DbType = DbType.String; }
   }

   public sealed class SqlCeParameterCollection : DbParameterCollection
   {
      internal readonly List<SqlCeParameter> liste = new List<SqlCeParameter>();

      public SqlCeParameter AddWithValue(string parameterName, object value)
      {
         SqlCeParameter p = new SqlCeParameter(parameterName, value);
         liste.Add(p);
         return p;
      }

      public override int Add(object value) { liste.Add((SqlCeParameter)value); return liste.Count - 1; }
      public override void AddRange(Array values) { foreach (object p in values) Add(p); }
      public override void Clear() { liste.Clear(); }
      public override bool Contains(object value) { return IndexOf(value) >= 0; }
      public override bool Contains(string value) { return IndexOf(value) >= 0; }
      public override void CopyTo(Array array, int index) { ((ICollection)liste).CopyTo(array, index); }
      public override int Count { get { return liste.Count; } }
      public override object SyncRoot { get { return ((ICollection)liste).SyncRoot; } }
      public override IEnumerator GetEnumerator() { return liste.GetEnumerator(); }
      public override int IndexOf(object value) { return liste.IndexOf(value as SqlCeParameter); }
      public override int IndexOf(string parameterName) { return liste.FindIndex(p => p.ParameterName == parameterName); }
      public override void Insert(int index, object value) { liste.Insert(index, (SqlCeParameter)value); }
      public override void Remove(object value) { liste.Remove((SqlCeParameter)value); }
      public override void RemoveAt(int index) { liste.RemoveAt(index); }
      public override void RemoveAt(string parameterName) { liste.RemoveAt(IndexOf(parameterName)); }
      protected override DbParameter GetParameter(int index) { return liste[index]; }
      protected override DbParameter GetParameter(string parameterName) { return liste[IndexOf(parameterName)]; }
      protected override void SetParameter(int index, DbParameter value) { liste[index] = (SqlCeParameter)value; }
      protected override void SetParameter(string parameterName, DbParameter value) { liste[IndexOf(parameterName)] = (SqlCeParameter)value; }
   }
}
