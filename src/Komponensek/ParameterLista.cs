using System;
using System.Collections.Generic;

namespace fs12_kliens.Komponensek
{
	/// <summary>
	/// Név-érték párok listája a felvitel sorrendjében (lekérdezés paraméterek, cellatípusok).
	/// </summary>
	public class ParameterLista
	{
		private List<string> nevek = new List<string>();
		private List<object> ertekek = new List<object>();

		public void Add(string nev, object ertek)
		{
			nevek.Add(nev);
			ertekek.Add(ertek);
		}

		public void Clear()
		{
			nevek.Clear();
			ertekek.Clear();
		}

		public int Count { get { return nevek.Count; } }

		public string Nev(int i) { return nevek[i]; }

		public object Ertek(int i) { return ertekek[i]; }

		/// <summary>A névhez tartozó érték (kis- és nagybetű nem számít), null ha nincs.</summary>
		public object this[string nev]
		{
			get
			{
				int i = nevek.FindIndex(n => string.Equals(n, nev, StringComparison.OrdinalIgnoreCase));
				return i < 0 ? null : ertekek[i];
			}
		}
	}
}
