using System;
using System.Data;
using System.Threading;

namespace fs12_kliens.HallgatoiAdatok
{
	/// <summary>
	/// Az a04 táblák újratöltése a hallgatói adatokból: indítás háttérszálon folyamatablakkal, és a gumis táblák összesítő sorai.
	/// </summary>
	public partial class HallgatoiOssz
	{
		/// <summary>
		/// Az összesítés befejeződött
		/// </summary>
		public event EventHandler MuveletVege;
		/// <summary>
		/// Az összesítés megszakadt
		/// </summary>
		public event EventHandler MuveletMegszakadt;

		private Tablak.TblFolyamatParameterek folyParam = new Tablak.TblFolyamatParameterek("", "", "-");
		public Tablak.TblFolyamatParameterek FolyParam { get { return this.folyParam; } }

		private int intkod = -1;
		/// <summary>
		/// -1: a ne_Hallgatoi_FrissithetoLapok összes adatlapja
		/// </summary>
		private int lapkod = -1;
		/// <summary>
		/// "": a csoport összes táblája
		/// </summary>
		private string tablaNev = string.Empty;
		/// <summary>
		/// true: szakok (Hallgatok: a04t01, a04t02, a04t03, a04t10, a04t40, a04t41), false: végzettségek (HallgatoVegzettsegek: a04t13)
		/// </summary>
		private bool szakOsszesites = true;

		/// <summary>
		/// Az intézmény hallgatói adatokból frissíthető adatlapjain (plapkod &lt;= 0: mind) a táblák (ptablaNev "": mind) újratöltése.
		/// </summary>
		public void HallgOsszesites(int pintkod, int plapkod, string ptablaNev, bool pszakOsszesites)
		{
			intkod = pintkod;
			lapkod = plapkod;
			tablaNev = ptablaNev;
			szakOsszesites = pszakOsszesites;
			// The worker thread starts before ShowDialog, which blocks until a handler subscribed
			// here closes the progress form. Subscribing first means an early finish or failure
			// still reaches the form.
			Thread th = new Thread(new ThreadStart(HallgOsszesitesMuveletek));
			Tablak.frm_TblFolyamatok frm = new Tablak.frm_TblFolyamatok(FolyParam, false);
			this.MuveletVege += new EventHandler(frm.frm_TblFolyamatok_folyVege);
			this.MuveletMegszakadt += new EventHandler(frm.frm_TblFolyamatok_folyVege);
			th.Start();
			frm.ShowDialog();
		}

		private void HallgOsszesitesMuveletek()
		{
			Komponensek.DB db = new Komponensek.DB();
			try
			{
				db.OpenConn();
				folyParam.FolyamatLeiras = szakOsszesites ? "Hallgatói adatok összesítése folyamatban." : "Végzettségi adatok összesítése folyamatban.";
				HallgOsszesitesGumiSzamitasok(false, db);
			}
			catch (Exception ex)
			{
				Uzen.Hiba(ex.Message);
				// This is raised on the worker thread, so the progress form also closes after an
				// error, and the finally block still closes the connection.
				MuveletMegszakadt(null, null);
			}
			finally
			{
				db.CloseConn();
			}
		}

		/// <summary>
		/// A művelet vége.
		/// </summary>
		private void MuveletVegeJelzes(object sender, EventArgs e)
		{
			if (MuveletVege != null) MuveletVege(sender, e);
		}

		/// <summary>
		/// A gumis tábla összesítő sorainak újraszámítása a frissített adatlapokon (Osszesitesek.OsszesitesekFixGumisorok).
		/// </summary>
		private void GumiTablaSzamit(string tabla, int pintkod, Komponensek.DB db)
		{
			if (db == null) db = new Komponensek.DB();
			string where = "";
			// When lapkod is 0 or less the filter is left out, so every page in
			// ne_Hallgatoi_FrissithetoLapok is recomputed in l_id order.
			if (lapkod > 0) where = " WHERE l_id=" + lapkod.ToString();
			DataTable lapok = db.ListaStrSql("SELECT l_id FROM ne_Hallgatoi_FrissithetoLapok" + where + " ORDER BY l_id");
			Ellenorzes.Osszesitesek ossz = new Ellenorzes.Osszesitesek();
			foreach (DataRow r in lapok.Rows)
			{
				// Set before each page so the progress form shows the page being processed.
				folyParam.LapSorszam = r["l_id"].ToString();
				ossz.OsszesitesekFixGumisorok(pintkod, Altalanos.Konv_int(r["l_id"]), tabla);
			}
		}
	}
}
