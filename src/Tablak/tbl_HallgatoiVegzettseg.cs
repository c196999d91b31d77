using System;
using System.Windows.Forms;
using fs12_kliens.Komponensek;

namespace fs12_kliens.Tablak
{
	/// <summary>
	/// A hallgatói végzettségi adatok (HallgatoVegzettsegek) táblájának műveletei.
	/// </summary>
	public class tbl_HallgatoiVegzettseg
	{
		/// <summary>
		/// A HallgatoVegzettsegek tábla összes sorának törlése.
		/// </summary>
		public static void TeljesTorles()
		{
			tbl_Hallgatoi.Torles("HallgatoVegzettsegek");
		}

		/// <summary>
		/// Az import ellenőrzéséhez használt HallgatoVegzettsegek_Temp tábla kiürítése.
		/// </summary>
		public static void TeljesTorlesTemp()
		{
			tbl_Hallgatoi.Torles("HallgatoVegzettsegek_Temp");
		}

		/// <summary>
		/// Az űrlap kötelező (cellatípus 1), engedélyezett vezérlőelemei közül az első üreset (lista: -1, szöveg: üres)
		/// megnevezi, ráállítja a fókuszt, és igazat ad; ha mind ki van töltve, hamisat.
		/// </summary>
		public static bool Kitoltetlen(Form urlap, ParameterLista cellaTipusok)
		{
			for (int i = 0; i < cellaTipusok.Count; i++)
			{
				if (Altalanos.Konv_int(cellaTipusok.Ertek(i)) != Ellenorzes.Vizsgalatok.CellaKotelezo) continue;
				Control[] talalt = urlap.Controls.Find(cellaTipusok.Nev(i), true);
				if (talalt.Length == 0 || !talalt[0].Enabled) continue;
				Control c = talalt[0];
				bool ures;
				if (c is Cbx_short) ures = ((Cbx_short)c).Ertek == -1;
				else if (c is Cbx_int) ures = ((Cbx_int)c).Ertek == -1;
				else if (c is Cbx_int_szamsor) ures = ((Cbx_int_szamsor)c).Ertek == -1;
				else ures = c.Text.Trim() == string.Empty;
				if (!ures) continue;
				Uzen.Hiba("(" + c.Name + ") A mező kitöltése kötelező!");
				c.Focus();
				return true;
			}
			return false;
		}
	}
}
