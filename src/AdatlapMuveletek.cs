using System;
using System.Data;

namespace fs12_kliens
{
	/// <summary>
	/// Az adatlapok (Lajstrom) műveletei: típus, szülő- és gyereklapok, törlés.
	/// </summary>
	public class AdatlapMuveletek
	{
		private static string[] lapTipusok = { "sta1kar", "sta2kar", "sta3kep", "sta4tag", "sta4tagokl" };

		public static int AdatLapTipusSzam(string lapTipNev)
		{
			return Array.IndexOf(lapTipusok, lapTipNev.ToLower()) + 1;
		}

		public static int AdatLapTipusSzam(int l_id)
		{
			Komponensek.DB db = new Komponensek.DB();
			return AdatLapTipusSzam(Altalanos.Konv_string(db.SkalarErtekStrSQL("SELECT LapTipNev FROM LajstromUnion WHERE l_id=" + l_id)));
		}

		/// <summary>
		/// Az adatlap összes leszármazottjának (csakKozvetlen: csak a gyerekeinek) l_id listája, "-1" ha nincs.
		/// </summary>
		public static string AdatLapGyerekLapSzamok(int int_id, int l_id, bool csakKozvetlen)
		{
			Komponensek.DB db = new Komponensek.DB();
			string lista = string.Empty;
			string szulok = l_id.ToString();
			while (szulok != string.Empty)
			{
				DataTable dt = db.ListaStrSql("SELECT l_id FROM LajstromUnion WHERE int_id=" + int_id + " AND kapcs1 IN (" + szulok + ")");
				szulok = string.Empty;
				foreach (DataRow rw in dt.Rows)
					szulok += (szulok == string.Empty ? "" : ",") + rw["l_id"].ToString();
				if (szulok != string.Empty) lista += (lista == string.Empty ? "" : ",") + szulok;
				if (csakKozvetlen) break;
			}
			return lista == string.Empty ? "-1" : lista;
		}

		/// <summary>
		/// Az adatlap őseinek l_id listája (a közvetlen szülővel kezdve), "" ha nincs.
		/// </summary>
		public static string AdatLapSzuloLapSzamok(int int_id, int l_id)
		{
			Komponensek.DB db = new Komponensek.DB();
			string lista = string.Empty;
			int szulo = Altalanos.Konv_int(db.SkalarErtekStrSQL("SELECT kapcs1 FROM LajstromUnion WHERE int_id=" + int_id + " AND l_id=" + l_id));
			while (szulo > 0)
			{
				lista += (lista == string.Empty ? "" : ",") + szulo;
				szulo = Altalanos.Konv_int(db.SkalarErtekStrSQL("SELECT kapcs1 FROM LajstromUnion WHERE int_id=" + int_id + " AND l_id=" + szulo));
			}
			return lista;
		}

		/// <summary>
		/// Az intézmény összes adatának törlése (adatbázis visszatöltés előtt); az intézmények listája marad.
		/// </summary>
		public static void IntezmenyTorles()
		{
			Komponensek.DB db = new Komponensek.DB();
			foreach (DataRow rw in db.ListaStrSql("SELECT TablaNev FROM def_Tablak WHERE TablaSzerkezet<7 AND TablaSzerkezet<>6").Rows)
				db.FuttatStrSql("DELETE FROM [" + rw["TablaNev"] + "]");
		}

		/// <summary>
		/// Az adatlap és leszármazottai törlése minden adattáblából.
		/// </summary>
		public static void AgTorles(int int_id, int l_id)
		{
			Komponensek.DB db = new Komponensek.DB();
			string lapok = l_id + "," + AdatLapGyerekLapSzamok(int_id, l_id, false);
			foreach (DataRow rw in db.ListaStrSql("SELECT TablaNev FROM def_Tablak WHERE TablaSzerkezet IN (1,2,3)").Rows)
				db.FuttatStrSql("DELETE FROM [" + rw["TablaNev"] + "] WHERE int_id=" + int_id + " AND l_id IN (" + lapok + ")");
		}
	}
}
