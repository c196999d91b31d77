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
			return !Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(urlap, cellaTipusok);
		}
	}
}
