using System;
using fs12_kliens.Komponensek;

namespace fs12_kliens.Tablak
{
	/// <summary>
	/// A hallgatói adatok (Hallgatok) táblájának műveletei.
	/// </summary>
	public class tbl_Hallgatoi
	{
		/// <summary>
		/// A Hallgatok tábla összes sorának törlése.
		/// </summary>
		public static void TeljesTorles()
		{
			Torles("Hallgatok");
		}

		/// <summary>
		/// Az import ellenőrzéséhez használt Hallgatok_Temp tábla kiürítése.
		/// </summary>
		public static void TeljesTorlesTemp()
		{
			Torles("Hallgatok_Temp");
		}

		internal static void Torles(string tablaNev)
		{
			try
			{
				DB db = new DB();
				db.FuttatStrSql("DELETE FROM " + tablaNev);
			}
			catch (Exception ex)
			{
				Uzen.Hiba(ex.Message);
			}
		}
	}
}
