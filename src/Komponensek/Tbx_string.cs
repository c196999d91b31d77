using System;
using System.Windows.Forms;

namespace fs12_kliens.Komponensek
{
	/// <summary>
	/// Szöveges beviteli mező; Ertek: a szövege (soha nem null), adatköthető.
	/// </summary>
	public class Tbx_string : TextBox
	{
		public event EventHandler ErtekChanged;

		public string Ertek
		{
			get { return Text ?? string.Empty; }
			set { Text = value ?? string.Empty; }
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (ErtekChanged != null) ErtekChanged(this, e);
		}
	}
}
