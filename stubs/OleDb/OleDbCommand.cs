// Stand-in for the Jet OLE DB provider (System.Data.OleDb) of the Windows program: hands the work to SQLite
// through Mono.Data.Sqlite. The command translates its Jet SQL, binds its parameters by position (as Jet does)
// and runs saved queries (CommandType.StoredProcedure) from views or from the MSysQueries table.
using System.Collections;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbCommand : IDisposable
	{
		readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

		public OleDbCommand() { CommandText = ""; CommandType = CommandType.Text; }

		public OleDbCommand(string cmdText) : this() { CommandText = cmdText; }

		public OleDbCommand(string cmdText, OleDbConnection connection) : this(cmdText) { Connection = connection; }

		public string CommandText { get; set; }
		public CommandType CommandType { get; set; }
		public OleDbConnection Connection { get; set; }
		public OleDbParameterCollection Parameters { get { return parameters; } }

		public int ExecuteNonQuery()
		{
			return Run(k => k.ExecuteNonQuery());
		}

		// First column of the first row (null if there is no row), typed as Jet types it.
		public object ExecuteScalar()
		{
			return Run(k =>
			{
				using (SqliteDataReader r = k.ExecuteReader())
				{
					if (r.FieldCount == 0 || !r.Read()) return null;
					return JetSql.ToType(JetSql.Value(r, 0), JetSql.TypeOfDeclared(r.GetDataTypeName(0)));
				}
			});
		}

		public void Dispose() { }

		// All rows of the result, with the column names and the column types Jet would give.
		internal List<object[]> ReadAll(out string[] names, out Type[] types)
		{
			string[] n = null;
			Type[] ty = null;
			List<object[]> rows = Run(k =>
			{
				var list = new List<object[]>();
				using (SqliteDataReader r = k.ExecuteReader())
				{
					int count = r.FieldCount;
					n = new string[count];
					ty = new Type[count];
					for (int i = 0; i < count; i++)
					{
						n[i] = r.GetName(i);
						ty[i] = JetSql.TypeOfDeclared(r.GetDataTypeName(i));
					}
					while (r.Read())
					{
						var row = new object[count];
						for (int i = 0; i < count; i++) row[i] = JetSql.Value(r, i);
						list.Add(row);
					}
				}
				return list;
			});
			for (int i = 0; i < ty.Length; i++)
			{
				if (ty[i] == null) ty[i] = JetSql.TypeOfValues(rows, i);
				foreach (object[] row in rows) row[i] = JetSql.ToType(row[i], ty[i]);
			}
			names = n;
			types = ty;
			return rows;
		}

		OleDbConnection CheckConnection()
		{
			if (Connection == null) throw new InvalidOperationException("The command has no Connection.");
			return Connection;
		}

		T Run<T>(Func<SqliteCommand, T> work)
		{
			OleDbConnection conn = CheckConnection();
			bool opened = conn.OpenIfClosed();
			try
			{
				using (SqliteCommand k = Build(conn.Inner)) return work(k);
			}
			finally
			{
				if (opened) conn.Close();
			}
		}

		SqliteCommand Build(SqliteConnection c)
		{
			string sql = CommandText ?? "";
			if (CommandType == CommandType.StoredProcedure) sql = SavedQuery(c, sql);
			else if (CommandType == CommandType.TableDirect) sql = "SELECT * FROM " + JetSql.Quote(Unbracket(sql));
			int count;
			SqliteCommand k = c.CreateCommand();
			k.CommandText = JetSql.Translate(sql, out count);
			if (count > parameters.Count)
			{
				k.Dispose();
				throw new InvalidOperationException("No value given for one or more required parameters.");
			}
			for (int i = 0; i < count; i++)
				k.Parameters.Add(new SqliteParameter("@jp" + (i + 1), JetSql.ForSqlite(parameters[i].Value)));
			return k;
		}

		// A view or table of that name is read whole; otherwise the query's SQL is taken from MSysQueries.
		static string SavedQuery(SqliteConnection c, string name)
		{
			name = Unbracket(name);
			using (SqliteCommand k = c.CreateCommand())
			{
				k.CommandText = "SELECT count(*) FROM sqlite_master WHERE type IN ('view','table') AND name = @n COLLATE NOCASE";
				k.Parameters.Add(new SqliteParameter("@n", name));
				if (Convert.ToInt64(k.ExecuteScalar()) > 0) return "SELECT * FROM " + JetSql.Quote(name);
				k.Parameters[0].Value = "MSysQueries";
				if (Convert.ToInt64(k.ExecuteScalar()) > 0)
				{
					k.CommandText = "SELECT SQL FROM MSysQueries WHERE Name = @n COLLATE NOCASE";
					k.Parameters[0].Value = name;
					object sql = k.ExecuteScalar();
					if (sql != null && sql != DBNull.Value) return Convert.ToString(sql);
				}
			}
			throw new InvalidOperationException("The saved query '" + name + "' was not found in the database.");
		}

		static string Unbracket(string name)
		{
			name = name.Trim();
			if (name.StartsWith("[") && name.EndsWith("]")) name = name.Substring(1, name.Length - 2);
			return name;
		}
	}

	public sealed class OleDbParameter
	{
		public OleDbParameter() { }

		public OleDbParameter(string name, object value)
		{
			ParameterName = name;
			Value = value;
		}

		public string ParameterName { get; set; }
		public object Value { get; set; }
	}

	// Jet binds parameters by position: the order they were added counts, not the names.
	public sealed class OleDbParameterCollection : IEnumerable
	{
		readonly List<OleDbParameter> list = new List<OleDbParameter>();

		public int Count { get { return list.Count; } }

		public OleDbParameter this[int index] { get { return list[index]; } }

		public OleDbParameter this[string name]
		{
			get
			{
				foreach (OleDbParameter p in list)
					if (string.Equals(p.ParameterName, name, StringComparison.OrdinalIgnoreCase)) return p;
				throw new IndexOutOfRangeException("No parameter named '" + name + "'.");
			}
		}

		public OleDbParameter Add(OleDbParameter parameter)
		{
			list.Add(parameter);
			return parameter;
		}

		public OleDbParameter AddWithValue(string parameterName, object value)
		{
			return Add(new OleDbParameter(parameterName, value));
		}

		public void Clear()
		{
			list.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}
	}
}
