using System;
using System.Windows.Forms;

namespace fs12_kliens.Komponensek
{
	/// <summary>
	/// Lenyíló lista egész kóddal; Ertek: a kiválasztott elem kódja (Ertek oszlop), -1 ha nincs kiválasztva
	/// vagy a megadott kód nincs a listában; feltöltés előtt is beállítható; adatköthető.
	/// </summary>
	public class Cbx_int : ComboBox
	{
		private int ertek = -1;
		private bool readOnly = false;

		public event EventHandler ErtekChanged;

		public int Ertek
		{
			get
			{
				if (DataSource == null) return ertek;
				return SelectedIndex < 0 ? -1 : Altalanos.Konv_int(FilterItemOnProperty(SelectedItem, ValueMember));
			}
			set
			{
				ertek = value;
				if (DataSource == null) { if (ErtekChanged != null) ErtekChanged(this, EventArgs.Empty); return; }
				Kivalasztas();
			}
		}

		/// <summary>A vezérlőelem nem módosítható (letiltott).</summary>
		public bool ReadOnly
		{
			get { return readOnly; }
			set { if (readOnly != value) { readOnly = value; Enabled = !value; } }
		}

		/// <summary>Feltöltés az sql Ertek és Szoveg oszlopaiból.</summary>
		public void Feltolt(string sql)
		{
			DB db = new DB();
			int kivalasztott = Ertek;
			DataSource = null;
			ValueMember = "Ertek";
			DisplayMember = "Szoveg";
			DataSource = db.ListaStrSql(sql);
			ertek = kivalasztott;
			Kivalasztas();
		}

		private void Kivalasztas()
		{
			int index = -1;
			for (int i = 0; i < Items.Count; i++)
				if (Altalanos.Konv_int(FilterItemOnProperty(Items[i], ValueMember)) == ertek) { index = i; break; }
			SelectedIndex = index;
			if (index < 0) SelectedIndex = -1;
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (ErtekChanged != null) ErtekChanged(this, e);
		}
	}
}
