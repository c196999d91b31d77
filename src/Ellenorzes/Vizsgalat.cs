using System;
using System.Data;

namespace fs12_kliens.Ellenorzes
{
	/// <summary>
	/// Egy tábla vizsgálatának eredménye; Hibak: az utolsó vizsgálat hibái (tábla, sor, hiba) a hibalistához.
	/// </summary>
	public class Vizsgalat
	{
		public bool Hibatlan = false;
		public bool Megszakitas = false;

		public static DataTable Hibak = UjHibaTabla();

		private static DataTable UjHibaTabla()
		{
			DataTable dt = new DataTable("Hibak");
			dt.Columns.Add("Tábla", typeof(string));
			dt.Columns.Add("Sor", typeof(int));
			dt.Columns.Add("Hiba", typeof(string));
			return dt;
		}

		public static void HibaFelvitel(string tablaNev, int s_id, string uzenet)
		{
			Hibak.Rows.Add(tablaNev, s_id, uzenet);
		}
	}
}
