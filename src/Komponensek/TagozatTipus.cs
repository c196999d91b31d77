/*
 * Holds a tagozat code and, on every code assignment, re-reads its Megnevezes from Tagozatok with
 * a scalar query, then raises both change events so bound controls refresh code and name together.
 */
using System;

namespace fs12_kliens.Komponensek
{
	/// <summary>
	/// Egy tagozat (Tagozatok) kódja és megnevezése, adatkötéshez; 0: nincs megadva.
	/// </summary>
	public class TagozatTipus
	{
		private int tipusKod;
		private string tipusNev;

		public event EventHandler TipusKodChanged;
		public event EventHandler TipusNevChanged;

		public TagozatTipus(int pTipusKod)
		{
			TipusKod = pTipusKod;
		}

		public int TipusKod
		{
			get { return tipusKod; }
			set
			{
				tipusKod = value;
				DB db = new DB();
				tipusNev = Altalanos.Konv_string(db.SkalarErtekStrSQL("SELECT Megnevezes FROM Tagozatok WHERE Azonosito=" + tipusKod));
				// Both events fire only after tipusNev is updated, so a handler of either event
				// reads the new name.
				if (TipusKodChanged != null) TipusKodChanged(this, EventArgs.Empty);
				if (TipusNevChanged != null) TipusNevChanged(this, EventArgs.Empty);
			}
		}

		public string TipusNev
		{
			get { return tipusNev; }
		}
	}
}
