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

		/// <summary>
		/// Az űrlap vezérlőelemeinek cellatípusa (def_CellaTipusok): vezérlőelem neve → 0 szabad, 1 kötelező, 2 tiltott.
		/// </summary>
		public static Komponensek.ParameterLista SegedUrlapTipFeltoltes(string urlapNev)
		{
			Komponensek.ParameterLista cellaTipusok = new Komponensek.ParameterLista();
			Komponensek.DB db = new Komponensek.DB();
			foreach (DataRow rw in db.ListaStrSql("SELECT VezElemNev, CellaTipus FROM def_CellaTipusok WHERE UrlapNev='" + urlapNev.Replace("'", "''") + "'").Rows)
				cellaTipusok.Add(rw["VezElemNev"].ToString(), Altalanos.Konv_int(rw["CellaTipus"]));
			return cellaTipusok;
		}

		/// <summary>
		/// A felsorolt vezérlőelemek engedélyezése a cellatípusuk szerint: a tiltott (mindTiltott: mind) csak olvasható,
		/// a többi szerkeszthető; a szövegük nem változik.
		/// </summary>
		public static void VezElemEngedelyezes(Form urlap, Komponensek.ParameterLista cellaTipusok, bool mindTiltott)
		{
			Engedelyezes(urlap, cellaTipusok, mindTiltott);
		}

		private static void Engedelyezes(Control szulo, Komponensek.ParameterLista cellaTipusok, bool mindTiltott)
		{
			foreach (Control c in szulo.Controls)
			{
				object tipus = cellaTipusok[c.Name];
				if (tipus != null)
				{
					bool tiltott = mindTiltott || Altalanos.Konv_int(tipus) == CellaTiltott;
					if (c is TextBoxBase) ((TextBoxBase)c).ReadOnly = tiltott;
					else if (c is Komponensek.Cbx_int) ((Komponensek.Cbx_int)c).ReadOnly = tiltott;
					else if (c is Komponensek.Cbx_string_beir) ((Komponensek.Cbx_string_beir)c).ReadOnly = tiltott;
					else if (c is Komponensek.Chk_bool) ((Komponensek.Chk_bool)c).ReadOnly = tiltott;
					else c.Enabled = !tiltott;
					if (tiltott) c.BackColor = PrgParameterek.Szin_CellaTiltott;
					else if (c.Enabled) c.BackColor = PrgParameterek.Szin_CellaHatter;
				}
				Engedelyezes(c, cellaTipusok, mindTiltott);
			}
		}

		/// <summary>
		/// A kötelező vezérlőelemek kitöltöttsége: az első üreset megnevezi, ráállítja a fókuszt, és hamisat ad.
		/// </summary>
		public static bool SegedUrlapVezElemEllenorzes(Form urlap, Komponensek.ParameterLista cellaTipusok)
		{
			for (int i = 0; i < cellaTipusok.Count; i++)
			{
				if (Altalanos.Konv_int(cellaTipusok.Ertek(i)) != CellaKotelezo) continue;
				Control[] talalt = urlap.Controls.Find(cellaTipusok.Nev(i), true);
				if (talalt.Length == 0 || !talalt[0].Enabled || !Ures(talalt[0])) continue;
				Uzen.Hiba("(" + talalt[0].Name + ") A mező kitöltése kötelező!");
				talalt[0].Focus();
				return false;
			}
			return true;
		}

		/// <summary>A vezérlőelem üres: a lista -1, a szöveg üres; jelölőnégyzet nem üres.</summary>
		private static bool Ures(Control c)
		{
			if (c is Komponensek.Cbx_int) return ((Komponensek.Cbx_int)c).Ertek == -1;
			if (c is Komponensek.Cbx_int_szamsor) return ((Komponensek.Cbx_int_szamsor)c).Ertek == -1;
			if (c is CheckBox) return false;
			return c.Text.Trim() == string.Empty;
		}

		public const int CellaKotelezo = 1;
		public const int CellaTiltott = 2;
	}
}
