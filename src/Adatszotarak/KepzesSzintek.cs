using System;

namespace fs12_kliens.Adatszotarak
{
	/// <summary>
	/// A képzési szintek szótára (KepzesSzintek tábla).
	/// </summary>
	public class KepzesSzintek
	{
		/// <summary>A szint betűjele (RovNev) az azonosítója alapján; "" ha nincs ilyen szint.</summary>
		public static string RovNev(int azonosito)
		{
			Komponensek.DB db = new Komponensek.DB();
			return Altalanos.Konv_string(db.SkalarErtekStrSQL("SELECT RovNev FROM KepzesSzintek WHERE Azonosito=" + azonosito));
		}
	}
}
