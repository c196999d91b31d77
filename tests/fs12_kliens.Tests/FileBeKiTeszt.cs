using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using fs12_kliens.Komponensek;
using fs12_kliens.Tablak;
using Xunit;

namespace fs12_kliens.Tests
{
	public class FileBeKiTeszt
	{
		private const int int_id = 10510000;
		private string mappa = Path.Combine(Path.GetTempPath(), "fs12_teszt_" + Guid.NewGuid().ToString("N"));

		public FileBeKiTeszt()
		{
			Teszt.UjAdatbazis();
		}

		[Fact]
		public void Adatbazis_export_majd_import_visszaadja_a_sorokat()
		{
			DB db = new DB();
			db.FuttatStrSql("UPDATE a04t10 SET o02=7 WHERE l_id=4 AND s_id=1");
			bool kiirva = false;
			Assert.Empty(Teszt.Futtat(delegate { kiirva = new FileBeKi().BazisExport(int_id, mappa, "ki.xml", "ki.xsd"); }));
			Assert.True(kiirva);
			db.FuttatStrSql("DELETE FROM a04t10");
			db.FuttatStrSql("DELETE FROM sta4tag");
			List<string> uzenetek = Teszt.Futtat(delegate { new FileBeKi().BazisImport(mappa, "ki.xml", "ki.xsd"); });
			Assert.Empty(uzenetek);
			Assert.Equal(5, db.SkalarErtekStrSQL("SELECT count(*) FROM LajstromUnion WHERE int_id=" + int_id));
			Assert.Equal(7, db.SkalarErtekStrSQL("SELECT o02 FROM a04t10 WHERE l_id=4 AND s_id=1"));
			Assert.Equal(1, db.SkalarErtekStrSQL("SELECT count(*) FROM Mentve"));
		}

		[Fact]
		public void Trn_export_majd_import_uj_lapszammal_a_szulo_ala_kerul()
		{
			DB db = new DB();
			db.FuttatStrSql("UPDATE a04t03 SET o03=4 WHERE l_id=4 AND s_id=2");
			db.FuttatStrSql("INSERT INTO sta2kar (int_id, l_id, kapcs1, a02g01c01) VALUES (" + int_id + ", 9, 1, 10510003)");
			string fajl = null;
			Teszt.Futtat(delegate { fajl = FileBeKi.TrnExport(int_id, 4); });
			Assert.True(File.Exists(fajl));
			List<string> uzenetek = Teszt.Futtat(delegate { Assert.True(new FileBeKi().TrnImport(Path.GetDirectoryName(fajl), fajl)); });
			Assert.Contains(uzenetek, u => u.Contains("Biztosan fogadja az adatcsomagot?"));
			DataTable lapok = db.ListaStrSql("SELECT l_id, kapcs1 FROM LajstromUnion WHERE l_id>3 ORDER BY l_id");
			Assert.Equal(new object[] { 9, 10, 11 }, new object[] { lapok.Rows[0]["l_id"], lapok.Rows[1]["l_id"], lapok.Rows[2]["l_id"] });
			Assert.Equal(new object[] { 3, 10 }, new object[] { lapok.Rows[1]["kapcs1"], lapok.Rows[2]["kapcs1"] });
			Assert.Equal(4, db.SkalarErtekStrSQL("SELECT o03 FROM a04t03 WHERE l_id=10 AND s_id=2"));
		}

		[Fact]
		public void Regebbi_verzioju_fajl_importja_elutasitva()
		{
			Directory.CreateDirectory(mappa);
			File.WriteAllText(Path.Combine(mappa, "regi.xml"),
				"<NewDataSet><mentve><int_id>" + int_id + "</int_id><ver>11.0.0.0</ver><ver_wtb>12.0.0</ver_wtb></mentve></NewDataSet>");
			bool sikeres = true;
			List<string> uzenetek = Teszt.Futtat(delegate { sikeres = new FileBeKi().BazisImport(mappa, "regi.xml", "regi.xsd"); });
			Assert.False(sikeres);
			Assert.Contains(uzenetek, u => u.StartsWith("A visszatöltés során hiba lépett fel. Nem kompatibilis adatállomány! Alk.ver.:11.0.0.0"));
			DB db = new DB();
			Assert.Equal(5, db.SkalarErtekStrSQL("SELECT count(*) FROM LajstromUnion WHERE int_id=" + int_id));
			Assert.Equal(1, db.SkalarErtekStrSQL("SELECT count(*) FROM a04t10 WHERE l_id=4"));
			Assert.Equal(int_id, db.SkalarErtekStrSQL("SELECT int_id FROM Mentve"));
		}
	}
}
