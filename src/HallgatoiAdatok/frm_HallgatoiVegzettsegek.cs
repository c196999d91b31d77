/*
 * Lists the graduates whose KepzHelyAzon falls in the institution's range and opens the detail
 * form for a new or the selected row. A new row is built in a schema-only table with per-column
 * defaults, a fresh HallgID and the first sta3kep KepzHelyAzon. The detail form raises AdatAtadas
 * with a DataTable, which is saved through a command-builder adapter; the Mentve table is then
 * stamped and the list reloaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using fs12_kliens.Komponensek;

namespace fs12_kliens.HallgatoiAdatok
{
	/// <summary>
	/// Az intézmény végzettjeinek (HallgatoVegzettsegek) listája; Új (az intézmény első képzési helyén) és Módosítás
	/// a frm_Hallgatoi_Vegzettseg űrlapon, amely az átadott sort ide adja vissza mentésre.
	/// </summary>
	public class frm_HallgatoiVegzettsegek : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView dgv_Vegzettsegek;
		private fs12_kliens.Komponensek.Btn_Alap btn_Uj;
		private fs12_kliens.Komponensek.Btn_Alap btn_Modositas;
		private fs12_kliens.Komponensek.Btn_Alap btn_Bezaras;

		private const string UrlapNev = "frm_Hallgatoi_Vegzettseg";
		private const string Tabla = "HallgatoVegzettsegek";
		private int int_id;

		public frm_HallgatoiVegzettsegek(int pInt_id)
		{
			int_id = pInt_id;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.dgv_Vegzettsegek = new System.Windows.Forms.DataGridView();
			this.btn_Uj = new fs12_kliens.Komponensek.Btn_Alap();
			this.btn_Modositas = new fs12_kliens.Komponensek.Btn_Alap();
			this.btn_Bezaras = new fs12_kliens.Komponensek.Btn_Alap();
			this.SuspendLayout();
			// 
			// dgv_Vegzettsegek
			// 
			this.dgv_Vegzettsegek.AllowUserToAddRows = false;
			this.dgv_Vegzettsegek.AllowUserToDeleteRows = false;
			this.dgv_Vegzettsegek.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dgv_Vegzettsegek.Location = new System.Drawing.Point(8, 8);
			this.dgv_Vegzettsegek.MultiSelect = false;
			this.dgv_Vegzettsegek.Name = "dgv_Vegzettsegek";
			this.dgv_Vegzettsegek.ReadOnly = true;
			this.dgv_Vegzettsegek.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv_Vegzettsegek.Size = new System.Drawing.Size(784, 392);
			this.dgv_Vegzettsegek.DoubleClick += new System.EventHandler(this.btn_Modositas_Click);
			// 
			// btn_Uj
			// 
			this.btn_Uj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Uj.Location = new System.Drawing.Point(524, 408);
			this.btn_Uj.Name = "btn_Uj";
			this.btn_Uj.Size = new System.Drawing.Size(84, 24);
			this.btn_Uj.Text = "Új";
			this.btn_Uj.Click += new System.EventHandler(this.btn_Uj_Click);
			// 
			// btn_Modositas
			// 
			this.btn_Modositas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Modositas.Location = new System.Drawing.Point(616, 408);
			this.btn_Modositas.Name = "btn_Modositas";
			this.btn_Modositas.Size = new System.Drawing.Size(84, 24);
			this.btn_Modositas.Text = "Módosítás";
			this.btn_Modositas.Click += new System.EventHandler(this.btn_Modositas_Click);
			// 
			// btn_Bezaras
			// 
			this.btn_Bezaras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Bezaras.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Bezaras.Location = new System.Drawing.Point(708, 408);
			this.btn_Bezaras.Name = "btn_Bezaras";
			this.btn_Bezaras.Size = new System.Drawing.Size(84, 24);
			this.btn_Bezaras.Text = "Bezárás";
			// 
			// frm_HallgatoiVegzettsegek
			// 
			this.CancelButton = this.btn_Bezaras;
			this.ClientSize = new System.Drawing.Size(800, 440);
			this.Controls.Add(this.dgv_Vegzettsegek);
			this.Controls.Add(this.btn_Uj);
			this.Controls.Add(this.btn_Modositas);
			this.Controls.Add(this.btn_Bezaras);
			this.Name = "frm_HallgatoiVegzettsegek";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Hallgatói végzettségek";
			this.Load += new System.EventHandler(this.frm_HallgatoiVegzettsegek_Load);
			this.ResumeLayout(false);
		}

		private void frm_HallgatoiVegzettsegek_Load(object sender, EventArgs e)
		{
			Frissites();
		}

		/// <summary>
		/// Az intézmény (és egységei: azonosító int_id..int_id+9999) végzettjeinek újraolvasása.
		/// </summary>
		private void Frissites()
		{
			try
			{
				DB db = new DB();
				// Example: int_id 1000 lists KepzHelyAzon 1000 through 10999, ordered by HallgID.
				dgv_Vegzettsegek.DataSource = db.ListaStrSql("SELECT * FROM " + Tabla + " WHERE KepzHelyAzon BETWEEN " + int_id + " AND " + (int_id + 9999) + " ORDER BY HallgID");
			}
			catch (Exception ex)
			{
				Uzen.Hiba(ex.Message);
			}
		}

		private void btn_Uj_Click(object sender, EventArgs e)
		{
			try
			{
				DB db = new DB();
				// Only the schema is read, so the new row sits in an otherwise empty table and is
				// saved as an insert.
				DataTable dt = db.ListaStrSqlSchema("SELECT * FROM " + Tabla);
				DataRow dr = dt.NewRow();
				foreach (DataColumn dc in dt.Columns)
					dr[dc] = dc.DataType == typeof(string) ? (object)string.Empty : dc.ColumnName.IndexOf("Tagozat", StringComparison.OrdinalIgnoreCase) > -1 ? 0 : -1;
				dr["HallgID"] = Hallgatoi.UjHallgID(Tabla);
				// ExecuteScalar takes the first row in l_id order; if there is no sta3kep row,
				// Konv_int turns the null into 0.
				dr["KepzHelyAzon"] = Altalanos.Konv_int(db.SkalarErtekStrSQL("SELECT a03g02c01 FROM sta3kep WHERE int_id=" + int_id + " ORDER BY l_id"));
				dt.Rows.Add(dr);
				Megnyitas(dr);
			}
			catch (Exception ex)
			{
				Uzen.Hiba(ex.Message);
			}
		}

		private void btn_Modositas_Click(object sender, EventArgs e)
		{
			if (dgv_Vegzettsegek.CurrentRow == null) { Uzen.Figyelmeztet("Válasszon sort!"); return; }
			// The bound DataRow itself is handed over, not a copy.
			Megnyitas(((DataRowView)dgv_Vegzettsegek.CurrentRow.DataBoundItem).Row);
		}

		private void Megnyitas(DataRow dr)
		{
			frm_Hallgatoi_Vegzettseg frm = new frm_Hallgatoi_Vegzettseg(dr, Ellenorzes.Vizsgalatok.SegedUrlapTipFeltoltes(UrlapNev));
			frm.AdatAtadas += new SubFormBezarasEsemenyKezelo(AdatAtadas);
			frm.ShowDialog(this);
		}

		/// <summary>
		/// Az űrlap által visszaadott sor mentése, majd a lista frissítése.
		/// </summary>
		private void AdatAtadas(object sender, DataTable dt)
		{
			try
			{
				DB db = new DB();
				db.AdatMentes("SELECT * FROM " + Tabla, dt);
				db.MentveTablaFrissites();
			}
			catch (Exception ex)
			{
				Uzen.Hiba(ex.Message);
			}
			// The reload also runs when saving failed, so the grid shows what is stored.
			Frissites();
		}
	}
}
