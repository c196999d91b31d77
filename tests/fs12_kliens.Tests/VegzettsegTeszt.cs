using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using fs12_kliens.HallgatoiAdatok;
using fs12_kliens.Komponensek;
using Xunit;

namespace fs12_kliens.Tests
{
	public class VegzettsegTeszt
	{
		/// <summary>
		/// Friss adatbázis a mintaintézmény képzési helyének egy végzettjével (HallgID 1: történelem alapszak, nappali).
		/// </summary>
		private static void Vegzett()
		{
			Teszt.UjAdatbazis();
			new DB().FuttatStrSql("INSERT INTO HallgatoVegzettsegek (HallgID,KepzHelyAzon,Neme,SzulEv,ElsoDiploma,Kulfoldi1,vegz1_VegzKod,vegz1_TanarSzak,vegz1_TagozatAzon,"
				+ "vegz1_ZVizsgMegjelent,vegz1_OklSzerzett,vegz1_AllamilagTamogatott,vegz1_KreditMobilitas,vegz1_NeylvizsgMiattOklNem) VALUES (1,10510002,2,1990,1,348,7003,0,1,1,1,1,0,0)");
		}

		private static T Vezerlo<T>(Form f, string nev) where T : Control
		{
			// Searches nested containers too; a missing or renamed control throws here and fails
			// the test.
			return (T)f.Controls.Find(nev, true)[0];
		}

		private static DataRow Sor()
		{
			return new DB().ListaStrSql("SELECT * FROM HallgatoVegzettsegek WHERE HallgID=1").Rows[0];
		}

		/// <summary>
		/// A végzettek listáját megnyitja a főmenüből, és az első sorát Módosítással; a többi ablak a kezelőé.
		/// Visszaadja az üzeneteket és a lista első sorának végzettségét a bezárás előtt.
		/// </summary>
		private static List<string> Modositas(Func<Form, bool> kezelo, out object listaVegzKod)
		{
			object vegzKod = null;
			List<string> uzenetek = Teszt.Futtat(delegate { Teszt.Menubol("Hallgatói végzettségek"); }, delegate (Form f)
			{
				if (!(f is frm_HallgatoiVegzettsegek)) return kezelo(f);
				DataGridView dgv = Vezerlo<DataGridView>(f, "dgv_Vegzettsegek");
				// Row 0 must be current, or Módosítás has no record to edit.
				dgv.CurrentCell = dgv.Rows[0].Cells[0];
				Teszt.Gomb(f, "Módosítás");
				// Read only after the Módosítás click, so the 8002 assertion checks that the list
				// row shows the saved edit, not the inserted 7003.
				vegzKod = dgv.Rows[0].Cells["vegz1_VegzKod"].Value;
				f.Close();
				return true;
			});
			listaVegzKod = vegzKod;
			return uzenetek;
		}

		[Fact]
		public void Elso_vegzettseg_modositasa_OK_utan_mentve()
		{
			Vegzett();
			object listaVegzKod;
			List<string> uzenetek = Modositas(delegate (Form f)
			{
				if (f is frm_Hallgatoi_Vegzettseg)
				{
					Vezerlo<Button>(f, "btn_Vegz1").PerformClick();
					Vezerlo<Button>(f, "btn_OK").PerformClick();
					return true;
				}
				if (f is frm_SzakValaszto)
				{
					ListBox lbx = Vezerlo<ListBox>(f, "lbx_Lista");
					lbx.SelectedIndex = lbx.FindStringExact("okleveles történelemtanár (m, tanári)");
					Teszt.Gomb(f, "OK");
					return true;
				}
				return false;
			}, out listaVegzKod);

			Assert.Empty(uzenetek);
			DataRow rw = Sor();
			Assert.Equal(8002, rw["vegz1_VegzKod"]);
			Assert.Equal(1, rw["vegz1_TanarSzak"]);
			// Checks that saving left the fields the dialog did not touch unchanged.
			Assert.Equal(1990, rw["SzulEv"]);
			Assert.Equal(1, rw["vegz1_OklSzerzett"]);
			Assert.Equal(8002, listaVegzKod);
		}

		[Fact]
		public void Ures_kotelezo_mezo_megallitja_az_OK_t()
		{
			Vegzett();
			bool nyitva = false;
			object listaVegzKod;
			List<string> uzenetek = Modositas(delegate (Form f)
			{
				if (!(f is frm_Hallgatoi_Vegzettseg)) return false;
				Vezerlo<Cbx_short>(f, "cbx_Vegz1_OklSzerzett").Ertek = -1;
				Vezerlo<Button>(f, "btn_OK").PerformClick();
				// The form must still be visible right after OK: an empty required field has to
				// block closing. Mégse then closes it so the run can end.
				nyitva = f.Visible;
				Vezerlo<Button>(f, "btn_Megse").PerformClick();
				return true;
			}, out listaVegzKod);

			Assert.True(nyitva);
			Assert.Equal(new[] { "(cbx_Vegz1_OklSzerzett) A mező kitöltése kötelező!" }, uzenetek);
			// The inserted value 1 must survive, proving the cancelled edit wrote nothing.
			Assert.Equal(1, Sor()["vegz1_OklSzerzett"]);
		}
	}
}
