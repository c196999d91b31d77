/*
 * Wraps one OLE DB connection per instance and runs SQL text, stored queries and adapter fills
 * over it. Every command goes through Vegrehajt, which opens the connection only if it is not open
 * and closes it only if it opened it itself and nyitott is false. A caller can therefore OpenConn,
 * run several commands, and CloseConn at the end. DBHallg reuses the same logic on another file.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace fs12_kliens.Komponensek
{
	/// <summary>
	/// A program adatbázisa (Access, Jet OLE DB).
	/// A bool paraméter: az OpenConn által megnyitott kapcsolaton fut, és nyitva hagyja.
	/// </summary>
	public class DB
	{
		protected OleDbConnection conn;

		public DB() : this(PrgParameterek.AdatbazisFajl)
		{
		}

		protected DB(string fajl)
		{
			conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + fajl);
		}

		public OleDbConnection GetConn()
		{
			return conn;
		}

		public void OpenConn()
		{
			if (conn.State != ConnectionState.Open) conn.Open();
		}

		public void CloseConn()
		{
			if (conn.State != ConnectionState.Closed) conn.Close();
		}

		public DataTable ListaStrSql(string sql)
		{
			DataTable dt = new DataTable();
			// Fill opens a closed connection and closes it again itself, and leaves an open one
			// open.
			new OleDbDataAdapter(sql, conn).Fill(dt);
			return dt;
		}

		public DataTable ListaStrSqlSchema(string sql)
		{
			DataTable dt = new DataTable();
			// Only columns, keys and constraints are read, no rows.
			new OleDbDataAdapter(sql, conn).FillSchema(dt, SchemaType.Source);
			return dt;
		}

		public object SkalarErtekStrSQL(string sql)
		{
			return SkalarErtekStrSQL(sql, false);
		}

		public object SkalarErtekStrSQL(string sql, bool nyitott)
		{
			return Vegrehajt(new OleDbCommand(sql, conn), nyitott, true);
		}

		public object SkalarErtek(string lekerdezes)
		{
			OleDbCommand cmd = new OleDbCommand(lekerdezes, conn);
			cmd.CommandType = CommandType.StoredProcedure;
			return Vegrehajt(cmd, false, true);
		}

		public void FuttatStrSql(string sql)
		{
			FuttatStrSql(sql, false);
		}

		public void FuttatStrSql(string sql, bool nyitott)
		{
			Vegrehajt(new OleDbCommand(sql, conn), nyitott, false);
		}

		public void Futtat(string lekerdezes, ParameterLista pl)
		{
			Futtat(lekerdezes, pl, false);
		}

		public void Futtat(string lekerdezes, ParameterLista pl, bool nyitott)
		{
			OleDbCommand cmd = new OleDbCommand(lekerdezes, conn);
			cmd.CommandType = CommandType.StoredProcedure;
			for (int i = 0; i < pl.Count; i++)
				cmd.Parameters.AddWithValue(pl.Nev(i), pl.Ertek(i) ?? DBNull.Value);
			Vegrehajt(cmd, nyitott, false);
		}

		private object Vegrehajt(OleDbCommand cmd, bool nyitott, bool skalar)
		{
			bool nyitas = conn.State != ConnectionState.Open;
			if (nyitas) conn.Open();
			try
			{
				// ExecuteScalar gives the first column of the first row, or null when there is no
				// row.
				if (skalar) return cmd.ExecuteScalar();
				cmd.ExecuteNonQuery();
				return null;
			}
			finally
			{
				// A connection that was already open on entry is never closed here.
				if (nyitas && !nyitott) conn.Close();
			}
		}

		/// <summary>
		/// A tábla hozzáadott és módosított sorait menti a select táblájába.
		/// </summary>
		public void AdatMentes(string sql, DataTable dt)
		{
			OleDbDataAdapter da = new OleDbDataAdapter(sql, conn);
			// The command builder derives insert, update and delete commands from the select, and
			// needs a key column in that table for updates and deletes.
			OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
			da.Update(dt);
			dt.AcceptChanges();
		}

		/// <summary>
		/// A Mentve táblába írja a program és az adatbázis verzióját és a mentés idejét.
		/// </summary>
		public void MentveTablaFrissites()
		{
			// The three placeholders are filled by position from p1..p3; there is no WHERE, so
			// every row of Mentve is updated.
			OleDbCommand cmd = new OleDbCommand("UPDATE Mentve SET ver=?, ver_wtb=?, Ido=?", conn);
			cmd.Parameters.AddWithValue("p1", Altalanos.PrgVer);
			cmd.Parameters.AddWithValue("p2", PrgParameterek.Ver_wtb);
			cmd.Parameters.AddWithValue("p3", DateTime.Now);
			Vegrehajt(cmd, false, false);
		}
	}

	/// <summary>
	/// A felhasználó által választott adatbázis fájl (hallgatói adatok).
	/// </summary>
	public class DBHallg : DB
	{
		public DBHallg(string fajl) : base(fajl)
		{
		}
	}
}
