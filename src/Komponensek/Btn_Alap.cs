using System;
using System.Windows.Forms;

namespace fs12_kliens.Komponensek
{
	/// <summary>
	/// A program nyomógombja.
	/// </summary>
	public class Btn_Alap : Button
	{
	}
}
