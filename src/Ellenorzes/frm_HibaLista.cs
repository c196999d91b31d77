/*
 * Shows the shared Vizsgalat.Hibak table in a read-only grid, so rows cleared or added by a later
 * check appear here too.
 */
using System;
using System.Windows.Forms;

namespace fs12_kliens.Ellenorzes
{
	/// <summary>
	/// Az utolsó vizsgálat hibáinak listája (tábla, sor, hiba).
	/// </summary>
	public class frm_HibaLista : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView dgv_Hibak;

		public frm_HibaLista()
		{
			InitializeComponent();
			dgv_Hibak.DataSource = Vizsgalat.Hibak;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.dgv_Hibak = new System.Windows.Forms.DataGridView();
			this.SuspendLayout();
			// 
			// dgv_Hibak
			// 
			this.dgv_Hibak.AllowUserToAddRows = false;
			this.dgv_Hibak.AllowUserToDeleteRows = false;
			this.dgv_Hibak.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dgv_Hibak.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgv_Hibak.Name = "dgv_Hibak";
			this.dgv_Hibak.ReadOnly = true;
			this.dgv_Hibak.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			// 
			// frm_HibaLista
			// 
			this.ClientSize = new System.Drawing.Size(560, 300);
			this.Controls.Add(this.dgv_Hibak);
			this.Name = "frm_HibaLista";
			this.ShowInTaskbar = false;
			this.Text = "Hibalista";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
