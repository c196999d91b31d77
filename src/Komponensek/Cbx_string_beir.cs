using System;
using System.Windows.Forms;

namespace fs12_kliens.Komponensek
{
	/// <summary>
	/// Beírható lenyíló lista; Ertek: a beírt vagy választott szöveg (soha nem null), a listán kívüli is.
	/// </summary>
	public class Cbx_string_beir : ComboBox
	{
		private bool readOnly = false;

		public event EventHandler ErtekChanged;

		public string Ertek
		{
			get { return Text ?? string.Empty; }
			set { Text = value ?? string.Empty; }
		}

		/// <summary>A vezérlőelem nem módosítható (letiltott).</summary>
		public bool ReadOnly
		{
			get { return readOnly; }
			set { if (readOnly != value) { readOnly = value; Enabled = !value; } }
		}

		/// <summary>Feltöltés az sql Ertek és Szoveg oszlopaiból; a beírt szöveg marad.</summary>
		public void Feltolt(string sql)
		{
			DB db = new DB();
			string szoveg = Ertek;
			DataSource = null;
			ValueMember = "Ertek";
			DisplayMember = "Szoveg";
			DataSource = db.ListaStrSql(sql);
			SelectedIndex = -1;
			Text = szoveg;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (ErtekChanged != null) ErtekChanged(this, e);
		}
	}
}
