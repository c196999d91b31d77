/*
 * Lets the user pick one adatlap of a given type that belongs to an institution. On Load it
 * collects the child sheet numbers of every LajstromUnion row of the institution into one IN list.
 * It then binds the rows of those sheets whose LapTipNev is a table of the given LapTipKod. OK or
 * a double-click on the grid stores the current row's Azonosito and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace fs12_kliens.Komponensek
{
	/// <summary>
	/// Adatlap választó: a megadott típusú adatlapok az intézmény (intézményi egység) adatlapja alatt;
	/// OK után Azonosito a választott adatlap azonosítója.
	/// </summary>
	public class frm_AdatlapValaszto : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView dgv_Lapok;
		private fs12_kliens.Komponensek.Btn_Alap btn_OK;
		private fs12_kliens.Komponensek.Btn_Alap btn_Megse;
		private int tipus;
		private int intezmeny;
		private int azonosito = -1;

		public frm_AdatlapValaszto(int pTipus, int pIntezmeny)
		{
			tipus = pTipus;
			intezmeny = pIntezmeny;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.dgv_Lapok = new System.Windows.Forms.DataGridView();
			this.btn_OK = new fs12_kliens.Komponensek.Btn_Alap();
			this.btn_Megse = new fs12_kliens.Komponensek.Btn_Alap();
			this.SuspendLayout();
			// 
			// dgv_Lapok
			// 
			this.dgv_Lapok.AllowUserToAddRows = false;
			this.dgv_Lapok.AllowUserToDeleteRows = false;
			this.dgv_Lapok.Location = new System.Drawing.Point(8, 8);
			this.dgv_Lapok.MultiSelect = false;
			this.dgv_Lapok.Name = "dgv_Lapok";
			this.dgv_Lapok.ReadOnly = true;
			this.dgv_Lapok.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv_Lapok.Size = new System.Drawing.Size(376, 216);
			this.dgv_Lapok.DoubleClick += new System.EventHandler(this.btn_OK_Click);
			// 
			// btn_OK
			// 
			this.btn_OK.Location = new System.Drawing.Point(208, 232);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(84, 24);
			this.btn_OK.Text = "OK";
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// btn_Megse
			// 
			this.btn_Megse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Megse.Location = new System.Drawing.Point(300, 232);
			this.btn_Megse.Name = "btn_Megse";
			this.btn_Megse.Size = new System.Drawing.Size(84, 24);
			this.btn_Megse.Text = "Mégse";
			// 
			// frm_AdatlapValaszto
			// 
			this.AcceptButton = this.btn_OK;
			this.CancelButton = this.btn_Megse;
			this.ClientSize = new System.Drawing.Size(392, 264);
			this.Controls.Add(this.dgv_Lapok);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.btn_Megse);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_AdatlapValaszto";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Adatlap választás";
			this.Load += new System.EventHandler(this.frm_AdatlapValaszto_Load);
			this.ResumeLayout(false);
		}

		/// <summary>A választott adatlap azonosítója (-1: nincs).</summary>
		public int Azonosito
		{
			get { return azonosito; }
		}

		private void frm_AdatlapValaszto_Load(object sender, EventArgs e)
		{
			try
			{
				DB db = new DB();
				// Seeding with -1 keeps the IN clause non-empty even when no row is found, and
				// lets each result be appended after a comma; two rows returning 5 and 9 give
				// -1,5,9.
				string lapok = "-1";
				foreach (DataRow rw in db.ListaStrSql("SELECT int_id, l_id FROM LajstromUnion WHERE Azonosito=" + intezmeny).Rows)
					lapok += "," + AdatlapMuveletek.AdatLapGyerekLapSzamok(Altalanos.Konv_int(rw["int_id"]), Altalanos.Konv_int(rw["l_id"]), false);
				dgv_Lapok.DataSource = db.ListaStrSql("SELECT l_id, LapTipNev, Azonosito FROM LajstromUnion WHERE l_id IN (" + lapok + ")"
					+ " AND LapTipNev IN (SELECT TablaNev FROM def_Tablak WHERE LapTipKod=" + tipus + ") ORDER BY l_id");
			}
			catch (Exception ex)
			{
				// A failed query only shows the message; the grid stays empty and Azonosito stays
				// -1.
				Uzen.Hiba(ex.Message);
			}
		}

		private void btn_OK_Click(object sender, EventArgs e)
		{
			// Without a current row nothing is stored and the dialog stays open.
			if (dgv_Lapok.CurrentRow == null) { Uzen.Figyelmeztet("Válasszon adatlapot!"); return; }
			azonosito = Altalanos.Konv_int(dgv_Lapok.CurrentRow.Cells["Azonosito"].Value);
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
