using System;
using System.Drawing;

namespace fs12_kliens
{
	/// <summary>
	/// A program beállításai.
	/// </summary>
	public class PrgParameterek
	{
		/// <summary>Az adatbázis (WTB) verziója, amellyel a program dolgozik.</summary>
		public static string Ver_wtb = "12.0.0";
		/// <summary>Az adatbázis fájl; a tesztek a saját másolatukra állítják.</summary>
		public static string AdatbazisFajl = Altalanos.PrgHely + "\\fs12.mdb";
		public static Color Szin_CellaTiltott = Color.FromArgb(224, 224, 224);
		public static Color Szin_CellaHatter = Color.White;
	}
}
