/*
 * Drives the a04t01 form, whose rows appear as s1 and s2 control groups named tbx_s{row}o{column}.
 * Forms are opened through A04Teszt.Megnyit. The field chooser opened by SzakValasztas is answered
 * by Megnyit's handler with the prefix passed as its last argument. After the save, the tests
 * check the a04t01 rows, the a04t01_ö summary, the messages that block a save, and the enabled
 * state and colours of cells on a reopened row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using fs12_kliens.Komponensek;
using Xunit;

namespace fs12_kliens.Tests
{
	/// <summary>
	/// Az a04t01 segédűrlap (szakonkénti létszámok, sor vagy sorpár) a főablak útján.
	/// </summary>
	public class A04t01Teszt
	{
		/// <summary>
		/// These are the same key as A04Teszt, so Sorok queries there and here address the same
		/// rows.
		/// </summary>
		private const int IntId = A04Teszt.IntId;
		private const int LId = A04Teszt.LId;

		private static Control Vez(Form f, string nev)
		{
			return A04Teszt.Vez(f, nev);
		}

		/// <summary>Egy sor (1 vagy 2) helyes létszámai: I. évf. 10, II. évf. 8 (összesen 18).</summary>
		private static void Letszamok(Form f, int sor)
		{
			// For sor 2 this yields names such as "tbx_s2o09" and "tbx_s2o37".
			string s = "tbx_s" + sor;
			A04Teszt.Ertek(f, s + "o09", "10");
			A04Teszt.Ertek(f, s + "o10", "8");
			A04Teszt.Ertek(f, s + "o16", "3");
			A04Teszt.Ertek(f, s + "o22", "12");
			A04Teszt.Ertek(f, s + "o25", "4");
			A04Teszt.Ertek(f, s + "o32", "6");
			A04Teszt.Ertek(f, s + "o37", "6");
		}

		private static void SzakValasztas(Form f, int sor)
		{
			((Button)Vez(f, "btn_s" + sor + "_SzakValasztas")).PerformClick();
		}

		[Fact]
		public void Egy_sor_mentve_es_az_a04t01_o_osszesito_koveti()
		{
			Teszt.UjAdatbazis();
			Form urlap = null;
			A04Teszt.Megnyit("a04t01", 0, delegate (Form f)
			{
				urlap = f;
				SzakValasztas(f, 1);
				((Cbx_int)Vez(f, "cbx_s1o03")).Ertek = 1;
				Letszamok(f, 1);
				Teszt.Gomb(f, "Felvitel");
			}, "Anglisztika");

			Assert.Equal(DialogResult.OK, urlap.DialogResult);
			DataTable sorok = A04Teszt.Sorok("SELECT * FROM a04t01 WHERE int_id=" + IntId + " AND l_id=" + LId);
			Assert.Single(sorok.Rows);
			DataRow sor = sorok.Rows[0];
			// Expected order: s_id 1, sorparID 1, o02 1, o05 7001, o06 "-", o07 7, o08 18, o15 18.
			// They are compared as boxed ints and strings.
			Assert.Equal(new object[] { 1, 1, 1, 7001, "-", 7, 18, 18 }, new object[] { sor["s_id"], sor["sorparID"], sor["o02"], sor["o05"], sor["o06"], sor["o07"], sor["o08"], sor["o15"] });
			Assert.Equal(18, A04Teszt.Sorok("SELECT o15 FROM a04t01_ö WHERE int_id=" + IntId + " AND l_id=" + LId + " AND s_id=1").Rows[0]["o15"]);
		}

		[Fact]
		public void Sorpar_egy_sorparID_vel_mentve_es_a_masodik_sorabol_megnyitva_mindket_sort_mutatja()
		{
			Teszt.UjAdatbazis();
			A04Teszt.Megnyit("a04t01", 0, delegate (Form f)
			{
				((RadioButton)Vez(f, "rdb_2sorvan")).Checked = true;
				SzakValasztas(f, 1);
				SzakValasztas(f, 2);
				((Cbx_int)Vez(f, "cbx_s1o03")).Ertek = 2;
				Letszamok(f, 1);
				((CheckBox)Vez(f, "chk_1es2ugyanaz")).Checked = true;
				Teszt.Gomb(f, "Felvitel");
			}, "Anglisztika");

			DataTable sorok = A04Teszt.Sorok("SELECT s_id, sorparID, o02, o03, o15 FROM a04t01 ORDER BY s_id");
			Assert.Equal(2, sorok.Rows.Count);
			foreach (DataRow sor in sorok.Rows)
				Assert.Equal(new object[] { 1, 2, 18 }, new object[] { sor["sorparID"], sor["o03"], sor["o15"] });
			Assert.Equal(2, sorok.Rows[1]["o02"]);

			string[] szakok = null, letszamok = null;
			bool sorpar = false;
			// Opening s_id 2, the second row of the pair, must load both rows and select the
			// two-row option. An unchanged form closes with no message.
			List<string> uzenetek = A04Teszt.Megnyit("a04t01", 2, delegate (Form f)
			{
				szakok = new string[] { Vez(f, "tbx_s1o05").Text, Vez(f, "tbx_s2o05").Text };
				letszamok = new string[] { Vez(f, "tbx_s1o15").Text, Vez(f, "tbx_s2o15").Text };
				sorpar = ((RadioButton)Vez(f, "rdb_2sorvan")).Checked;
			});
			Assert.Equal(new string[] { "Anglisztika", "Anglisztika" }, szakok);
			Assert.Equal(new string[] { "18", "18" }, letszamok);
			Assert.True(sorpar);
			Assert.Empty(uzenetek);
		}

		[Fact]
		public void Az_I_evfolyam_a_finanszirozasi_formak_osszege_kulonben_nem_ment()
		{
			Teszt.UjAdatbazis();
			List<string> uzenetek = A04Teszt.Megnyit("a04t01", 0, delegate (Form f)
			{
				SzakValasztas(f, 1);
				((Cbx_int)Vez(f, "cbx_s1o03")).Ertek = 1;
				// Only the first finance field is filled. The 10 first-year students then do not
				// match the empty sum, and no row is saved.
				A04Teszt.Ertek(f, "tbx_s1o09", "10");
				Teszt.Gomb(f, "Felvitel");
			}, "Anglisztika");

			Assert.Contains("Az I. évfolyamos hallgatók száma nem egyezik az I. évfolyamosból államilag támogatott, állami ösztöndíjas, állami részösztöndíjas, közszolgálati ösztöndíjas, költségtérítéses, önköltséges mezők összegével (s1)", uzenetek);
			Assert.Empty(A04Teszt.Sorok("SELECT * FROM a04t01").Rows);
		}

		[Fact]
		public void Szak_valasztasa_kiirja_a_szak_nevet_es_szintjet()
		{
			Teszt.UjAdatbazis();
			string nev = null, szint = null;
			bool tanari = false, ujBelepo = true;
			A04Teszt.Megnyit("a04t01", 0, delegate (Form f)
			{
				SzakValasztas(f, 1);
				nev = Vez(f, "tbx_s1o05").Text;
				szint = Vez(f, "tbx_s1o07").Text;
				tanari = ((CheckBox)Vez(f, "chk_s1o06")).Checked;
				ujBelepo = Vez(f, "tbx_s1o16").Enabled;
			}, "Magyar nyelv és irodalom");

			Assert.Equal("Magyar nyelv és irodalom", nev);
			// For this field the level cell must read "e", the teacher box must be checked and the
			// new-entrant cell disabled.
			Assert.Equal("e", szint);
			Assert.True(tanari);
			Assert.False(ujBelepo);
		}

		[Fact]
		public void Ujra_megnyitott_egyetemi_sor_uj_belepo_cellai_tiltottak_es_szurkek()
		{
			Teszt.UjAdatbazis();
			// Seeds a one-row pair with level 3 and o06 't'. Reopening s_id 1 then shows how such
			// a row is locked.
			new DB().FuttatStrSql("INSERT INTO a04t01 (int_id, l_id, s_id, sorparID, o02, o03, o05, o06, o07, o09, o15) VALUES (" + IntId + ", " + LId + ", 1, 1, 1, 1, 3001, 't', 3, 5, 5)");
			bool ujBelepo = true, sorparValthato = true;
			object[] szinek = null;
			A04Teszt.Megnyit("a04t01", 1, delegate (Form f)
			{
				ujBelepo = Vez(f, "tbx_s1o16").Enabled;
				// Módosításkor a sorok száma nem változhat: a mentés csak a meglévő sorokat írja
				sorparValthato = Vez(f, "rdb_1sorvan").Enabled || Vez(f, "rdb_2sorvan").Enabled;
				szinek = new object[] { Vez(f, "tbx_s1o16").BackColor, Vez(f, "tbx_s1o21").BackColor, Vez(f, "tbx_s1o17").BackColor };
			});
			Assert.False(ujBelepo);
			Assert.False(sorparValthato);
			// o16 and o21 must use the disabled cell colour, while o17 keeps the normal
			// background.
			Assert.Equal(new object[] { PrgParameterek.Szin_CellaTiltott, PrgParameterek.Szin_CellaTiltott, PrgParameterek.Szin_CellaHatter }, szinek);
		}

		[Fact]
		public void A_fomenu_nyitva_marad_ha_a_modositott_urlap_menteset_megszakitjak()
		{
			Teszt.UjAdatbazis();
			frm_Fomenu fomenu = new frm_Fomenu();
			// The handler reads valasz at the time each message box appears, so the first close
			// gets Cancel and the second gets No.
			string valasz = "Cancel";
			bool fomenuNyitva = false, urlapNyitva = false;
			List<string> uzenetek = Teszt.Futtat(delegate
			{
				fomenu.Show();
				Form urlap = Teszt.Urlap(fomenu, LId, "a04t01", 0);
				A04Teszt.Ertek(urlap, "tbx_s1o09", "10");
				fomenu.Close();
				// After Cancel, both windows must still be visible.
				fomenuNyitva = fomenu.Visible;
				urlapNyitva = urlap.Visible;
				valasz = "No";
				fomenu.Close();
			}, delegate (Form ablak)
			{
				if (!Teszt.Uzenetablak(ablak)) return false;
				Teszt.Gomb(ablak, valasz);
				return true;
			});

			// Two message boxes must have been seen, one for each close attempt.
			Assert.Equal(2, uzenetek.Count);
			Assert.True(fomenuNyitva);
			Assert.True(urlapNyitva);
			Assert.False(fomenu.Visible);
		}
	}
}
