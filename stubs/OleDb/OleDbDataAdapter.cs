// Stand-in for the Jet OLE DB provider (System.Data.OleDb) of the Windows program: hands the work to SQLite
// through Mono.Data.Sqlite. The adapter fills DataTables typed as Jet types them and saves changed rows
// into the one table of its select (INSERT / UPDATE and DELETE by the primary key).
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbDataAdapter : IDisposable
	{
		public OleDbDataAdapter() { }

		public OleDbDataAdapter(OleDbCommand selectCommand)
		{
			SelectCommand = selectCommand;
		}

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
		}

		public OleDbCommand SelectCommand { get; set; }

		public void Dispose() { }

		public int Fill(DataSet dataSet)
		{
			return Fill(dataSet, "Table");
		}

		public int Fill(DataSet dataSet, string srcTable)
		{
			DataTable dt = dataSet.Tables.Contains(srcTable) ? dataSet.Tables[srcTable] : dataSet.Tables.Add(srcTable);
			return Fill(dt);
		}

		// Adds the rows (columns missing from the table are added; rows with the same primary key are refreshed).
		public int Fill(DataTable dataTable)
		{
			string[] names;
			Type[] types;
			List<object[]> rows = Select().ReadAll(out names, out types);
			int[] map = Columns(dataTable, names, types);
			dataTable.BeginLoadData();
			try
			{
				foreach (object[] row in rows)
				{
					var values = new object[dataTable.Columns.Count];
					for (int i = 0; i < map.Length; i++)
						values[map[i]] = JetSql.ToType(row[i], dataTable.Columns[map[i]].DataType);
					dataTable.LoadDataRow(values, true);
				}
			}
			finally
			{
				dataTable.EndLoadData();
			}
			return rows.Count;
		}

		// The columns of the result, and the primary key when the select reads a single table.
		public DataTable FillSchema(DataTable dataTable, SchemaType schemaType)
		{
			string[] names;
			Type[] types;
			Select().ReadAll(out names, out types);
			int[] map = Columns(dataTable, names, types);
			string table = JetSql.SingleTable(SelectCommand.CommandText ?? "");
			if (table == null || dataTable.PrimaryKey.Length > 0) return dataTable;
			var key = new List<DataColumn>();
			bool all = true;
			Run(c =>
			{
				foreach (TableColumn tc in TableInfo(c, table))
				{
					if (tc.Pk == 0) continue;
					DataColumn dc = Find(dataTable, tc.Name);
					if (dc == null) all = false; else key.Add(dc);
				}
				return 0;
			});
			if (all && key.Count > 0) dataTable.PrimaryKey = key.ToArray();
			return dataTable;
		}

		// Saves the Added, Modified and Deleted rows into the table of the select, then accepts them.
		// Values are converted to the declared types of the table's columns (XML imports hold strings);
		// DataTable columns are matched to the table's columns by name, case-insensitively.
		public int Update(DataTable dataTable)
		{
			string table = JetSql.SingleTable(Select().CommandText ?? "");
			if (table == null) throw new InvalidOperationException("Dynamic SQL generation is not supported against multiple base tables.");
			var rows = new List<DataRow>();
			foreach (DataRow row in dataTable.Rows)
				if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified || row.RowState == DataRowState.Deleted) rows.Add(row);
			if (rows.Count == 0) return 0;
			return Run(c => Save(c, table, dataTable, rows));
		}

		static int Save(SqliteConnection c, string table, DataTable dataTable, List<DataRow> rows)
		{
			List<TableColumn> info = TableInfo(c, table);
			if (info.Count == 0) throw new InvalidOperationException("The table '" + table + "' was not found in the database.");
			var cols = new List<TableColumn>();
			foreach (TableColumn tc in info)
			{
				tc.Column = Find(dataTable, tc.Name);
				if (tc.Column != null) cols.Add(tc);
			}
			var keys = new List<TableColumn>();
			foreach (TableColumn tc in info) if (tc.Pk > 0) keys.Add(tc);
			keys.Sort((a, b) => a.Pk.CompareTo(b.Pk));
			if (keys.Count == 0 || keys.Exists(k => k.Column == null)) keys = cols;
			bool rowid = keys.Count == 1 && keys[0].Pk == 1 && string.Equals(keys[0].Type, "INTEGER", StringComparison.OrdinalIgnoreCase);

			int total = 0;
			var done = new List<DataRow>();
			SqliteTransaction tx = c.BeginTransaction();
			try
			{
				foreach (DataRow row in rows)
				{
					using (SqliteCommand k = c.CreateCommand())
					{
						k.Transaction = tx;
						string what;
						if (row.RowState == DataRowState.Added)
						{
							what = "InsertCommand";
							string names = "", values = "";
							foreach (TableColumn tc in cols)
							{
								object v = tc.Value(row, DataRowVersion.Current);
								if (v == DBNull.Value && rowid && tc == keys[0]) continue;   // autonumber
								names += (names.Length > 0 ? "," : "") + JetSql.Quote(tc.Name);
								values += (values.Length > 0 ? "," : "") + Bind(k, v);
							}
							k.CommandText = "INSERT INTO " + JetSql.Quote(table) + " (" + names + ") VALUES (" + values + ")";
						}
						else if (row.RowState == DataRowState.Modified)
						{
							what = "UpdateCommand";
							string set = "";
							foreach (TableColumn tc in cols)
								set += (set.Length > 0 ? "," : "") + JetSql.Quote(tc.Name) + "=" + Bind(k, tc.Value(row, DataRowVersion.Current));
							k.CommandText = "UPDATE " + JetSql.Quote(table) + " SET " + set + Where(k, keys, row);
						}
						else
						{
							what = "DeleteCommand";
							k.CommandText = "DELETE FROM " + JetSql.Quote(table) + Where(k, keys, row);
						}
						int n = k.ExecuteNonQuery();
						if (n == 0 && row.RowState != DataRowState.Added)
							throw new DBConcurrencyException("Concurrency violation: the " + what + " affected 0 of the expected 1 records.", null, new[] { row });
						total += n;
						done.Add(row);
					}
				}
			}
			finally
			{
				tx.Commit();    // as without a transaction: the rows saved before an error stay saved
				foreach (DataRow row in done) row.AcceptChanges();
			}
			return total;
		}

		static string Where(SqliteCommand k, List<TableColumn> keys, DataRow row)
		{
			string where = "";
			foreach (TableColumn tc in keys)
				where += (where.Length > 0 ? " AND " : " WHERE ") + JetSql.Quote(tc.Name) + " IS " + Bind(k, tc.Value(row, DataRowVersion.Original));
			return where;
		}

		static string Bind(SqliteCommand k, object value)
		{
			string name = "@v" + (k.Parameters.Count + 1);
			k.Parameters.Add(new SqliteParameter(name, JetSql.ForSqlite(value)));
			return name;
		}

		sealed class TableColumn
		{
			public string Name;
			public string Type;
			public int Pk;
			public DataColumn Column;

			public object Value(DataRow row, DataRowVersion version)
			{
				return JetSql.ToType(row[Column, version], JetSql.TypeOfDeclared(Type));
			}
		}

		static List<TableColumn> TableInfo(SqliteConnection c, string table)
		{
			var list = new List<TableColumn>();
			using (SqliteCommand k = c.CreateCommand())
			{
				k.CommandText = "PRAGMA table_info(" + JetSql.Quote(table) + ")";
				using (SqliteDataReader r = k.ExecuteReader())
					while (r.Read())
						list.Add(new TableColumn
						{
							Name = Convert.ToString(r["name"]),
							Type = Convert.ToString(r["type"]),
							Pk = Convert.ToInt32(r["pk"])
						});
			}
			return list;
		}

		static DataColumn Find(DataTable dt, string name)
		{
			foreach (DataColumn dc in dt.Columns) if (dc.ColumnName == name) return dc;
			foreach (DataColumn dc in dt.Columns) if (string.Equals(dc.ColumnName, name, StringComparison.OrdinalIgnoreCase)) return dc;
			return null;
		}

		// Index in dt of each result column; missing ones are added (a repeated name gets 1, 2, ... appended).
		static int[] Columns(DataTable dt, string[] names, Type[] types)
		{
			var map = new int[names.Length];
			var used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			for (int i = 0; i < names.Length; i++)
			{
				string name = names[i];
				for (int n = 1; used.Contains(name); n++) name = names[i] + n;
				used.Add(name);
				DataColumn dc = Find(dt, name) ?? dt.Columns.Add(name, types[i]);
				map[i] = dt.Columns.IndexOf(dc);
			}
			return map;
		}

		OleDbCommand Select()
		{
			if (SelectCommand == null) throw new InvalidOperationException("The SelectCommand property has not been initialized.");
			return SelectCommand;
		}

		T Run<T>(Func<SqliteConnection, T> work)
		{
			OleDbConnection conn = Select().Connection;
			if (conn == null) throw new InvalidOperationException("The SelectCommand has no Connection.");
			bool opened = conn.OpenIfClosed();
			try
			{
				return work(conn.Inner);
			}
			finally
			{
				if (opened) conn.Close();
			}
		}
	}

	// Update works without it too; it is kept so the Windows code reads the same.
	public sealed class OleDbCommandBuilder : IDisposable
	{
		public OleDbCommandBuilder() { }

		public OleDbCommandBuilder(OleDbDataAdapter adapter)
		{
			DataAdapter = adapter;
		}

		public OleDbDataAdapter DataAdapter { get; set; }

		public void Dispose() { }
	}
}
