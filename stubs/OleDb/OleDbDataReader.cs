// Stand-in for the Jet OLE DB provider (System.Data.OleDb) of the Windows program: hands the work to SQLite
// through Mono.Data.Sqlite. The reader gives the values typed as Jet types them (no Int64: Int32).
using System.Collections;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbDataReader : DbDataReader
	{
		readonly SqliteDataReader r;
		readonly SqliteCommand command;
		OleDbConnection closeWith;
		Type[] declared;

		internal OleDbDataReader(SqliteDataReader reader, SqliteCommand command, OleDbConnection closeWith)
		{
			r = reader;
			this.command = command;
			this.closeWith = closeWith;
			ReadTypes();
		}

		void ReadTypes()
		{
			declared = new Type[r.FieldCount];
			for (int i = 0; i < declared.Length; i++) declared[i] = JetSql.TypeOfDeclared(r.GetDataTypeName(i));
		}

		public override object GetValue(int i) { return JetSql.ToType(JetSql.Value(r, i), declared[i]); }

		public override Type GetFieldType(int i)
		{
			if (declared[i] != null) return declared[i];
			Type t = r.GetFieldType(i);
			return t == typeof(long) ? typeof(int) : t;
		}

		public override bool Read() { return r.Read(); }

		public override bool NextResult()
		{
			if (!r.NextResult()) return false;
			ReadTypes();
			return true;
		}

		public override void Close()
		{
			if (!r.IsClosed) r.Close();
			command.Dispose();
			if (closeWith != null) { closeWith.Close(); closeWith = null; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) Close();
			base.Dispose(disposing);
		}

		public override int Depth { get { return 0; } }
		public override int FieldCount { get { return r.FieldCount; } }
		public override bool HasRows { get { return r.HasRows; } }
		public override bool IsClosed { get { return r.IsClosed; } }
		public override int RecordsAffected { get { return r.RecordsAffected; } }
		public override object this[int i] { get { return GetValue(i); } }
		public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

		public override string GetName(int i) { return r.GetName(i); }
		public override int GetOrdinal(string name) { return r.GetOrdinal(name); }
		public override string GetDataTypeName(int i) { return r.GetDataTypeName(i); }
		public override DataTable GetSchemaTable() { return r.GetSchemaTable(); }
		public override bool IsDBNull(int i) { return r.IsDBNull(i); }

		public override int GetValues(object[] values)
		{
			int n = Math.Min(values.Length, FieldCount);
			for (int i = 0; i < n; i++) values[i] = GetValue(i);
			return n;
		}

		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
		public override bool GetBoolean(int i) { return Convert.ToBoolean(GetValue(i), Inv); }
		public override byte GetByte(int i) { return Convert.ToByte(GetValue(i), Inv); }
		public override char GetChar(int i) { return Convert.ToChar(GetValue(i), Inv); }
		public override DateTime GetDateTime(int i) { return Convert.ToDateTime(GetValue(i), Inv); }
		public override decimal GetDecimal(int i) { return Convert.ToDecimal(GetValue(i), Inv); }
		public override double GetDouble(int i) { return Convert.ToDouble(GetValue(i), Inv); }
		public override float GetFloat(int i) { return Convert.ToSingle(GetValue(i), Inv); }
		public override Guid GetGuid(int i) { return r.GetGuid(i); }
		public override short GetInt16(int i) { return Convert.ToInt16(GetValue(i), Inv); }
		public override int GetInt32(int i) { return Convert.ToInt32(GetValue(i), Inv); }
		public override long GetInt64(int i) { return Convert.ToInt64(GetValue(i), Inv); }
		public override string GetString(int i) { return Convert.ToString(GetValue(i), Inv); }
		public override long GetBytes(int i, long offset, byte[] buffer, int bufferOffset, int length) { return r.GetBytes(i, offset, buffer, bufferOffset, length); }
		public override long GetChars(int i, long offset, char[] buffer, int bufferOffset, int length) { return r.GetChars(i, offset, buffer, bufferOffset, length); }
		public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
	}
}
