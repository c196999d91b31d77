/*
 * Opens the a04 forms through the main menu via Megnyit on a fresh database, fills them and clicks
 * Felvitel. Each test then asserts either the saved rows and summaries or the message that blocked
 * the save. Some tests insert rows by SQL before opening the form. Megnyit's window handler does
 * two jobs: it picks an item in the frm_SzakValaszto list by prefix, and it answers the save
 * question with No, so a form left open is closed without saving. A04t01Teszt reuses Vez, Ertek,
 * Megnyit, Sorok, IntId and LId.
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
	/// Az a04 segédűrlapok (a04t02, a04t03, a04t10, a04t40, a04t41): felvitel a főablak útján, és a mentést megállító szabályok.
	/// </summary>
	public class A04Teszt
	{
		/// <summary>
		/// These are public so A04t01Teszt can share the same key.
		/// </summary>
		public const int IntId = 10510000;
		public const int LId = 4;

		internal static Control Vez(Form f, string nev)
		{
			// Same lookup rule as Controls.Find(nev, true)[0]: nested controls are searched, and a
			// missing name throws.
			return f.Controls.Find(nev, true)[0];
		}

		/// <summary>
		/// Sets Ertek rather than Text. The cast throws InvalidCastException when the named control
		/// is not a Tbx_string.
		/// </summary>
		internal static void Ertek(Form f, string nev, string ertek)
		{
			((Tbx_string)Vez(f, nev)).Ertek = ertek;
		}

		/// <summary>
		/// A tábla űrlapját a főablak menüjéből nyitja meg (s_id 0: Új sor, különben Módosítás), kitölti; ha nyitva maradt,
		/// bezárja mentés nélkül. A szakválasztóban a választas kezdetű sort választja. Visszaadja az üzenetek szövegét.
		/// </summary>
		internal static List<string> Megnyit(string tabla, int s_id, Action<Form> kitoltes, string valasztas = null)
		{
			frm_Fomenu fomenu = new frm_Fomenu();
			// The window is created outside Futtat, but shown, used and closed inside it.
			List<string> uzenetek = Teszt.Futtat(delegate
			{
				fomenu.Show();
				Form urlap = Teszt.Urlap(fomenu, LId, tabla, s_id);
				kitoltes(urlap);
				// A form that a successful Felvitel already hid is left alone. A form still open
				// is closed, which may raise the save question answered below.
				if (urlap.Visible) urlap.Close();
			}, delegate (Form ablak)
			{
				if (ablak is frm_SzakValaszto)
				{
					ListBox lbx = (ListBox)Vez(ablak, "lbx_Lista");
					// FindString returns the first item starting with valasztas, ignoring case. It
					// returns -1 when none matches, which leaves nothing selected.
					lbx.SelectedIndex = lbx.FindString(valasztas);
					Teszt.Gomb(ablak, "OK");
					return true;
				}
				// The text is matched without the question mark, so both "Menti a változásokat?"
				// and the longer "Az űrlap adatai megváltoztak. Menti a változásokat?" are caught.
				if (Teszt.Uzenetablak(ablak) && Teszt.Szoveg(ablak).Contains("Menti a változásokat"))
				{
					Teszt.Gomb(ablak, "No");
					return true;
				}
				return false;
			});
			fomenu.Close();
			return uzenetek;
		}

		internal static DataTable Sorok(string sql)
		{
			return new DB().ListaStrSql(sql);
		}

		[Fact]
		public void A04t02_uj_sor_tudomanyaggal_mentve_es_az_a04t02_o_osszesito_koveti()
		{
			Teszt.UjAdatbazis();
			Form urlap = null;
			Megnyit("a04t02", 0, delegate (Form f)
			{
				urlap = f;
				// ">>" leads to the frm_SzakValaszto window, which the handler answers with
				// "Fizikai tudományok".
				Teszt.Gomb(f, ">>");
				((Cbx_int)Vez(f, "cbx_o02")).Ertek = 1;
				Ertek(f, "tbx_o04", "3");
				Ertek(f, "tbx_o05", "2");
				Ertek(f, "tbx_o08", "1");
				Teszt.Gomb(f, "Felvitel");
			}, "Fizikai tudományok");

			Assert.Equal(DialogResult.OK, urlap.DialogResult);
			DataRow sor = Sorok("SELECT * FROM a04t02 WHERE int_id=" + IntId + " AND l_id=" + LId).Rows[0];
			Assert.Equal(5009, sor["o01"]);
			// o07 must be 5, matching the 3 and 2 typed into tbx_o04 and tbx_o05.
			Assert.Equal(5, sor["o07"]);
			Assert.Equal(4, sor["o10"]);
			// Rows s_id 1 and 2 of a04t02_ö must both show the same 5.
			DataTable ossz = Sorok("SELECT s_id, o07 FROM a04t02_ö WHERE int_id=" + IntId + " AND l_id=" + LId + " AND s_id IN (1,2) ORDER BY s_id");
			Assert.Equal(5, ossz.Rows[0]["o07"]);
			Assert.Equal(5, ossz.Rows[1]["o07"]);
		}

		[Fact]
		public void A04t02_az_uj_belepo_nem_lehet_tobb_az_elso_evfolyamnal()
		{
			Teszt.UjAdatbazis();
			List<string> uzenetek = Megnyit("a04t02", 0, delegate (Form f)
			{
				Teszt.Gomb(f, ">>");
				((Cbx_int)Vez(f, "cbx_o02")).Ertek = 1;
				Ertek(f, "tbx_o04", "1");
				// 2 new entrants against 1 in the first year must block the save, so a04t02 stays
				// empty.
				Ertek(f, "tbx_o08", "2");
				Teszt.Gomb(f, "Felvitel");
			}, "Fizikai tudományok");

			Assert.Contains("Az Évfolyam I. mező nem lehet kisebb, mint az új belépő!", uzenetek);
			Assert.Empty(Sorok("SELECT * FROM a04t02").Rows);
		}

		[Fact]
		public void A04t03_a_no_nem_lehet_tobb_az_osszesennel()
		{
			Teszt.UjAdatbazis();
			List<string> uzenetek = Megnyit("a04t03", 0, delegate (Form f)
			{
				((Cbx_int)Vez(f, "cbx_o02")).Ertek = 40;
				Ertek(f, "tbx_o03", "2");
				Ertek(f, "tbx_o12", "3");
				Teszt.Gomb(f, "Felvitel");
			});

			Assert.Contains("A nő mező nem lehet nagyobb, mint az összesen!", uzenetek);
			// Only rows with s_id above 3 are checked for a new entry.
			Assert.Empty(Sorok("SELECT * FROM a04t03 WHERE s_id>3").Rows);
		}

		[Fact]
		public void A04t10_egy_nyelv_csak_egyszer_szerepelhet()
		{
			Teszt.UjAdatbazis();
			// Seeds the language with code 1 at s_id 2. Choosing 1 again in cbx_o01 must be
			// rejected.
			new DB().FuttatStrSql("INSERT INTO a04t10 (int_id, l_id, s_id, o01, o02, o03, o04, o05) VALUES (" + IntId + ", " + LId + ", 2, 1, 5, 0, 5, 1)");
			List<string> uzenetek = Megnyit("a04t10", 0, delegate (Form f)
			{
				((Cbx_int)Vez(f, "cbx_o01")).Ertek = 1;
				Ertek(f, "tbx_o02", "3");
				Teszt.Gomb(f, "Felvitel");
			});

			Assert.Contains("A megadott nyelv már szerepel listában!", uzenetek);
			// The single remaining row is the seeded one.
			Assert.Single(Sorok("SELECT * FROM a04t10 WHERE s_id>1").Rows);
		}

		[Fact]
		public void A04t40_a_no_nem_lehet_tobb_az_osszesennel()
		{
			Teszt.UjAdatbazis();
			List<string> uzenetek = Megnyit("a04t40", 0, delegate (Form f)
			{
				((Cbx_int)Vez(f, "cbx_o01")).Ertek = 40;
				Ertek(f, "tbx_o02", "1");
				Ertek(f, "tbx_o11", "2");
				Teszt.Gomb(f, "Felvitel");
			});

			Assert.Contains("A nő mező nem lehet nagyobb, mint az összesen!", uzenetek);
			Assert.Empty(Sorok("SELECT * FROM a04t40 WHERE s_id>1").Rows);
		}

		[Fact]
		public void A04t41_a_nem_magyar_allampolgar_nem_lehet_tobb_az_osszesennel()
		{
			Teszt.UjAdatbazis();
			List<string> uzenetek = Megnyit("a04t41", 0, delegate (Form f)
			{
				((Cbx_int)Vez(f, "cbx_o01")).Ertek = 40;
				Ertek(f, "tbx_o02", "1");
				Ertek(f, "tbx_o12", "2");
				Teszt.Gomb(f, "Felvitel");
			});

			Assert.Contains("Az ebből nem magyar állampolgár mező nem lehet nagyobb, mint az összesen!", uzenetek);
			Assert.Empty(Sorok("SELECT * FROM a04t41 WHERE s_id>1").Rows);
		}

		[Fact]
		public void A04t41_uj_sor_a_legnagyobb_sorszam_utan_kerul_kimaradt_sorszam_eseten_is()
		{
			Teszt.UjAdatbazis();
			// s_id 2 is left out on purpose. The new row must get 4, the largest s_id plus one,
			// not the gap at 2.
			new DB().FuttatStrSql("INSERT INTO a04t41 (int_id, l_id, s_id, o01, o02, o10) VALUES (" + IntId + ", " + LId + ", 3, 40, 5, 5)");
			List<string> uzenetek = Megnyit("a04t41", 0, delegate (Form f)
			{
				((Cbx_int)Vez(f, "cbx_o01")).Ertek = 203;
				Ertek(f, "tbx_o02", "2");
				Teszt.Gomb(f, "Felvitel");
			});

			Assert.Empty(uzenetek);
			DataTable sorok = Sorok("SELECT s_id, o01, o02 FROM a04t41 WHERE s_id>1 ORDER BY s_id");
			// Boxed values are compared with Equals, so the columns must come back as Int32. A
			// boxed 3L would not equal 3.
			Assert.Equal(new object[] { 3, 40, 5, 4, 203, 2 }, new object[] { sorok.Rows[0]["s_id"], sorok.Rows[0]["o01"], sorok.Rows[0]["o02"], sorok.Rows[1]["s_id"], sorok.Rows[1]["o01"], sorok.Rows[1]["o02"] });
		}

		[Fact]
		public void Megsem_bezarja_az_urlapot_az_orszag_valtozasa_utan_a_mentesre_rakerdezve()
		{
			Teszt.UjAdatbazis();
			new DB().FuttatStrSql("INSERT INTO a04t40 (int_id, l_id, s_id, o01, o02) VALUES (" + IntId + ", " + LId + ", 2, 203, 1)");
			bool nyitva = true;
			// Mégsem with nothing changed must close the form without any message.
			List<string> uzenetek = Megnyit("a04t10", 0, delegate (Form f) { Teszt.Gomb(f, "Mégsem"); nyitva = f.Visible; });
			Assert.False(nyitva);
			Assert.Empty(uzenetek);

			uzenetek = Megnyit("a04t40", 2, delegate (Form f)
			{
				((Cbx_int)Vez(f, "cbx_o01")).Ertek = 826;
				Teszt.Gomb(f, "Mégsem");
				nyitva = f.Visible;
			});
			Assert.False(nyitva);
			Assert.Equal(new string[] { "Az űrlap adatai megváltoztak. Menti a változásokat?" }, uzenetek.ToArray());
			Assert.Equal(203, Sorok("SELECT o01 FROM a04t40 WHERE s_id=2").Rows[0]["o01"]);
		}
	}
}
