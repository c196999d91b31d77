using System;
using System.Windows.Forms;

namespace fs12_kliens.Komponensek
{
	/// <summary>
	/// Lenyíló számsor MinErtek..MaxErtek között; MinuszJel: az elején egy "-" elem (-1, nincs megadva).
	/// Ertek: a kiválasztott szám, -1 ha nincs kiválasztva vagy nincs a listában; a lista előtt is beállítható; adatköthető.
	/// </summary>
	public class Cbx_int_szamsor : ComboBox
	{
		private int ertek = -1;
		private int minErtek = 0;
		private int maxErtek = 0;
		private bool minuszJel = false;
		private bool readOnly = false;

		public event EventHandler ErtekChanged;

		public int Ertek
		{
			get
			{
				if (Items.Count == 0) return ertek;
				return SelectedItem is int ? (int)SelectedItem : -1;
			}
			set
			{
				ertek = value;
				Kivalasztas();
				if (Items.Count == 0 && ErtekChanged != null) ErtekChanged(this, EventArgs.Empty);
			}
		}

		public int MinErtek
		{
			get { return minErtek; }
			set { minErtek = value; Feltoltes(); }
		}

		public int MaxErtek
		{
			get { return maxErtek; }
			set { maxErtek = value; Feltoltes(); }
		}

		public bool MinuszJel
		{
			get { return minuszJel; }
			set { minuszJel = value; Feltoltes(); }
		}

		/// <summary>A vezérlőelem nem módosítható (letiltott).</summary>
		public bool ReadOnly
		{
			get { return readOnly; }
			set { if (readOnly != value) { readOnly = value; Enabled = !value; } }
		}

		private void Feltoltes()
		{
			int kivalasztott = Ertek;
			BeginUpdate();
			Items.Clear();
			if (minuszJel) Items.Add("-");
			for (int i = minErtek; i <= maxErtek; i++) Items.Add(i);
			EndUpdate();
			ertek = kivalasztott;
			Kivalasztas();
		}

		private void Kivalasztas()
		{
			int index = (ertek == -1 && minuszJel) ? 0 : Items.IndexOf(ertek);
			SelectedIndex = index < Items.Count ? index : -1;
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (ErtekChanged != null) ErtekChanged(this, e);
		}
	}
}
