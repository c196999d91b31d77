using System;
using System.Data;
using fs12_kliens.Adatszotarak;

namespace fs12_kliens.Komponensek
{
	/// <summary>
	/// Egy szak (végzettség, tudományág) a Szakok táblából: neve, végzettsége, képzési szintje, tanári szak jelzése.
	/// A változásokról eseményt küld, így a hozzá kötött vezérlők követik.
	/// </summary>
	public class Szak
	{
		private int szakKod = -1;
		private string szakNev = string.Empty;
		private string vegzettsegNev = string.Empty;
		private int kepzesSzintKod = -1;
		private string kepzesSzintNev = string.Empty;
		private bool tanarSzak;
		private int tanarSzakTri;

		public event EventHandler SzakNevChanged;
		public event EventHandler VegzettsegNevChanged;
		public event EventHandler KepzesSzintNevChanged;
		public event EventHandler TanarSzakChanged;
		public event EventHandler TanarSzakNevChanged;

		/// <param name="pSzakKod">Szakok.Sorszam, -1: nincs szak</param>
		/// <param name="pTanarSzak">tanári szak</param>
		/// <param name="pTanarSzakTri">tanári szak: 1 igen, 0 nem, -1 nincs megadva</param>
		public Szak(int pSzakKod, bool pTanarSzak, int pTanarSzakTri)
		{
			tanarSzak = pTanarSzak;
			tanarSzakTri = pTanarSzakTri;
			SzakKod = pSzakKod;
		}

		/// <summary>A szak kódja; beállításakor a szak neve, végzettsége és képzési szintje a Szakok táblából töltődik.</summary>
		public int SzakKod
		{
			get { return szakKod; }
			set
			{
				szakKod = value;
				string nev = string.Empty, vegzettseg = string.Empty;
				int szint = -1;
				if (value != -1)
				{
					DB db = new DB();
					DataTable dt = db.ListaStrSql("SELECT Szakok.SzakNev, Szakok.VegzettsegNev, KepzesSzintek.Azonosito FROM Szakok LEFT JOIN KepzesSzintek ON Szakok.KepzesSzint = KepzesSzintek.RovNev WHERE Szakok.Sorszam=" + value);
					if (dt.Rows.Count > 0)
					{
						nev = Altalanos.Konv_string(dt.Rows[0]["SzakNev"]);
						vegzettseg = Altalanos.Konv_string(dt.Rows[0]["VegzettsegNev"]);
						if (dt.Rows[0]["Azonosito"] != DBNull.Value) szint = Altalanos.Konv_int(dt.Rows[0]["Azonosito"]);
					}
				}
				SzakNev = nev;
				vegzettsegNev = vegzettseg;
				if (VegzettsegNevChanged != null) VegzettsegNevChanged(this, EventArgs.Empty);
				KepzesSzintKod = szint;
			}
		}

		public string SzakNev
		{
			get { return szakNev; }
			set
			{
				szakNev = value;
				if (SzakNevChanged != null) SzakNevChanged(this, EventArgs.Empty);
			}
		}

		public string VegzettsegNev
		{
			get { return vegzettsegNev; }
		}

		/// <summary>KepzesSzintek.Azonosito; beállításakor a szint betűjele (KepzesSzintNev) is változik.</summary>
		public int KepzesSzintKod
		{
			get { return kepzesSzintKod; }
			set
			{
				kepzesSzintKod = value;
				kepzesSzintNev = value == -1 ? string.Empty : KepzesSzintek.RovNev(value);
				if (KepzesSzintNevChanged != null) KepzesSzintNevChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>A képzési szint betűjele (KepzesSzintek.RovNev).</summary>
		public string KepzesSzintNev
		{
			get { return kepzesSzintNev; }
		}

		public bool TanarSzak
		{
			get { return tanarSzak; }
			set
			{
				tanarSzak = value;
				if (TanarSzakChanged != null) TanarSzakChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>Tanári szak: 1 igen, 0 nem, -1 nincs megadva.</summary>
		public int TanarSzakTri
		{
			get { return tanarSzakTri; }
			set
			{
				tanarSzakTri = value;
				if (TanarSzakNevChanged != null) TanarSzakNevChanged(this, EventArgs.Empty);
			}
		}

		public string TanarSzakNev
		{
			get { return tanarSzakTri == 1 ? "Igen" : tanarSzakTri == 0 ? "Nem" : string.Empty; }
		}
	}
}
