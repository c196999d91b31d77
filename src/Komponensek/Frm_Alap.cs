using System;
using System.Drawing;
using System.Windows.Forms;

namespace fs12_kliens.Komponensek
{
	/// <summary>
	/// A program adatbeviteli űrlapjainak alapja.
	/// </summary>
	public class Frm_Alap : Form
	{
		/// <summary>Az űrlap háttérszíne.</summary>
		protected Color urlapHatterSzin = SystemColors.Control;
	}
}
