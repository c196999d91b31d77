/*
 * Check box whose Ertek mirrors Checked and which raises ErtekChanged on every change of Checked.
 */
using System;
using System.Windows.Forms;

namespace fs12_kliens.Komponensek
{
	/// <summary>
	/// Jelölőnégyzet; Ertek: a bejelöltsége, adatköthető; ReadOnly: a felhasználó nem változtathatja.
	/// </summary>
	public class Chk_bool : CheckBox
	{
		private bool readOnly = false;

		public event EventHandler ErtekChanged;

		public bool Ertek
		{
			get { return Checked; }
			set { Checked = value; }
		}

		public bool ReadOnly
		{
			get { return readOnly; }
			// Turning off AutoCheck stops clicks from toggling the box while it stays enabled,
			// unlike the combo boxes here, whose ReadOnly disables them; setting Ertek from code
			// still works.
			set { readOnly = value; AutoCheck = !value; }
		}

		protected override void OnCheckedChanged(EventArgs e)
		{
			base.OnCheckedChanged(e);
			if (ErtekChanged != null) ErtekChanged(this, e);
		}
	}
}
