/*
 * Modal dialog showing caller-supplied import error text in a read-only, scrollable, unwrapped
 * box; one button serves as both Accept and Cancel.
 */
using System;
using System.Windows.Forms;

namespace fs12_kliens.HallgatoiAdatok
{
	/// <summary>
	/// A hallgatói adatok importjának hibalistája.
	/// </summary>
	public class frm_Hallgatoi_Ellenorzes : System.Windows.Forms.Form
	{
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Cim;
		private System.Windows.Forms.TextBox tbx_Hibak;
		private fs12_kliens.Komponensek.Btn_Alap btn_Bezaras;

		public frm_Hallgatoi_Ellenorzes(string hibaUzenet)
		{
			InitializeComponent();
			tbx_Hibak.Text = hibaUzenet;
		}

		private void InitializeComponent()
		{
			this.lbl_Cim = new fs12_kliens.Komponensek.Lbl_Alap();
			this.tbx_Hibak = new System.Windows.Forms.TextBox();
			this.btn_Bezaras = new fs12_kliens.Komponensek.Btn_Alap();
			this.SuspendLayout();
			this.lbl_Cim.Location = new System.Drawing.Point(12, 12);
			this.lbl_Cim.Name = "lbl_Cim";
			this.lbl_Cim.Size = new System.Drawing.Size(600, 20);
			this.lbl_Cim.Text = "A hallgatói adatok nem importálhatók, az ellenőrzés a következő hibákat találta:";
			this.tbx_Hibak.Location = new System.Drawing.Point(12, 36);
			this.tbx_Hibak.Multiline = true;
			this.tbx_Hibak.Name = "tbx_Hibak";
			this.tbx_Hibak.ReadOnly = true;
			this.tbx_Hibak.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.tbx_Hibak.Size = new System.Drawing.Size(600, 320);
			this.tbx_Hibak.WordWrap = false;
			this.btn_Bezaras.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btn_Bezaras.Location = new System.Drawing.Point(512, 364);
			this.btn_Bezaras.Name = "btn_Bezaras";
			this.btn_Bezaras.Size = new System.Drawing.Size(100, 24);
			this.btn_Bezaras.Text = "Bezárás";
			this.AcceptButton = this.btn_Bezaras;
			this.CancelButton = this.btn_Bezaras;
			this.ClientSize = new System.Drawing.Size(624, 400);
			this.Controls.Add(this.lbl_Cim);
			this.Controls.Add(this.tbx_Hibak);
			this.Controls.Add(this.btn_Bezaras);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_Hallgatoi_Ellenorzes";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Hallgatói adatok ellenőrzése";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
