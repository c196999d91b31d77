using System;
using System.Data;
using fs12_kliens.Komponensek;
using Xunit;

namespace fs12_kliens.Tests
{
	public class DBTeszt
	{
		public DBTeszt()
		{
			Teszt.UjAdatbazis();
		}

		[Fact]
		public void Mentett_lekerdezes_nev_szerint_a_parameterek_sorrendjeben()
		{
			DB db = new DB();
			ParameterLista pl = new ParameterLista();
			int[] ertekek = { 10510000, 4, 7, 3, 11, 12, 23, 2 };
			for (int i = 0; i < ertekek.Length; i++) pl.Add("p" + (i + 1), ertekek[i]);
			db.Futtat("ne_a04t10_UjSor", pl);
			pl.Clear();
			ertekek = new int[] { 10510000, 4, 7, 5, 1, 2, 3, 4 };
			for (int i = 0; i < ertekek.Length; i++) pl.Add("p" + (i + 1), ertekek[i]);
			db.Futtat("ne_a04t10_Modosit", pl);
			DataRow rw = db.ListaStrSql("SELECT * FROM a04t10 WHERE int_id=10510000 AND l_id=4 AND s_id=7").Rows[0];
			Assert.Equal(new object[] { 5, 1, 2, 3, 4 }, new object[] { rw["o01"], rw["o02"], rw["o03"], rw["o04"], rw["o05"] });
		}

		[Fact]
		public void Kovetkezo_sorszam_ures_tablaban_egy_kulonben_max_plusz_egy()
		{
			DB db = new DB();
			string sql = "SELECT IIF(ISNULL(MAX(s_id)),0,MAX(s_id))+1 FROM a04t10 WHERE int_id=10510000 AND l_id=";
			Assert.Equal(1, db.SkalarErtekStrSQL(sql + "99"));
			Assert.Equal(2, db.SkalarErtekStrSQL(sql + "4"));
		}

		[Fact]
		public void AdatMentes_beszur_es_modosit()
		{
			DB db = new DB();
			string sql = "SELECT * FROM a04t10 WHERE int_id=10510000 AND l_id=4";
			DataTable dt = db.ListaStrSql(sql);
			dt.Rows[0]["o02"] = 9;
			DataRow uj = dt.NewRow();
			uj.ItemArray = new object[] { 10510000, 4, 2, 18, 1, 0, 1, 0 };
			dt.Rows.Add(uj);
			db.AdatMentes(sql, dt);
			dt = db.ListaStrSql(sql + " ORDER BY s_id");
			Assert.Equal(2, dt.Rows.Count);
			Assert.Equal(9, dt.Rows[0]["o02"]);
			Assert.Equal(18, dt.Rows[1]["o01"]);
		}
	}
}
