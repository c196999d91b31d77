using System;

namespace fs12_kliens.Komponensek
{
	/// <summary>
	/// Egy intézmény vagy intézményi egység (Intezmenyek) adatai.
	/// </summary>
	public class Intezmeny
	{
		private string rovid_nev;

		public Intezmeny(int azonosito)
		{
			DB db = new DB();
			rovid_nev = Altalanos.Konv_string(db.SkalarErtekStrSQL("SELECT Rovid_nev FROM Intezmenyek WHERE Azonosito=" + azonosito));
		}

		public string Rovid_nev
		{
			get { return rovid_nev; }
		}
	}
}
