/*
 * Static helpers that show a modal OK message box titled with Altalanos.PrgNev, differing only in
 * the icon: error, information or warning.
 */
using System;
using System.Windows.Forms;

namespace fs12_kliens
{
	/// <summary>
	/// Üzenetablakok a program nevével.
	/// </summary>
	public class Uzen
	{
		public static void Hiba(string szoveg)
		{
			MessageBox.Show(szoveg, Altalanos.PrgNev, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static void Info(string szoveg)
		{
			MessageBox.Show(szoveg, Altalanos.PrgNev, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		public static void Figyelmeztet(string szoveg)
		{
			MessageBox.Show(szoveg, Altalanos.PrgNev, MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
	}
}
