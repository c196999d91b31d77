using System;
using System.Windows.Forms;

namespace fs12_kliens.Komponensek
{
	/// <summary>
	/// A program címkéje.
	/// </summary>
	public class Lbl_Alap : Label
	{
	}
}
