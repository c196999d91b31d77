/*
 * Runs the mandatory-cell check for one table of one sheet as soon as the dialog is shown, then
 * closes itself. TablaVizsgalat clears the shared error table, reads the table's FixSor, its
 * mandatory control names and the sheet's data rows, and logs each empty mandatory cell.
 * Application.DoEvents between rows lets the button click set megszakitva. The Shown handler then
 * stores the outcome on the Vizsgalat object, which the caller reads through the Vizsgalat
 * property.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace fs12_kliens.Ellenorzes
{
	/// <summary>
	/// Az adatlap egy táblájának vizsgálata (a kötelező cellák kitöltöttsége az adatsorokban) folyamatjelzővel
	/// és Megszakítás gombbal; a hibákat a Vizsgalat.Hibak listába írja, az adatlap Ellenorizve/Hiba jelzőjét beállítja.
	/// </summary>
	public class frm_VizsgFolyamat : System.Windows.Forms.Form
	{
		private Komponensek.Lbl_Alap lbl_Leiras;
		private System.Windows.Forms.ProgressBar prb_Folyamat;
		private Komponensek.Btn_Alap btn_Megszakitas;

		private int int_id;
		private int l_id;
		private string tablaNev;
		/// <summary>
		/// Set by the button or by an exception; checked once per row.
		/// </summary>
		private bool megszakitva = false;
		private Vizsgalat vizsgalat = new Vizsgalat();

		public Vizsgalat Vizsgalat { get { return vizsgalat; } }

		public frm_VizsgFolyamat(int pInt_id, int pL_id, string pTablaNev, Form owner)
		{
			int_id = pInt_id;
			l_id = pL_id;
			tablaNev = pTablaNev;
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lbl_Leiras = new fs12_kliens.Komponensek.Lbl_Alap();
			this.prb_Folyamat = new System.Windows.Forms.ProgressBar();
			this.btn_Megszakitas = new fs12_kliens.Komponensek.Btn_Alap();
			this.SuspendLayout();
			// 
			// lbl_Leiras
			// 
			this.lbl_Leiras.Location = new System.Drawing.Point(12, 12);
			this.lbl_Leiras.Name = "lbl_Leiras";
			this.lbl_Leiras.Size = new System.Drawing.Size(360, 20);
			this.lbl_Leiras.Text = "Vizsgálat folyamatban.";
			// 
			// prb_Folyamat
			// 
			this.prb_Folyamat.Location = new System.Drawing.Point(12, 40);
			this.prb_Folyamat.Name = "prb_Folyamat";
			this.prb_Folyamat.Size = new System.Drawing.Size(360, 20);
			// 
			// btn_Megszakitas
			// 
			this.btn_Megszakitas.Location = new System.Drawing.Point(272, 72);
			this.btn_Megszakitas.Name = "btn_Megszakitas";
			this.btn_Megszakitas.Size = new System.Drawing.Size(100, 24);
			this.btn_Megszakitas.Text = "Megszakítás";
			this.btn_Megszakitas.Click += new System.EventHandler(this.btn_Megszakitas_Click);
			// 
			// frm_VizsgFolyamat
			// 
			this.ClientSize = new System.Drawing.Size(384, 108);
			this.Controls.Add(this.lbl_Leiras);
			this.Controls.Add(this.prb_Folyamat);
			this.Controls.Add(this.btn_Megszakitas);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frm_VizsgFolyamat";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Hiba vizsgálat";
			this.Shown += new System.EventHandler(this.frm_VizsgFolyamat_Shown);
			this.ResumeLayout(false);
		}
		#endregion

		private void frm_VizsgFolyamat_Shown(object sender, EventArgs e)
		{
			try
			{
				TablaVizsgalat();
			}
			catch (Exception ex)
			{
				megszakitva = true;
				Uzen.Hiba(ex.Message);
			}
			vizsgalat.Megszakitas = megszakitva;
			// An exception also counts as cancelled, so the result is never clean after one.
			vizsgalat.Hibatlan = !megszakitva && Vizsgalat.Hibak.Rows.Count == 0;
			// Close is posted to run after the Shown handler returns.
			BeginInvoke(new MethodInvoker(Close));
		}

		/// <summary>
		/// A tábla adatsorainak (s_id > FixSor) kötelező cellái (a vezérlőelem nevének végén álló oNN oszlop):
		/// üres a NULL, az üres szöveg és a lista (cbx_) -1 értéke.
		/// </summary>
		private void TablaVizsgalat()
		{
			Vizsgalat.Hibak.Clear();
			Komponensek.DB db = new Komponensek.DB();
			lbl_Leiras.Text = "A(z) " + tablaNev + " tábla vizsgálata folyamatban.";
			int fixSor = Altalanos.Konv_int(db.SkalarErtekStrSQL("SELECT FixSor FROM def_Tablak WHERE TablaNev='" + tablaNev + "'"));
			DataTable kotelezok = db.ListaStrSql("SELECT VezElemNev FROM def_CellaTipusok WHERE UrlapNev='" + tablaNev + "' AND CellaTipus=" + Vizsgalatok.CellaKotelezo);
			DataTable sorok = db.ListaStrSql("SELECT * FROM [" + tablaNev + "] WHERE int_id=" + int_id + " AND l_id=" + l_id + " AND s_id>" + fixSor + " ORDER BY s_id");
			// Math.Max keeps Maximum at least 1 when there are no rows.
			prb_Folyamat.Maximum = Math.Max(sorok.Rows.Count, 1);
			foreach (DataRow sor in sorok.Rows)
			{
				Application.DoEvents();
				// Returning here skips the Ellenorizve/Hiba update, so a cancelled check leaves
				// the sheet's flags as they were.
				if (megszakitva) return;
				foreach (DataRow vezElem in kotelezok.Rows)
				{
					string nev = vezElem["VezElemNev"].ToString();
					// Example: cbx_a1o12 maps to column o12; names without a trailing o-number, or
					// whose column is not in the table, are skipped.
					Match m = Regex.Match(nev, "o[0-9]+$");
					if (!m.Success || !sorok.Columns.Contains(m.Value)) continue;
					object ertek = sor[m.Value];
					if (ertek == DBNull.Value || ertek.ToString().Trim() == string.Empty
						|| (nev.StartsWith("cbx_") && Altalanos.Konv_int(ertek) == -1))
						Vizsgalat.HibaFelvitel(tablaNev, Altalanos.Konv_int(sor["s_id"]), "(" + m.Value + ") A mező kitöltése kötelező!");
				}
				prb_Folyamat.Value++;
			}
			string lapTipNev = Altalanos.Konv_string(db.SkalarErtekStrSQL("SELECT LapTipNev FROM LajstromUnion WHERE int_id=" + int_id + " AND l_id=" + l_id));
			// The sheet's own table comes from LajstromUnion.LapTipNev; because Hibak was cleared
			// at the start, Hiba reflects only this run.
			db.FuttatStrSql("UPDATE " + lapTipNev + " SET Ellenorizve=true, Hiba=" + (Vizsgalat.Hibak.Rows.Count > 0 ? "true" : "false")
				+ " WHERE int_id=" + int_id + " AND l_id=" + l_id);
		}

		private void btn_Megszakitas_Click(object sender, EventArgs e)
		{
			megszakitva = true;
		}
	}
}
