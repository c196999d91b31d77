/*
 * Shows a list for picking a szak, végzettség or tudományág and returns the choice as a Szak
 * object. Load fills the DataTable lista from Tudomanyagak or Szakok, depending on mod. It then
 * adds one list line per row in the same order, so a list index is also a row index in lista. OK
 * builds the Szak from that row. Szak and Vegzettseg both read Szakok and differ only in the name
 * column shown and in the ordering.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace fs12_kliens.Komponensek
{
	/// <summary>
	/// Szak, végzettség vagy tudományág választása listából; OK után a választott a Szak tulajdonságban.
	/// Szak és végzettség módban csak az engedélyezett képzési szintek (betűjelek) szakjai látszanak.
	/// </summary>
	public class frm_SzakValaszto : Form
	{
		public enum KepzesMod { Szak, Vegzettseg, Tudomanyag }

		private Lbl_Alap lbl_Lista;
		private ListBox lbx_Lista;
		private Btn_Alap btn_OK;
		private Btn_Alap btn_Megsem;

		private KepzesMod mod;
		/// <summary>
		/// Each character is one képzési szint letter matched against Szakok.KepzesSzint; for
		/// example, "AB" admits rows whose level is A or B.
		/// </summary>
		private string engedelyezettKepzSzintek;
		private DataTable lista;
		private Szak szak;

		private System.ComponentModel.Container components = null;

		public frm_SzakValaszto(KepzesMod pMod, string pEngedelyezettKepzSzintek)
		{
			mod = pMod;
			engedelyezettKepzSzintek = pEngedelyezettKepzSzintek;
			InitializeComponent();
		}

		/// <summary>A választott szak (OK után).</summary>
		public Szak Szak
		{
			get { return szak; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lbl_Lista = new fs12_kliens.Komponensek.Lbl_Alap();
			this.lbx_Lista = new System.Windows.Forms.ListBox();
			this.btn_OK = new fs12_kliens.Komponensek.Btn_Alap();
			this.btn_Megsem = new fs12_kliens.Komponensek.Btn_Alap();
			this.SuspendLayout();
			// 
			// lbl_Lista
			// 
			this.lbl_Lista.Location = new System.Drawing.Point(8, 8);
			this.lbl_Lista.Name = "lbl_Lista";
			this.lbl_Lista.Size = new System.Drawing.Size(464, 20);
			this.lbl_Lista.TabIndex = 0;
			this.lbl_Lista.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbx_Lista
			// 
			this.lbx_Lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lbx_Lista.IntegralHeight = false;
			this.lbx_Lista.Location = new System.Drawing.Point(8, 32);
			this.lbx_Lista.Name = "lbx_Lista";
			this.lbx_Lista.Size = new System.Drawing.Size(464, 320);
			this.lbx_Lista.TabIndex = 1;
			// 
			// btn_OK
			// 
			this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_OK.Location = new System.Drawing.Point(320, 360);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(70, 24);
			this.btn_OK.TabIndex = 2;
			this.btn_OK.Text = "OK";
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// btn_Megsem
			// 
			this.btn_Megsem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Megsem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Megsem.Location = new System.Drawing.Point(400, 360);
			this.btn_Megsem.Name = "btn_Megsem";
			this.btn_Megsem.Size = new System.Drawing.Size(70, 24);
			this.btn_Megsem.TabIndex = 3;
			this.btn_Megsem.Text = "Mégsem";
			// 
			// frm_SzakValaszto
			// 
			this.AcceptButton = this.btn_OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btn_Megsem;
			this.ClientSize = new System.Drawing.Size(480, 392);
			this.Controls.Add(this.lbl_Lista);
			this.Controls.Add(this.lbx_Lista);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.btn_Megsem);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_SzakValaszto";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.frm_SzakValaszto_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// A lista feltöltése a mód szerint: szakok (név és szint), végzettségek, vagy tudományágak.
		/// </summary>
		private void frm_SzakValaszto_Load(object sender, EventArgs e)
		{
			try
			{
				DB db = new DB();
				if (mod == KepzesMod.Tudomanyag)
				{
					Text = "Tudományág választás";
					lbl_Lista.Text = "Tudományágak:";
					// The constant 0 AS TanarSzak gives these rows the same TanarSzak column that
					// the Szakok query has, so the OK handler can read it in every mode.
					lista = db.ListaStrSql("SELECT Azonosito AS Kod, Megnevezes AS Nev, 0 AS TanarSzak FROM Tudomanyagak ORDER BY Megnevezes");
				}
				else
				{
					string szintek = string.Empty;
					// Each allowed letter is quoted and joined with commas: "AB" becomes 'A','B'.
					foreach (char c in engedelyezettKepzSzintek)
						szintek += (szintek == string.Empty ? "'" : ",'") + c + "'";
					string nevOszlop = mod == KepzesMod.Vegzettseg ? "VegzettsegNev" : "SzakNev";
					Text = mod == KepzesMod.Vegzettseg ? "Végzettség választás" : "Szak választás";
					lbl_Lista.Text = mod == KepzesMod.Vegzettseg ? "Végzettségek (képzési szint):" : "Szakok (képzési szint):";
					// With no allowed letters the IN list becomes '' so the SQL stays valid; the
					// order is by name, then by level.
					lista = db.ListaStrSql("SELECT Sorszam AS Kod, " + nevOszlop + " AS Nev, KepzesSzint, TanarSzak FROM Szakok WHERE KepzesSzint IN (" + (szintek == string.Empty ? "''" : szintek) + ") ORDER BY " + nevOszlop + ", KepzesSzint");
				}
				foreach (DataRow rw in lista.Rows)
				{
					string sor = Altalanos.Konv_string(rw["Nev"]);
					// In Szak and Vegzettseg mode the line becomes Nev (KepzesSzint) or Nev
					// (KepzesSzint, tanári) when TanarSzak is true.
					if (mod != KepzesMod.Tudomanyag) sor += " (" + Altalanos.Konv_string(rw["KepzesSzint"]) + (Altalanos.Konv_bool(rw["TanarSzak"]) ? ", tanári" : "") + ")";
					lbx_Lista.Items.Add(sor);
				}
			}
			catch (Exception ex)
			{
				Uzen.Hiba(ex.Message);
			}
		}

		private void btn_OK_Click(object sender, EventArgs e)
		{
			// Without a selection the click does nothing and the dialog stays open.
			if (lbx_Lista.SelectedIndex < 0) return;
			DataRow rw = lista.Rows[lbx_Lista.SelectedIndex];
			bool tanar = Altalanos.Konv_bool(rw["TanarSzak"]);
			// TanarSzakTri is set to 1 or 0 here, never -1. The Szak constructor loads name,
			// végzettség and level from Szakok by this Kod.
			szak = new Szak(Altalanos.Konv_int(rw["Kod"]), tanar, tanar ? 1 : 0);
			// In Tudomanyag mode, Kod is a Tudomanyagak id, so the name the constructor looked up
			// in Szakok is replaced by the listed tudományág name.
			if (mod == KepzesMod.Tudomanyag) szak.SzakNev = Altalanos.Konv_string(rw["Nev"]);
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
