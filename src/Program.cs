using System;
using System.Windows.Forms;

namespace fs12_kliens
{
	static class Program
	{
		/// <summary>
		/// A program belépési pontja: a főmenü.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new frm_Fomenu());
		}
	}
}
