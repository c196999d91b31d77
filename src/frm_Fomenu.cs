/*
 * Main window: a tree of the institution's sheets, a list of tables for the selected sheet's type,
 * and a grid of that table's rows for the sheet. Control flows from tree to table list to grid:
 * AfterSelect refills lbx_Tablak, and its selection change calls SorokFrissitese. int_id is read
 * from Mentve in LajstromFrissites, which Load calls first, and every query and menu action uses
 * it. At most one segédűrlap and one hibalista window are open at a time. Closing a segédűrlap,
 * importing or summarizing rebuilds the tree.
 */
using System;
using System.Data;
using System.Windows.Forms;
using fs12_kliens.Tablak;

namespace fs12_kliens
{
	/// <summary>
	/// A főablak: az intézmény adatlapjai (Lajstrom), táblái és sorai, és a menü.
	/// </summary>
	public class frm_Fomenu : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mnuFo;
		private System.Windows.Forms.MenuItem mnuFajl;
		private System.Windows.Forms.MenuItem mnuBazisExport;
		private System.Windows.Forms.MenuItem mnuBazisImport;
		private System.Windows.Forms.MenuItem mnuTrnExport;
		private System.Windows.Forms.MenuItem mnuTrnImport;
		private System.Windows.Forms.MenuItem mnuKilepes;
		private System.Windows.Forms.MenuItem mnuAdatok;
		private System.Windows.Forms.MenuItem mnuUjSor;
		private System.Windows.Forms.MenuItem mnuModositas;
		private System.Windows.Forms.MenuItem mnuTablaEllenorzes;
		private System.Windows.Forms.MenuItem mnuHibaLista;
		private System.Windows.Forms.MenuItem mnuOsszesites;
		private System.Windows.Forms.MenuItem mnuHallgatoi;
		private System.Windows.Forms.MenuItem mnuHallgatoiImport;
		private System.Windows.Forms.MenuItem mnuHallgatoiSzakOssz;
		private System.Windows.Forms.MenuItem mnuHallgatoiVegzOssz;
		private System.Windows.Forms.MenuItem mnuHallgatoiVegzettsegek;
		private System.Windows.Forms.MenuItem mnuSugo;
		private System.Windows.Forms.MenuItem mnuNevjegy;
		private System.Windows.Forms.TreeView tvw_Lajstrom;
		private System.Windows.Forms.ListBox lbx_Tablak;
		private System.Windows.Forms.DataGridView dgv_Sorok;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Splitter splitter2;

		/// <summary>
		/// Institution id read from Mentve by LajstromFrissites; it is 0 until the first refresh.
		/// </summary>
		private int int_id;
		/// <summary>
		/// The single open segédűrlap, null when none; UrlapMegnyitas sets it, and the form's
		/// Closed handler clears it.
		/// </summary>
		private Form nyitottUrlap;
		private Ellenorzes.frm_HibaLista hibaLista;

		public frm_Fomenu()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.mnuFo = new System.Windows.Forms.MainMenu();
			this.mnuFajl = new System.Windows.Forms.MenuItem();
			this.mnuBazisExport = new System.Windows.Forms.MenuItem();
			this.mnuBazisImport = new System.Windows.Forms.MenuItem();
			this.mnuTrnExport = new System.Windows.Forms.MenuItem();
			this.mnuTrnImport = new System.Windows.Forms.MenuItem();
			this.mnuKilepes = new System.Windows.Forms.MenuItem();
			this.mnuAdatok = new System.Windows.Forms.MenuItem();
			this.mnuUjSor = new System.Windows.Forms.MenuItem();
			this.mnuModositas = new System.Windows.Forms.MenuItem();
			this.mnuTablaEllenorzes = new System.Windows.Forms.MenuItem();
			this.mnuHibaLista = new System.Windows.Forms.MenuItem();
			this.mnuOsszesites = new System.Windows.Forms.MenuItem();
			this.mnuHallgatoi = new System.Windows.Forms.MenuItem();
			this.mnuHallgatoiImport = new System.Windows.Forms.MenuItem();
			this.mnuHallgatoiSzakOssz = new System.Windows.Forms.MenuItem();
			this.mnuHallgatoiVegzOssz = new System.Windows.Forms.MenuItem();
			this.mnuHallgatoiVegzettsegek = new System.Windows.Forms.MenuItem();
			this.mnuSugo = new System.Windows.Forms.MenuItem();
			this.mnuNevjegy = new System.Windows.Forms.MenuItem();
			this.tvw_Lajstrom = new System.Windows.Forms.TreeView();
			this.lbx_Tablak = new System.Windows.Forms.ListBox();
			this.dgv_Sorok = new System.Windows.Forms.DataGridView();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.SuspendLayout();
			// 
			// mnuFo
			// 
			this.mnuFo.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.mnuFajl, this.mnuAdatok, this.mnuHallgatoi, this.mnuSugo });
			this.mnuFajl.Text = "&Fájl";
			this.mnuFajl.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mnuBazisExport, this.mnuBazisImport, this.mnuTrnExport, this.mnuTrnImport, this.mnuKilepes });
			this.mnuBazisExport.Text = "Adatbázis &export";
			this.mnuBazisExport.Click += new System.EventHandler(this.mnuBazisExport_Click);
			this.mnuBazisImport.Text = "Adatbázis &import";
			this.mnuBazisImport.Click += new System.EventHandler(this.mnuBazisImport_Click);
			this.mnuTrnExport.Text = "&TRN export";
			this.mnuTrnExport.Click += new System.EventHandler(this.mnuTrnExport_Click);
			this.mnuTrnImport.Text = "TRN i&mport";
			this.mnuTrnImport.Click += new System.EventHandler(this.mnuTrnImport_Click);
			this.mnuKilepes.Text = "&Kilépés";
			this.mnuKilepes.Click += new System.EventHandler(this.mnuKilepes_Click);
			this.mnuAdatok.Text = "&Adatok";
			this.mnuAdatok.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mnuUjSor, this.mnuModositas, this.mnuTablaEllenorzes, this.mnuHibaLista, this.mnuOsszesites });
			this.mnuUjSor.Text = "Ú&j sor";
			this.mnuUjSor.Click += new System.EventHandler(this.mnuUjSor_Click);
			this.mnuModositas.Text = "&Módosítás";
			this.mnuModositas.Click += new System.EventHandler(this.mnuModositas_Click);
			this.mnuTablaEllenorzes.Text = "Tábla &ellenőrzése";
			this.mnuTablaEllenorzes.Click += new System.EventHandler(this.mnuTablaEllenorzes_Click);
			this.mnuHibaLista.Text = "&Hibalista";
			this.mnuHibaLista.Click += new System.EventHandler(this.mnuHibaLista_Click);
			this.mnuHallgatoi.Text = "&Hallgatói adatok";
			this.mnuHallgatoi.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mnuHallgatoiImport, this.mnuHallgatoiSzakOssz, this.mnuHallgatoiVegzOssz, this.mnuHallgatoiVegzettsegek });
			this.mnuHallgatoiImport.Text = "Hallgatói adatok &importja";
			this.mnuHallgatoiImport.Click += new System.EventHandler(this.mnuHallgatoiImport_Click);
			this.mnuHallgatoiSzakOssz.Text = "&Szakok összesítése (a04t01, a04t02, a04t03, a04t10, a04t40, a04t41)";
			this.mnuHallgatoiSzakOssz.Click += new System.EventHandler(this.mnuHallgatoiSzakOssz_Click);
			this.mnuHallgatoiVegzOssz.Text = "&Végzettségek összesítése (a04t13)";
			this.mnuHallgatoiVegzOssz.Click += new System.EventHandler(this.mnuHallgatoiVegzOssz_Click);
			this.mnuHallgatoiVegzettsegek.Text = "Hallgatói &végzettségek";
			this.mnuHallgatoiVegzettsegek.Click += new System.EventHandler(this.mnuHallgatoiVegzettsegek_Click);
			this.mnuOsszesites.Text = "Össze&sítés";
			this.mnuOsszesites.Click += new System.EventHandler(this.mnuOsszesites_Click);
			this.mnuSugo.Text = "&Súgó";
			this.mnuSugo.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.mnuNevjegy });
			this.mnuNevjegy.Text = "&Névjegy";
			this.mnuNevjegy.Click += new System.EventHandler(this.mnuNevjegy_Click);
			// 
			// tvw_Lajstrom
			// 
			this.tvw_Lajstrom.Dock = System.Windows.Forms.DockStyle.Left;
			this.tvw_Lajstrom.HideSelection = false;
			this.tvw_Lajstrom.Name = "tvw_Lajstrom";
			this.tvw_Lajstrom.Size = new System.Drawing.Size(240, 500);
			this.tvw_Lajstrom.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvw_Lajstrom_AfterSelect);
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Left;
			this.splitter1.Size = new System.Drawing.Size(4, 500);
			// 
			// lbx_Tablak
			// 
			this.lbx_Tablak.Dock = System.Windows.Forms.DockStyle.Left;
			this.lbx_Tablak.Name = "lbx_Tablak";
			this.lbx_Tablak.Size = new System.Drawing.Size(120, 500);
			this.lbx_Tablak.SelectedIndexChanged += new System.EventHandler(this.lbx_Tablak_SelectedIndexChanged);
			this.splitter2.Dock = System.Windows.Forms.DockStyle.Left;
			this.splitter2.Size = new System.Drawing.Size(4, 500);
			// 
			// dgv_Sorok
			// 
			this.dgv_Sorok.AllowUserToAddRows = false;
			this.dgv_Sorok.AllowUserToDeleteRows = false;
			this.dgv_Sorok.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgv_Sorok.Name = "dgv_Sorok";
			this.dgv_Sorok.ReadOnly = true;
			this.dgv_Sorok.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv_Sorok.DoubleClick += new System.EventHandler(this.mnuModositas_Click);
			// 
			// frm_Fomenu
			// 
			this.ClientSize = new System.Drawing.Size(900, 540);
			this.Controls.Add(this.dgv_Sorok);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.lbx_Tablak);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.tvw_Lajstrom);
			this.Menu = this.mnuFo;
			this.Name = "frm_Fomenu";
			this.Text = Altalanos.PrgNev;
			this.Load += new System.EventHandler(this.frm_Fomenu_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void frm_Fomenu_Load(object sender, EventArgs e)
		{
			LajstromFrissites(false);
		}

		/// <summary>
		/// Az intézmény adatlapjainak újraolvasása; kijelolesMegtartas: a kiválasztott adatlap marad kiválasztva.
		/// </summary>
		public void LajstromFrissites(bool kijelolesMegtartas)
		{
			try
			{
				// Node Tags hold l_id, so the previous selection is remembered by id and the table
				// by its list item, because the clearing below drops both.
				int lap = (kijelolesMegtartas && tvw_Lajstrom.SelectedNode != null) ? (int)tvw_Lajstrom.SelectedNode.Tag : 0;
				object tabla = kijelolesMegtartas ? lbx_Tablak.SelectedItem : null;
				Komponensek.DB db = new Komponensek.DB();
				int_id = Altalanos.Konv_int(db.SkalarErtekStrSQL("SELECT int_id FROM Mentve"));
				Text = Altalanos.PrgNev + " - " + Altalanos.Konv_string(db.SkalarErtekStrSQL("SELECT Rovid_nev FROM Intezmenyek WHERE Azonosito=" + int_id));
				DataTable dt = db.ListaStrSql("SELECT l_id, kapcs1, LapTipNev, Azonosito, Ellenorizve, Hiba FROM LajstromUnion WHERE int_id=" + int_id + " ORDER BY l_id");
				// BeginUpdate is matched by EndUpdate here and in the catch, so a failed step does
				// not leave the tree frozen.
				tvw_Lajstrom.BeginUpdate();
				tvw_Lajstrom.Nodes.Clear();
				lbx_Tablak.Items.Clear();
				dgv_Sorok.DataSource = null;
				// Keys are boxed l_id values; Hashtable compares them by value, so lookups with
				// Konv_int results find them.
				System.Collections.Hashtable csomopontok = new System.Collections.Hashtable();
				foreach (DataRow rw in dt.Rows)
				{
					// The text is LapTipNev, Azonosito and (l_id); the hibás suffix takes
					// precedence over ellenőrzött.
					TreeNode tn = new TreeNode(rw["LapTipNev"] + " " + rw["Azonosito"] + " (" + rw["l_id"] + ")"
						+ (Altalanos.Konv_bool(rw["Hiba"]) ? " - hibás" : Altalanos.Konv_bool(rw["Ellenorizve"]) ? " - ellenőrzött" : ""));
					tn.Tag = Altalanos.Konv_int(rw["l_id"]);
					csomopontok[tn.Tag] = tn;
				}
				// The second pass attaches each node under the node whose l_id equals its kapcs1,
				// so a parent may come after its child in the rows; a kapcs1 matching no row makes
				// the node a root.
				foreach (DataRow rw in dt.Rows)
				{
					TreeNode tn = (TreeNode)csomopontok[Altalanos.Konv_int(rw["l_id"])];
					TreeNode szulo = (TreeNode)csomopontok[Altalanos.Konv_int(rw["kapcs1"])];
					if (szulo != null) szulo.Nodes.Add(tn); else tvw_Lajstrom.Nodes.Add(tn);
				}
				tvw_Lajstrom.ExpandAll();
				tvw_Lajstrom.EndUpdate();
				// lap is 0 when the selection is not kept, and a missing key gives null. Setting
				// SelectedNode fires AfterSelect, which refills the table list before the
				// remembered table is reselected, and that reloads the grid.
				if (csomopontok[lap] != null) tvw_Lajstrom.SelectedNode = (TreeNode)csomopontok[lap];
				if (tabla != null) lbx_Tablak.SelectedItem = tabla;
			}
			catch (Exception ex) { tvw_Lajstrom.EndUpdate(); Uzen.Hiba(ex.Message); }
		}

		private int KivalasztottLap()
		{
			// 0 means no sheet is selected; TRN export tests this before acting.
			return tvw_Lajstrom.SelectedNode == null ? 0 : (int)tvw_Lajstrom.SelectedNode.Tag;
		}

		private void tvw_Lajstrom_AfterSelect(object sender, TreeViewEventArgs e)
		{
			try
			{
				Komponensek.DB db = new Komponensek.DB();
				int tipus = AdatlapMuveletek.AdatLapTipusSzam(KivalasztottLap());
				// Clearing first means a failed query leaves the list and grid empty instead of
				// showing the previous sheet's data.
				lbx_Tablak.Items.Clear();
				dgv_Sorok.DataSource = null;
				// Lists only tables of the sheet's LapTipKod whose TablaSzerkezet is 1, 2 or 3 and
				// whose name does not begin with sta.
				foreach (DataRow rw in db.ListaStrSql("SELECT TablaNev FROM def_Tablak WHERE LapTipKod=" + tipus + " AND TablaSzerkezet IN (1,2,3) AND TablaNev NOT LIKE 'sta%' ORDER BY TablaNev").Rows)
					lbx_Tablak.Items.Add(rw["TablaNev"].ToString());
			}
			catch (Exception ex) { Uzen.Hiba(ex.Message); }
		}

		private void lbx_Tablak_SelectedIndexChanged(object sender, EventArgs e)
		{
			SorokFrissitese();
		}

		private void SorokFrissitese()
		{
			try
			{
				// With no table selected, the grid is emptied without querying.
				if (lbx_Tablak.SelectedItem == null) { dgv_Sorok.DataSource = null; return; }
				Komponensek.DB db = new Komponensek.DB();
				// The brackets make the table name an identifier. Rows are filtered to the current
				// institution and sheet and ordered by s_id, the column mnuModositas_Click reads.
				dgv_Sorok.DataSource = db.ListaStrSql("SELECT * FROM [" + lbx_Tablak.SelectedItem + "] WHERE int_id=" + int_id + " AND l_id=" + KivalasztottLap() + " ORDER BY s_id");
			}
			catch (Exception ex) { Uzen.Hiba(ex.Message); }
		}

		private void mnuBazisExport_Click(object sender, EventArgs e)
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = "xml fájlok (*.xml)|*.xml";
			dlg.FileName = int_id + ".xml";
			// The folder and file name are split, and the schema name is the file's base name with
			// .xsd, so 17.xml gives 17.xsd.
			dlg.OverwritePrompt = false;
			if (dlg.ShowDialog(this) != DialogResult.OK) return;
			string eleresiUt = System.IO.Path.GetDirectoryName(dlg.FileName);
			string fajlNev = System.IO.Path.GetFileName(dlg.FileName);
			FileBeKi fb = new FileBeKi();
			if (fb.BazisExport(int_id, eleresiUt, fajlNev, System.IO.Path.GetFileNameWithoutExtension(fajlNev) + ".xsd"))
				Uzen.Info("Az adatbázis kiírása befejeződött: " + fb.BazisExportFajlNev);
		}

		private void mnuBazisImport_Click(object sender, EventArgs e)
		{
			FajlAdatok fajl = FajlUtil.FajlValaszto_OPEN("xml", true);
			// An empty FajlNev ends the action without importing.
			if (fajl.FajlNev == string.Empty) return;
			new FileBeKi().BazisImport(fajl.EleresiUt, fajl.FajlNev, fajl.ShemaNev);
			// An import can change the sheets, so the tree is rebuilt without keeping the
			// selection.
			LajstromFrissites(false);
		}

		private void mnuTrnExport_Click(object sender, EventArgs e)
		{
			if (KivalasztottLap() == 0) { Uzen.Figyelmeztet("Válasszon adatlapot!"); return; }
			string fajl = FileBeKi.TrnExport(int_id, KivalasztottLap());
			if (fajl != string.Empty) Uzen.Info("Az átadó fájl elkészült: " + fajl);
		}

		private void mnuTrnImport_Click(object sender, EventArgs e)
		{
			FajlAdatok fajl = FajlUtil.FajlValaszto_OPEN(FajlUtil.KiterjesztesTrn, false);
			if (fajl.FajlNev == string.Empty) return;
			// TrnImport receives the folder and the full path joined with a backslash.
			new FileBeKi().TrnImport(fajl.EleresiUt, fajl.EleresiUt + "\\" + fajl.FajlNev);
			LajstromFrissites(false);
		}

		/// <summary>
		/// A kiválasztott tábla segédűrlapja (frm_tabla_k) a kiválasztott adatlapra; s_id 0: új sor.
		/// </summary>
		private void UrlapMegnyitas(int s_id)
		{
			try
			{
				if (lbx_Tablak.SelectedItem == null) { Uzen.Figyelmeztet("Válasszon adatlapot és táblát!"); return; }
				// Only one segédűrlap may be open; a further request just activates it, even for
				// another table or row.
				if (nyitottUrlap != null) { nyitottUrlap.Activate(); return; }
				// The form type is looked up by name: table x gives fs12_kliens.frm_x_k. It must
				// have a constructor accepting int_id, l_id and s_id.
				Type tipus = Type.GetType("fs12_kliens.frm_" + lbx_Tablak.SelectedItem + "_k");
				if (tipus == null) { Uzen.Figyelmeztet("A táblához nincs segédűrlap."); return; }
				nyitottUrlap = (Form)Activator.CreateInstance(tipus, int_id, KivalasztottLap(), s_id);
				// The form must also have an OnClosing_Kulso method matching CancelEventHandler.
				// It is attached to this window's Closing event, and if it is absent
				// CreateDelegate throws, which lands in the catch and clears nyitottUrlap.
				System.ComponentModel.CancelEventHandler kulso = (System.ComponentModel.CancelEventHandler)
					Delegate.CreateDelegate(typeof(System.ComponentModel.CancelEventHandler), nyitottUrlap, "OnClosing_Kulso");
				this.Closing += kulso;
				// On close the hook is removed, the slot is freed and the tree is refreshed
				// keeping the selection, so the grid reloads the edited rows.
				nyitottUrlap.Closed += delegate { this.Closing -= kulso; nyitottUrlap = null; LajstromFrissites(true); };
				nyitottUrlap.Show(this);
			}
			catch (Exception ex) { nyitottUrlap = null; Uzen.Hiba(ex.Message); }
		}

		private void mnuUjSor_Click(object sender, EventArgs e)
		{
			// An s_id of 0 opens the form for a new row.
			UrlapMegnyitas(0);
		}

		private void mnuModositas_Click(object sender, EventArgs e)
		{
			if (dgv_Sorok.CurrentRow == null) { Uzen.Figyelmeztet("Válasszon sort!"); return; }
			// The grid's s_id column gives the row to edit; a double-click on the grid also comes
			// here.
			UrlapMegnyitas(Altalanos.Konv_int(dgv_Sorok.CurrentRow.Cells["s_id"].Value));
		}

		private void mnuTablaEllenorzes_Click(object sender, EventArgs e)
		{
			if (nyitottUrlap == null) { Uzen.Figyelmeztet("Nincs nyitott segédűrlap."); return; }
			// TablaEllenorzes is found by name as a public parameterless method of the open form
			// and invoked by reflection.
			nyitottUrlap.GetType().GetMethod("TablaEllenorzes").Invoke(nyitottUrlap, null);
			LajstromFrissites(true);
		}

		/// <summary>A hibalista ablak bezárása (új vizsgálat előtt).</summary>
		public void HibaListaBezaras()
		{
			// Closing fires the Closed handler set in mnuHibaLista_Click, which sets hibaLista
			// back to null.
			if (hibaLista != null) hibaLista.Close();
		}

		/// <summary>Az utolsó vizsgálat hibáinak listája.</summary>
		public void mnuHibaLista_Click(object sender, EventArgs e)
		{
			// At most one hibalista window exists; its Closed handler resets the field so the next
			// call creates a new one.
			if (hibaLista != null) { hibaLista.Activate(); return; }
			hibaLista = new Ellenorzes.frm_HibaLista();
			hibaLista.Closed += delegate { hibaLista = null; };
			hibaLista.Show(this);
		}

		private void mnuOsszesites_Click(object sender, EventArgs e)
		{
			// After the summary the tree is rebuilt keeping the selection, so changed sheet flags
			// and rows appear.
			new Ellenorzes.Osszesitesek().OsszesitesBazisban(int_id, -1, "");
			LajstromFrissites(true);
		}

		private void mnuHallgatoiImport_Click(object sender, EventArgs e)
		{
			new HallgatoiAdatok.Hallgatoi(int_id).Importalas();
		}

		private void mnuHallgatoiSzakOssz_Click(object sender, EventArgs e)
		{
			// The last argument is true here and false in mnuHallgatoiVegzOssz_Click; the menu
			// texts name the tables each call fills.
			new HallgatoiAdatok.HallgatoiOssz().HallgOsszesites(int_id, -1, string.Empty, true);
			LajstromFrissites(true);
		}

		private void mnuHallgatoiVegzOssz_Click(object sender, EventArgs e)
		{
			new HallgatoiAdatok.HallgatoiOssz().HallgOsszesites(int_id, -1, string.Empty, false);
			LajstromFrissites(true);
		}

		private void mnuHallgatoiVegzettsegek_Click(object sender, EventArgs e)
		{
			// Shown modally, so the main window waits; no refresh follows.
			new HallgatoiAdatok.frm_HallgatoiVegzettsegek(int_id).ShowDialog(this);
		}

		private void mnuKilepes_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void mnuNevjegy_Click(object sender, EventArgs e)
		{
			frm_Nevjegy nevjegy = new frm_Nevjegy();
			nevjegy.ShowDialog(this);
		}
	}
}
