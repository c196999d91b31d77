using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using fs12_kliens.HallgatoiAdatok;
using Xunit;

namespace fs12_kliens.Tests
{
	public class HallgatoiTeszt
	{
		const int IntId = 10510000;
		const string Kerdes = "Biztosan elindítja a hallgatói adatok importálását ?";
		const string Szak1 = "szak1_SzakKod,szak1_TanarSzak,szak1_KepzesNyelv,szak1_Evfolyam,szak1_Belepes,szak1_UtolsoEves,szak1_Finanszirozas";
		const string Szak2 = "szak2_ElsoBeirEv,szak2_SzakKod,szak2_TanarSzak,szak2_KepzesNyelv,szak2_Evfolyam,szak2_Belepes,szak2_UtolsoEves,szak2_Finanszirozas";
		const string Vegz1 = "vegz1_VegzKod,vegz1_TanarSzak,vegz1_TagozatAzon,vegz1_ZVizsgMegjelent,vegz1_OklSzerzett,vegz1_AllamilagTamogatott,vegz1_KreditMobilitas,vegz1_NeylvizsgMiattOklNem";
		const string Vegz2 = "vegz2_VegzKod,vegz2_TanarSzak,vegz2_TagozatAzon,vegz2_ZVizsgMegjelent,vegz2_OklSzerzett,vegz2_AllamilagTamogatott,vegz2_KreditMobilitas,vegz2_NeylvizsgMiattOklNem";

		/// <summary>Egy hallgató a mintaintézmény nappali tagozatán (l_id 4), az orszag állampolgára és lakója, a megadott további oszlopokkal.</summary>
		static string Hallgato(int id, int neme, int orszag, string oszlopok, string ertekek)
		{
			return "INSERT INTO Hallgatok (HallgID,KepzHelyAzon,TagozatAzon,Neme,SzulEv,ElsoDiploma,ElsoBeirEv,Kulfoldi1,LakhelyOrszag,ElovegzOrszag," + oszlopok
				+ ") VALUES (" + id + ",10510002,1," + neme + ",1990,1,2010," + orszag + "," + orszag + "," + orszag + "," + ertekek + ");";
		}

		static string Vegzett(int id, int neme, string oszlopok, string ertekek)
		{
			return "INSERT INTO HallgatoVegzettsegek (HallgID,KepzHelyAzon,Neme,SzulEv,ElsoDiploma,Kulfoldi1," + oszlopok
				+ ") VALUES (" + id + ",10510002," + neme + ",1985,1,348," + ertekek + ");";
		}

		static void Sql(string fajl, string sql)
		{
			using (SqliteConnection c = new SqliteConnection("Data Source=" + fajl))
			{
				c.Open();
				using (SqliteCommand k = c.CreateCommand()) { k.CommandText = sql; k.ExecuteNonQuery(); }
			}
		}

		static string Sorok(string sql)
		{
			string s = string.Empty;
			foreach (DataRow r in new Komponensek.DB().ListaStrSql(sql).Rows)
				s += (s == string.Empty ? "" : ";") + string.Join(",", r.ItemArray);
			return s;
		}

		/// <summary>Hallgatói adatfájl: a program beépített adatbázisának másolata a megadott sorokkal.</summary>
		static string HallgatoiFajl(string sql)
		{
			string fajl = Path.Combine(Path.GetTempPath(), "hallgatoi_" + Guid.NewGuid().ToString("N") + ".mdb");
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fs12.mdb"), fajl);
			Sql(fajl, sql);
			return fajl;
		}

		/// <summary>A menü hallgatói importja a fájllal; hibaLista: a hibaablak szövege. Visszaadja az üzeneteket.</summary>
		static List<string> Import(string fajl, out string hibaLista)
		{
			string hibak = null;
			List<string> uzenetek = Teszt.Futtat(delegate { Teszt.Menubol("Hallgatói adatok importja"); }, delegate (Form f)
			{
				if (f is frm_Hallgatoi_Ellenorzes)
				{
					foreach (Control c in f.Controls) if (c is TextBox) hibak = c.Text;
					f.Close();
					return true;
				}
				ComboBox fajlNev = FajlNevMezo(f);
				if (fajlNev == null) return false;
				fajlNev.Text = fajl;
				Teszt.Gomb(f, "Open");
				return true;
			});
			hibaLista = hibak;
			return uzenetek;
		}

		/// <summary>A fájlválasztó ablak fájlnév mezője (null, ha nem az).</summary>
		static ComboBox FajlNevMezo(Control c)
		{
			foreach (Control g in c.Controls)
			{
				if (g.GetType() == typeof(ComboBox) && ((ComboBox)g).DropDownStyle == ComboBoxStyle.DropDown) return (ComboBox)g;
				ComboBox b = FajlNevMezo(g);
				if (b != null) return b;
			}
			return null;
		}

		static void RegiHallgato()
		{
			Teszt.UjAdatbazis();
			Sql(PrgParameterek.AdatbazisFajl, Hallgato(99, 1, 348, Szak1, "7001,0,18,1,1,0,1"));
		}

		[Fact]
		public void Import_a_hibatlan_fajl_lecsereli_a_hallgatoi_tablakat()
		{
			RegiHallgato();
			string fajl = HallgatoiFajl(Hallgato(1, 2, 348, Szak1, "7001,0,18,1,1,0,1")
				+ Hallgato(2, 1, 348, "tud_AgKod,tud_Finanszirozas,tud_Evfolyam,tud_Belepes,tud_UtolsoEves", "5001,3,1,1,0")
				+ Vegzett(1, 2, Vegz1, "7001,0,1,1,1,1,0,0"));
			string hibak;
			List<string> uzenetek = Import(fajl, out hibak);
			Assert.Null(hibak);
			Assert.Equal(new List<string> { Kerdes, "Az importálás sikeresen befejeződött." }, uzenetek);
			Assert.Equal("1;2", Sorok("SELECT HallgID FROM Hallgatok ORDER BY HallgID"));
			Assert.Equal("1,2,7001", Sorok("SELECT HallgID, Neme, vegz1_VegzKod FROM HallgatoVegzettsegek"));
			Assert.Equal("0,0", Sorok("SELECT (SELECT count(*) FROM Hallgatok_Temp), (SELECT count(*) FROM HallgatoVegzettsegek_Temp)"));
		}

		[Fact]
		public void Import_a_hibas_fajlt_nem_veszi_at_es_felsorolja_a_hibakat()
		{
			RegiHallgato();
			string fajl = HallgatoiFajl(Hallgato(1, 3, 348, Szak1, "7001,0,18,1,1,0,1")
				+ Hallgato(2, 1, 348, Szak1, "7001,0,18,1,1,0,-1")
				+ Hallgato(3, 1, 348, Szak1 + ",szak1_ProgramTipus", "7001,0,18,1,1,0,1,1")
				+ Hallgato(4, 1, 348, "IdegenNyelv1", "1"));
			string hibak;
			List<string> uzenetek = Import(fajl, out hibak);
			Assert.Equal(new List<string> { Kerdes }, uzenetek);
			Assert.Contains("A Hallgatok tábla Neme mezőjében található érték megfelelője nem találhatóa(z) Nemek táblában (HallgID: 1).", hibak);
			Assert.Contains("A Hallgatok tábla szak1_Finanszirozas mezője kötelezően kitöltendő ! (HallgID: 2).", hibak);
			Assert.Contains("A Hallgatok tábla szak1_ProgramTipus mezőjét nem szabad kitölteni ! (HallgID: 3).", hibak);
			Assert.Contains("a szak1_SzakKod vagy a tud_AgKod mezők valamelyikének kitöltése kötelező ! (HallgID: 4).", hibak);
			Assert.Equal("99", Sorok("SELECT HallgID FROM Hallgatok"));
			Assert.Equal("0", Sorok("SELECT count(*) FROM Hallgatok_Temp"));
		}

		[Fact]
		public void Import_az_eltero_szerkezetu_fajlt_elutasitja()
		{
			RegiHallgato();
			string fajl = HallgatoiFajl(Hallgato(1, 2, 348, Szak1, "7001,0,18,1,1,0,1") + "ALTER TABLE Hallgatok ADD COLUMN Megjegyzes TEXT;");
			string hibak;
			Import(fajl, out hibak);
			Assert.Equal("A befogadó és a befogadni kívánt tábla szerkezete nem egyezik (Hallgatok)!", hibak);
			Assert.Equal("99", Sorok("SELECT HallgID FROM Hallgatok"));
		}

		[Fact]
		public void Import_a_nem_megnyithato_fajlt_nem_jelzi_sikeresnek()
		{
			RegiHallgato();
			string fajl = Path.Combine(Path.GetTempPath(), "hallgatoi_" + Guid.NewGuid().ToString("N") + ".mdb");
			File.WriteAllText(fajl, "nem adatbázis");
			string hibak;
			List<string> uzenetek = Import(fajl, out hibak);
			Assert.DoesNotContain("Az importálás sikeresen befejeződött.", uzenetek);
			Assert.NotNull(hibak);
			Assert.Equal("99", Sorok("SELECT HallgID FROM Hallgatok"));
		}

		[Fact]
		public void Szakok_osszesitese_a04t01_szakonkent_szakparral_es_a04t03_osszesito_sorral()
		{
			Teszt.UjAdatbazis();
			Sql(PrgParameterek.AdatbazisFajl, Hallgato(1, 2, 348, Szak1, "7001,0,18,1,1,0,1")
				+ Hallgato(2, 1, 703, Szak1 + ",KulfoldiAllando,Miniszteri", "7001,0,18,2,3,0,2,1,0")
				+ Hallgato(3, 2, 348, Szak1 + "," + Szak2, "7002,0,18,1,1,0,3,2011,7003,0,18,1,1,0,3")
				+ "INSERT INTO a04t01 (int_id, l_id, s_id, o05) VALUES (10510000, 4, 1, 9999);"
				+ "UPDATE a04t03 SET o03=99 WHERE l_id=4 AND s_id=1; UPDATE a04t03 SET o13=7 WHERE l_id=4 AND s_id=2;"
				+ "INSERT INTO a04t03 (int_id, l_id, s_id, o02, o03) VALUES (10510000, 4, 4, 40, 5);");
			List<string> uzenetek = Teszt.Futtat(delegate { Teszt.Menubol("Szakok összesítése (a04t01, a04t02, a04t03, a04t10, a04t40, a04t41)"); });
			Assert.Empty(uzenetek);
			Assert.Equal("1,2010,1,1,7001,7,1,1,2,1,1,1,1;2,2010,1,2,7002,7,1,0,1,1,1,0,2;3,2011,2,2,7003,7,1,0,1,1,1,0,2",
				Sorok("SELECT s_id, o01, o02, o03, o05, o07, o09, o10, o15, o16, o19, o23, sorparID FROM a04t01 WHERE l_id=4 ORDER BY s_id"));
			Assert.Equal("1,0,0,1,1,1,1;2,0,0,0,0,7,0;3,0,0,0,0,0,0;4,703,0,1,1,1,1",
				Sorok("SELECT s_id, o02, o03, o06, o11, o13, o19 FROM a04t03 WHERE l_id=4 ORDER BY s_id"));
		}

		[Fact]
		public void Vegzettsegek_osszesitese_a04t13_vegzettsegenkent_parral()
		{
			Teszt.UjAdatbazis();
			Sql(PrgParameterek.AdatbazisFajl, Vegzett(1, 2, Vegz1 + "," + Vegz2, "7001,0,1,1,1,1,0,0,7003,1,1,1,1,0,0,0")
				+ Vegzett(2, 1, Vegz1, "7001,0,1,1,1,0,1,0") + Vegzett(3, 2, Vegz1, "7001,0,1,1,0,1,0,0"));
			List<string> uzenetek = Teszt.Futtat(delegate { Teszt.Menubol("Végzettségek összesítése (a04t13)"); });
			Assert.Empty(uzenetek);
			Assert.Equal("1,1,1,7001,7,-1,0,2,1,0,1,0,1,1,1;2,2,1,7001,7,-1,0,1,1,1,1,1,0,0,2;3,3,2,7003,7,-1,1,1,1,1,1,0,1,0,2",
				Sorok("SELECT s_id, o01, o02, o03, o04, o05, o06, o07, o08, o09, o11, o12, o13, o15, sorparID FROM a04t13 WHERE l_id=5 ORDER BY s_id"));
		}

		[Fact]
		public void Egy_adatlap_frissitese_a_tobbi_adatlap_sorait_nem_tolti_be_ujra()
		{
			Teszt.UjAdatbazis();
			string doktori = "tud_AgKod,tud_Finanszirozas,tud_Evfolyam,tud_Belepes,tud_UtolsoEves,IdegenNyelv1";
			Sql(PrgParameterek.AdatbazisFajl, "INSERT INTO sta4tag (int_id, l_id, kapcs1, a04g01c01, a04g01c02, a04g02c01) VALUES (10510000, 6, 3, 2, 10510002, 3);"
				+ Hallgato(1, 2, 703, doktori, "5001,3,1,1,0,1") + Hallgato(2, 2, 703, doktori, "5001,3,1,1,0,1") + "UPDATE Hallgatok SET TagozatAzon=3 WHERE HallgID=2;");
			string sorok = "SELECT (SELECT count(*) FROM a04t02 WHERE l_id=6), (SELECT count(*) FROM a04t03 WHERE l_id=6), (SELECT count(*) FROM a04t10 WHERE l_id=6),"
				+ " (SELECT count(*) FROM a04t40 WHERE l_id=6), (SELECT count(*) FROM a04t41 WHERE l_id=6), (SELECT count(*) FROM a04t02 WHERE l_id=4)";
			Assert.Empty(Teszt.Futtat(delegate { Teszt.Menubol("Szakok összesítése (a04t01, a04t02, a04t03, a04t10, a04t40, a04t41)"); }));
			Assert.Equal("1,1,1,1,1,1", Sorok(sorok));

			Assert.Empty(Teszt.Futtat(delegate { new HallgatoiOssz().HallgOsszesites(IntId, 4, string.Empty, true); }));
			Assert.Equal("1,1,1,1,1,1", Sorok(sorok));
		}
	}
}
