/*
 * Progress window for a process running on another thread. The constructor subscribes Kiiras to
 * the three change events of the shared TblFolyamatParameterek. Kiiras copies the description,
 * table name and sheet number into the labels, passing the call to the UI thread when needed.
 * frm_TblFolyamatok_folyVege is the end signal. Together with the Shown handler and the vege flag
 * under a lock, it closes the window whether the end arrives before or after the window appears.
 */
using System;
using System.Windows.Forms;

namespace fs12_kliens.Tablak
{
	/// <summary>
	/// Egy háttérszálon futó folyamat kijelzője; megszakithato: Megszakítás gombbal bezárható.
	/// </summary>
	public class frm_TblFolyamatok : System.Windows.Forms.Form
	{
		private fs12_kliens.Komponensek.Lbl_Alap lbl_FolyamatLeiras;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_TablaNev;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_LapSorszam;
		private fs12_kliens.Komponensek.Btn_Alap btn_Megszakitas;
		private TblFolyamatParameterek folyParam;
		private bool vege = false;

		public frm_TblFolyamatok(TblFolyamatParameterek pfolyParam, bool megszakithato)
		{
			InitializeComponent();
			folyParam = pfolyParam;
			btn_Megszakitas.Visible = megszakithato;
			folyParam.FolyamatLeirasChanged += new EventHandler(Kiiras);
			folyParam.TablaNevChanged += new EventHandler(Kiiras);
			folyParam.LapSorszamChanged += new EventHandler(Kiiras);
		}

		private void InitializeComponent()
		{
			this.lbl_FolyamatLeiras = new fs12_kliens.Komponensek.Lbl_Alap();
			this.lbl_TablaNev = new fs12_kliens.Komponensek.Lbl_Alap();
			this.lbl_LapSorszam = new fs12_kliens.Komponensek.Lbl_Alap();
			this.btn_Megszakitas = new fs12_kliens.Komponensek.Btn_Alap();
			this.SuspendLayout();
			this.lbl_FolyamatLeiras.Location = new System.Drawing.Point(12, 12);
			this.lbl_FolyamatLeiras.Name = "lbl_FolyamatLeiras";
			this.lbl_FolyamatLeiras.Size = new System.Drawing.Size(360, 20);
			this.lbl_TablaNev.Location = new System.Drawing.Point(12, 36);
			this.lbl_TablaNev.Name = "lbl_TablaNev";
			this.lbl_TablaNev.Size = new System.Drawing.Size(360, 20);
			this.lbl_LapSorszam.Location = new System.Drawing.Point(12, 60);
			this.lbl_LapSorszam.Name = "lbl_LapSorszam";
			this.lbl_LapSorszam.Size = new System.Drawing.Size(360, 20);
			this.btn_Megszakitas.Location = new System.Drawing.Point(272, 88);
			this.btn_Megszakitas.Name = "btn_Megszakitas";
			this.btn_Megszakitas.Size = new System.Drawing.Size(100, 24);
			this.btn_Megszakitas.Text = "Megszakítás";
			this.btn_Megszakitas.Click += new System.EventHandler(this.btn_Megszakitas_Click);
			this.ClientSize = new System.Drawing.Size(384, 120);
			this.Controls.Add(this.lbl_FolyamatLeiras);
			this.Controls.Add(this.lbl_TablaNev);
			this.Controls.Add(this.lbl_LapSorszam);
			this.Controls.Add(this.btn_Megszakitas);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frm_TblFolyamatok";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Folyamat";
			this.Shown += new System.EventHandler(this.frm_TblFolyamatok_Shown);
			this.ResumeLayout(false);
		}

		private void Kiiras(object sender, EventArgs e)
		{
			// Updates arriving before the handle exists or after disposal are dropped; Shown calls
			// Kiiras once, so the labels catch up.
			if (!IsHandleCreated || IsDisposed) return;
			if (InvokeRequired)
			{
				// Reposts itself to the UI thread; if the handle goes away in between, the
				// resulting exception is swallowed.
				try { BeginInvoke(new EventHandler(Kiiras), sender, e); }
				catch (InvalidOperationException) { }
				return;
			}
			lbl_FolyamatLeiras.Text = folyParam.FolyamatLeiras;
			lbl_TablaNev.Text = folyParam.TablaNev;
			lbl_LapSorszam.Text = folyParam.LapSorszam;
		}

		/// <summary>
		/// A folyamat vége: bármely szálról bezárja az ablakot, akkor is, ha még nem jelent meg vagy már bezárult.
		/// </summary>
		public void frm_TblFolyamatok_folyVege(object sender, EventArgs e)
		{
			lock (this)
			{
				vege = true;
				// If the handle does not exist yet, the vege flag set under the lock lets Shown
				// close the window later.
				if (!IsHandleCreated || IsDisposed) return;
			}
			try { BeginInvoke(new MethodInvoker(Close)); }
			catch (InvalidOperationException) { }
		}

		private void frm_TblFolyamatok_Shown(object sender, EventArgs e)
		{
			Kiiras(null, null);
			lock (this)
			{
				// This check runs under the same lock as folyVege, so an end signal is never lost
				// between the two.
				if (vege) BeginInvoke(new MethodInvoker(Close));
			}
		}

		private void btn_Megszakitas_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
