using System;
using System.Windows.Forms;
using Xunit;

namespace fs12_kliens.Tests
{
	public class FomenuTeszt
	{
		[Fact]
		public void Nevjegy_a_menubol_a_program_nevevel_es_verziojaval()
		{
			Teszt.UjAdatbazis();
			frm_Fomenu fomenu = new frm_Fomenu();
			string szovegek = null;
			Teszt.Futtat(delegate
			{
				fomenu.Show();
				MenuItem nevjegy = fomenu.Menu.MenuItems[fomenu.Menu.MenuItems.Count - 1].MenuItems[0];
				nevjegy.PerformClick();
			}, delegate (Form f)
			{
				if (!(f is frm_Nevjegy)) return false;
				Assert.Same(fomenu, f.Owner);
				szovegek = string.Empty;
				foreach (Control c in f.Controls) szovegek += c.Text + "|";
				f.Close();
				return true;
			});
			fomenu.Close();
			Assert.Contains(Altalanos.PrgNev + "|", szovegek);
			Assert.Contains(typeof(frm_Fomenu).Assembly.GetName().Version.ToString() + "|", szovegek);
		}
	}
}
