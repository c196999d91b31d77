using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace fs12_kliens.Tests
{
	/// <summary>
	/// Közös segédek: a program adatbázisának friss másolata, és a modális ablakok kezelése.
	/// </summary>
	public static class Teszt
	{
		/// <summary>A beépített adatbázis friss másolatára állítja a programot.</summary>
		public static void UjAdatbazis()
		{
			string hely = AppDomain.CurrentDomain.BaseDirectory;
			string fajl = Path.Combine(Path.GetTempPath(), "fs12_teszt_" + Guid.NewGuid().ToString("N") + ".mdb");
			File.Copy(Path.Combine(hely, "fs12.mdb"), fajl);
			PrgParameterek.AdatbazisFajl = fajl;
		}

		/// <summary>Egy üzenetablak szövege (a Mono MessageBox egy Form).</summary>
		public static string Szoveg(Form f)
		{
			FieldInfo fi = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			return fi != null ? (string)fi.GetValue(f) : f.Text;
		}

		public static bool Uzenetablak(Form f)
		{
			return f.GetType().FullName.StartsWith("System.Windows.Forms.MessageBox");
		}

		/// <summary>A gomb (szövege alapján, &amp; nélkül) megnyomása az ablakon.</summary>
		public static void Gomb(Control c, string szoveg)
		{
			foreach (Control g in c.Controls)
			{
				if (g is Button && g.Text.Replace("&", "") == szoveg) { ((Button)g).PerformClick(); return; }
				Gomb(g, szoveg);
			}
		}

		/// <summary>
		/// Lefuttatja a műveletet; közben minden újonnan megjelenő ablakot átad a kezelőnek (a modális ablakok
		/// saját üzenethurkában). A kezelő nélküli üzenetablakokat OK-val bezárja. Visszaadja az üzenetek szövegét.
		/// </summary>
		public static List<string> Futtat(Action muvelet, Func<Form, bool> kezelo = null)
		{
			List<string> uzenetek = new List<string>();
			HashSet<Form> latott = new HashSet<Form>();
			foreach (Form f in Application.OpenForms) latott.Add(f);
			Timer t = new Timer();
			t.Interval = 100;
			t.Tick += delegate
			{
				foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
				{
					if (latott.Contains(f) || !f.Visible) continue;
					latott.Add(f);
					if (Uzenetablak(f)) uzenetek.Add(Szoveg(f));
					Form ablak = f;
					ablak.BeginInvoke(new MethodInvoker(delegate
					{
						if ((kezelo == null || !kezelo(ablak)) && Uzenetablak(ablak))
						{
							Gomb(ablak, "OK"); Gomb(ablak, "Yes"); Gomb(ablak, "Igen");
						}
					}));
				}
			};
			t.Start();
			try { muvelet(); }
			finally { t.Stop(); t.Dispose(); }
			return uzenetek;
		}

		private static IEnumerable<Form> Cast(this FormCollection fc)
		{
			foreach (Form f in fc) yield return f;
		}
	}
}
