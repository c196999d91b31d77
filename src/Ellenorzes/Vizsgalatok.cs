using System;
using System.Data;
using System.Windows.Forms;

namespace fs12_kliens.Ellenorzes
{
	/// <summary>
	/// Az adatlapok és a segédűrlapok vizsgálatai.
	/// </summary>
	public class Vizsgalatok
	{
		private static string[] lajstromTablak = { "sta1kar", "sta2kar", "sta3kep", "sta4tag", "sta4tagokl" };

		/// <summary>
		/// A felsorolt adatlapok (vesszővel elválasztott l_id-k; üres: mind) ellenőrzött státuszának törlése.
		/// </summary>
		public static void AdalapNemEllenorzott(string lapok)
		{
			string lista = string.Empty;
			foreach (string lap in lapok.Split(','))
				if (lap.Trim() != string.Empty) lista += (lista == string.Empty ? "" : ",") + Altalanos.Konv_int(lap);
			Komponensek.DB db = new Komponensek.DB();
			foreach (string tabla in lajstromTablak)
				db.FuttatStrSql("UPDATE " + tabla + " SET Ellenorizve=false" + (lapok == string.Empty ? "" : " WHERE l_id IN (" + lista + ")"));
		}
	}
}
