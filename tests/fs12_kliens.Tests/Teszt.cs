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

		/// <summary>A főmenü menüpontja a szövege alapján (&amp; nélkül).</summary>
		public static MenuItem Menupont(Menu menu, string szoveg)
		{
			foreach (MenuItem m in menu.MenuItems)
			{
				if (m.Text.Replace("&", "") == szoveg) return m;
				MenuItem talalt = Menupont(m, szoveg);
				if (talalt != null) return talalt;
			}
			return null;
		}

		/// <summary>A főablak menüpontjának megnyomása, ahogy a felhasználó teszi.</summary>
		public static void Menubol(string szoveg)
		{
			frm_Fomenu fomenu = new frm_Fomenu();
			fomenu.Show();
			Menupont(fomenu.Menu, szoveg).PerformClick();
			fomenu.Close();
		}

		/// <summary>
		/// A főablakban kiválasztja az adatlapot és a táblát, és megnyitja a segédűrlapot: s_id 0 az Új sor, különben
		/// a sor Módosítás menüpontja. Visszaadja a megnyitott űrlapot.
		/// </summary>
		public static Form Urlap(frm_Fomenu fomenu, int l_id, string tabla, int s_id)
		{
			TreeView tvw = (TreeView)fomenu.Controls.Find("tvw_Lajstrom", true)[0];
			List<TreeNode> csomopontok = new List<TreeNode>();
			foreach (TreeNode tn in tvw.Nodes) { csomopontok.Add(tn); Gyerekek(tn, csomopontok); }
			tvw.SelectedNode = csomopontok.Find(tn => (int)tn.Tag == l_id);
			((ListBox)fomenu.Controls.Find("lbx_Tablak", true)[0]).SelectedItem = tabla;
			if (s_id != 0)
			{
				DataGridView dgv = (DataGridView)fomenu.Controls.Find("dgv_Sorok", true)[0];
				foreach (DataGridViewRow rw in dgv.Rows)
					if (Altalanos.Konv_int(rw.Cells["s_id"].Value) == s_id) dgv.CurrentCell = rw.Cells[0];
			}
			Menupont(fomenu.Menu, s_id == 0 ? "Új sor" : "Módosítás").PerformClick();
			return fomenu.OwnedForms[fomenu.OwnedForms.Length - 1];
		}

		private static void Gyerekek(TreeNode szulo, List<TreeNode> lista)
		{
			foreach (TreeNode tn in szulo.Nodes) { lista.Add(tn); Gyerekek(tn, lista); }
		}

		private static IEnumerable<Form> Cast(this FormCollection fc)
		{
			foreach (Form f in fc) yield return f;
		}
	}
}
