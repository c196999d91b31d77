// Stand-in for the Jet OLE DB provider (System.Data.OleDb) of the Windows program: hands the work to SQLite
// through Mono.Data.Sqlite. The connection opens the "Data Source=" file (a SQLite file, even if named .mdb).
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbConnection : IDisposable
	{
		string connectionString = "";
		SqliteConnection inner;

		public OleDbConnection() { }

		public OleDbConnection(string connectionString)
		{
			ConnectionString = connectionString;
		}

		// "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=path": only Data Source is used.
		public string ConnectionString
		{
			get { return connectionString; }
			set
			{
				if (State == ConnectionState.Open) throw new InvalidOperationException("The connection is open.");
				connectionString = value ?? "";
			}
		}

		public ConnectionState State
		{
			get { return inner != null && inner.State == ConnectionState.Open ? ConnectionState.Open : ConnectionState.Closed; }
		}

		public void Open()
		{
			if (State == ConnectionState.Open) throw new InvalidOperationException("The connection is already open.");
			var cs = new DbConnectionStringBuilder();
			cs.ConnectionString = connectionString;
			object source;
			if (!cs.TryGetValue("Data Source", out source) || Convert.ToString(source).Trim().Length == 0)
				throw new InvalidOperationException("The connection string has no Data Source.");
			string path = Convert.ToString(source).Trim();
			if (Path.DirectorySeparatorChar == '/') path = path.Replace('\\', '/');
			if (!File.Exists(path)) throw new FileNotFoundException("Could not find file '" + path + "'.", path);
			var sb = new SqliteConnectionStringBuilder();
			sb.DataSource = path;
			sb.FailIfMissing = true;
			sb.DefaultTimeout = 30;
			var c = new SqliteConnection(sb.ConnectionString);
			c.Open();
			inner = c;
		}

		public void Close()
		{
			if (inner == null) return;
			inner.Close();
			inner.Dispose();
			inner = null;
		}

		public void Dispose()
		{
			Close();
		}

		internal SqliteConnection Inner
		{
			get
			{
				if (State != ConnectionState.Open) throw new InvalidOperationException("The connection is not open.");
				return inner;
			}
		}

		// Opens a closed connection (true: the caller closes it again when done).
		internal bool OpenIfClosed()
		{
			if (State == ConnectionState.Open) return false;
			Open();
			return true;
		}
	}
}
