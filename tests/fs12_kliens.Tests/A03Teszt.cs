/*
 * Runs the a03t17 form for l_id 3 through the main window on a fresh database, then checks both
 * the window and the stored rows. Each test first calls Fomenu(), which rebuilds the database
 * before the window is created. The form is then driven inside Teszt.Futtat: controls are found by
 * name, text is typed into them and buttons are clicked. Futtat hands back the collected message
 * texts. The assertions run after it returns, against the message list, the main window's
 * selection and fresh SQL reads of a03t17 and sta3kep.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace fs12_kliens.Tests
{
	/// <summary>
	/// A képzési hely (sta3kep, l_id 3) a03t17 segédűrlapja a főablak útján: felvitel, módosítás, Mentheto, táblavizsgálat.
	/// </summary>
	public class A03Teszt
	{
		/// <summary>
		/// Together with l_id, this is the key used by every SQL filter and INSERT in these tests.
		/// </summary>
		private const int int_id = 10510000;
		private const int l_id = 3;

		private static void Beir(Form f, string nev, string ertek)
		{
			// Controls.Find with true also searches nested containers. The [0] throws
			// IndexOutOfRangeException when no control has that name, so a renamed control fails
			// the test here.
			f.Controls.Find(nev, true)[0].Text = ertek;
		}

		private static void Felvitel(Form f)
		{
			((Button)f.Controls.Find("btn_Felvitel", true)[0]).PerformClick();
		}

		private static DataTable Sorok()
		{
			// The ORDER BY s_id lets Rows[2] mean the row with the third-smallest s_id, which is
			// the newly saved row with s_id 3.
			return new Komponensek.DB().ListaStrSql("SELECT * FROM a03t17 WHERE int_id=" + int_id + " AND l_id=" + l_id + " ORDER BY s_id");
		}

		/// <summary>A főablakban kiválasztott adatlap, tábla és a rácsban látható sorok száma.</summary>
		private static string Kivalasztas(frm_Fomenu fomenu)
		{
			// Builds "node text|table|grid row count", e.g. "sta3kep 10510002 (3)|a03t17|3". The
			// cast throws if the grid's DataSource is not a DataTable.
			return ((TreeView)fomenu.Controls.Find("tvw_Lajstrom", true)[0]).SelectedNode.Text + "|"
				+ ((ListBox)fomenu.Controls.Find("lbx_Tablak", true)[0]).SelectedItem + "|"
				+ ((DataTable)((DataGridView)fomenu.Controls.Find("dgv_Sorok", true)[0]).DataSource).Rows.Count;
		}

		private static frm_Fomenu Fomenu()
		{
			// The database must be rebuilt before frm_Fomenu is constructed.
			Teszt.UjAdatbazis();
			frm_Fomenu fomenu = new frm_Fomenu();
			fomenu.Show();
			return fomenu;
		}

		[Fact]
		public void Uj_sor_es_modositas_a_foablakbol_az_osszesen_sor_kovet()
		{
			frm_Fomenu fomenu = Fomenu();
			Form uj = null;
			string ellenorzott = null;
			List<string> uzenetek = Teszt.Futtat(delegate
			{
				uj = Teszt.Urlap(fomenu, l_id, "a03t17", 0);
				// The table is checked before anything is typed, so the check sees only the two
				// rows already present.
				Teszt.Menupont(fomenu.Menu, "Tábla ellenőrzése").PerformClick();
				ellenorzott = Kivalasztas(fomenu);
				Beir(uj, "tbx_o01", "Béke Diákotthon");
				Beir(uj, "tbx_o03", "40");
				Beir(uj, "tbx_o04", "25");
				Beir(uj, "tbx_o05", "3");
				Beir(uj, "tbx_o06", "12000");
				Beir(uj, "tbx_cim_irszam", "6720");
				// The lowercase input is expected back as "Szeged" in o08 and inside the composed
				// address o02: "6720" + " Szeged, " + "Tisza Lajos krt." + " 7.".
				Beir(uj, "cbx_cim_telepules", "szeged");
				Beir(uj, "tbx_cim_utca", "Tisza Lajos krt.");
				Beir(uj, "tbx_cim_hsz", "7");
				Felvitel(uj);
			});
			// Exactly one message is allowed: the check result. Saving the new row must raise no
			// further message.
			Assert.Equal(new string[] { "A vizsgálat nem talált hibát." }, uzenetek.ToArray());
			Assert.Equal("sta3kep 10510002 (3) - ellenőrzött|a03t17|2", ellenorzott);
			// Saving drops the " - ellenőrzött" suffix shown before, and the grid grows from 2 to
			// 3 rows.
			Assert.Equal("sta3kep 10510002 (3)|a03t17|3", Kivalasztas(fomenu));
			Assert.Equal(DialogResult.OK, uj.DialogResult);
			DataTable dt = Sorok();
			Assert.Equal(3, dt.Rows.Count);
			DataRow sor = dt.Rows[2];
			Assert.Equal(3, Altalanos.Konv_int(sor["s_id"]));
			Assert.Equal("Béke Diákotthon", sor["o01"]);
			Assert.Equal("6720 Szeged, Tisza Lajos krt. 7.", sor["o02"]);
			Assert.Equal("Szeged", sor["o08"]);
			// Rows 0 and 1 are the rows that existed before. Their o03, o04 and o06 are expected
			// to carry the values just entered (40, 25, 12000).
			Assert.Equal(40, Altalanos.Konv_int(dt.Rows[0]["o03"]));
			Assert.Equal(25, Altalanos.Konv_int(dt.Rows[0]["o04"]));
			Assert.Equal(12000, Altalanos.Konv_double(dt.Rows[1]["o06"]));
			// The save is expected to clear the checked flag that the earlier table check set.
			Assert.False(Altalanos.Konv_bool(new Komponensek.DB().SkalarErtekStrSQL("SELECT Ellenorizve FROM sta3kep WHERE l_id=" + l_id)));

			string betoltott = null;
			Teszt.Futtat(delegate
			{
				// s_id 3 opens the row just saved for modification. Its tbx_o03 must load "40".
				Form modosit = Teszt.Urlap(fomenu, l_id, "a03t17", 3);
				betoltott = modosit.Controls.Find("tbx_o03", true)[0].Text;
				Beir(modosit, "tbx_o03", "50");
				Felvitel(modosit);
			});
			fomenu.Close();
			Assert.Equal("40", betoltott);
			dt = Sorok();
			Assert.Equal(3, dt.Rows.Count);
			Assert.Equal(50, Altalanos.Konv_int(dt.Rows[2]["o03"]));
			Assert.Equal("Béke Diákotthon", dt.Rows[2]["o01"]);
			// The s_id 1 row follows the edit from 40 to 50.
			Assert.Equal(50, Altalanos.Konv_int(dt.Rows[0]["o03"]));
		}

		[Fact]
		public void Mentheto_a_no_nem_lehet_tobb_az_osszesnel()
		{
			frm_Fomenu fomenu = Fomenu();
			Form uj = null;
			List<string> uzenetek = Teszt.Futtat(delegate
			{
				// 11 women against a total of 10 must stop the save. Closing the form afterwards
				// raises the save question.
				uj = Teszt.Urlap(fomenu, l_id, "a03t17", 0);
				Beir(uj, "tbx_o01", "Béke Diákotthon");
				Beir(uj, "tbx_o03", "10");
				Beir(uj, "tbx_o04", "11");
				Beir(uj, "tbx_cim_irszam", "6720");
				Beir(uj, "cbx_cim_telepules", "Szeged");
				Beir(uj, "tbx_cim_utca", "Tisza Lajos krt.");
				Felvitel(uj);
				uj.Close();
			}, delegate (Form f)
			{
				if (!Teszt.Uzenetablak(f) || !Teszt.Szoveg(f).Contains("Menti a változásokat?")) return false;
				// Answering No discards the entry, so a03t17 keeps its 2 rows.
				Teszt.Gomb(f, "No");
				return true;
			});
			fomenu.Close();
			Assert.Equal("A nő mező nem lehet nagyobb, mint az összesen!", uzenetek[0]);
			Assert.Equal(2, Sorok().Rows.Count);
		}

		[Fact]
		public void Tablavizsgalat_ures_kotelezo_cellat_talal_es_listaz()
		{
			frm_Fomenu fomenu = Fomenu();
			// Row s_id 3 is complete. Row s_id 4 has NULL in o01, which the check must report.
			new Komponensek.DB().FuttatStrSql("INSERT INTO a03t17 (int_id, l_id, s_id, o01, o03) VALUES (" + int_id + "," + l_id + ",3,'Béke Diákotthon',5),(" + int_id + "," + l_id + ",4,NULL,7)");
			List<string> uzenetek = Teszt.Futtat(delegate
			{
				Form urlap = Teszt.Urlap(fomenu, l_id, "a03t17", 0);
				Teszt.Menupont(fomenu.Menu, "Tábla ellenőrzése").PerformClick();
				urlap.Close();
			});
			Assert.Contains("A vizsgálat hibákat talált. Megjeleníti a hibák listáját?", uzenetek);
			DataTable lap = new Komponensek.DB().ListaStrSql("SELECT Ellenorizve, Hiba FROM sta3kep WHERE l_id=" + l_id);
			Assert.True(Altalanos.Konv_bool(lap.Rows[0]["Ellenorizve"]));
			Assert.True(Altalanos.Konv_bool(lap.Rows[0]["Hiba"]));
			Ellenorzes.frm_HibaLista lista = null;
			// If several frm_HibaLista windows are open, the last one in OpenForms is taken.
			foreach (Form f in Application.OpenForms) if (f is Ellenorzes.frm_HibaLista) lista = (Ellenorzes.frm_HibaLista)f;
			Assert.NotNull(lista);
			DataGridView dgv = (DataGridView)lista.Controls[0];
			// Only row 4 is listed, as table, s_id, and a text naming o01.
			Assert.Equal(1, dgv.Rows.Count);
			Assert.Equal("a03t17", dgv.Rows[0].Cells[0].Value);
			Assert.Equal(4, dgv.Rows[0].Cells[1].Value);
			Assert.Contains("o01", dgv.Rows[0].Cells[2].Value.ToString());
			fomenu.Close();
		}
	}
}
