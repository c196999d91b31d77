using System;
using System.Windows.Forms;

namespace fs12_kliens.Komponensek
{
	/// <summary>
	/// Lenyíló lista rövid egész (Integer) kóddal; mint a Cbx_int, de az Ertek short.
	/// </summary>
	public class Cbx_short : Cbx_int
	{
		public new short Ertek
		{
			get { return (short)base.Ertek; }
			set { base.Ertek = value; }
		}
	}
}
