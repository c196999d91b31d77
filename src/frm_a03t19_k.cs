/*
 * Dialog for entering or editing one row of the a03t19 table, identified by int_id, l_id and s_id.
 * On load it fills the settlement list, then either reads the existing row (nonzero s_id) or
 * blanks every field. After that it clears mostLoad, so the TextChanged handlers start marking the
 * form as changed. Saving runs the Mentheto checks, calls a database command that inserts or
 * updates the row, re-runs the summaries and marks the sheet as unchecked. OnClosing reads the
 * shared adatmodosult flag and offers to save unsaved edits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlClient;

namespace fs12_kliens
{
	/// <summary>
	/// Summary description for Felvitel.
	/// </summary>
	public class frm_a03t19_k : System.Windows.Forms.Form
	{
		#region Adatmezők
		private System.Windows.Forms.GroupBox groupBox3;
		private Komponensek.Lbl_Alap lbl_Alap6;
		private Komponensek.Lbl_Alap lbl_Alap5;
		private Komponensek.Lbl_Alap lbl_Alap4;
		private Komponensek.Lbl_Alap lbl_o03;
		private System.Windows.Forms.GroupBox groupBox1;
		private Komponensek.Lbl_Alap lbl_Alap1;
		private System.Windows.Forms.GroupBox groupBox8;
		private Komponensek.Lbl_Alap lbl_Alap20;
		private Komponensek.Lbl_Alap lbl_Alap21;
		private Komponensek.Lbl_Alap lbl_Alap22;
		private Komponensek.Lbl_Alap lbl_Alap24;
		private System.Windows.Forms.GroupBox groupBox7;
		private Komponensek.Lbl_Alap lbl_Alap25;
		private Komponensek.Lbl_Alap lbl_Alap26;
		private System.Windows.Forms.GroupBox groupBox2;
		private Komponensek.Lbl_Alap lbl_Alap2;
		private Komponensek.Lbl_Alap lbl_Alap3;
		private Komponensek.Lbl_Alap lbl_Alap7;
		private Komponensek.Lbl_Alap lbl_Alap8;
		private Komponensek.Tbx_string tbx_o08;
		private Komponensek.Tbx_string tbx_o07;
		private Komponensek.Tbx_string tbx_o06;
		private Komponensek.Tbx_string tbx_o05;
		private Komponensek.Tbx_string tbx_o03;
		private Komponensek.Tbx_string tbx_o04;
		private Komponensek.Tbx_string tbx_o12;
		private Komponensek.Tbx_string tbx_o11;
		private Komponensek.Tbx_string tbx_o10;
		private Komponensek.Tbx_string tbx_o09;
		private Komponensek.Tbx_string tbx_cim_utca;
		private Komponensek.Tbx_string tbx_cim_irszam;
		private Komponensek.Cbx_string_beir cbx_cim_telepules;
		private Komponensek.Tbx_string tbx_cim_hsz;
		private System.Windows.Forms.GroupBox groupBox4;
		private Komponensek.Btn_Alap btn_megsem;
		private Komponensek.Btn_Alap btn_felvitel;
		private Komponensek.Tbx_string tbx_o01;
		/// <summary>
		/// Dirty flag. Handlers set it only after load; it is cleared at the end of load and after
		/// a successful save, and OnClosing reads it to decide whether to prompt.
		/// </summary>
		private bool adatmodosult = false;

		// Vezérlők tulajdonságai (Enabled, Visible...)
		private fs12_kliens.Komponensek.ParameterLista cellaTipusok;

		// Az űrlap neve.
		public string Nev
		{
			get
			{
				// The same string serves as the table name in the SQL, as the key for the control
				// property list, and as the form name passed to the summary and checking routines.
				return "a03t19";
			}
		}


		/// <summary>
		/// Together with l_id and s_id this selects the row. An s_id of zero means a new row, and
		/// both Adatfeltoltes and AdatMentes branch on that.
		/// </summary>
		private int int_id = -1;
		private int l_id = -1;
		private int s_id = -1;

		/// <summary>
		/// Stays true while Load fills the fields, so the Ertek assignments in Adatfeltoltes
		/// neither mark the form as changed nor recompute tbx_o04.
		/// </summary>
		bool mostLoad = true;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion Adatmezők

		public frm_a03t19_k(int pInt_id, int pL_id, int pS_id)
		{
			//
			// Required for Windows Form Designer support
			//
			int_id = pInt_id;
			l_id = pL_id;
			s_id = pS_id;
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Űrlapelemek kialakítása

		private void InitializeComponent()
		{
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tbx_o08 = new Komponensek.Tbx_string();
			this.lbl_Alap6 = new Komponensek.Lbl_Alap();
			this.tbx_o07 = new Komponensek.Tbx_string();
			this.lbl_Alap5 = new Komponensek.Lbl_Alap();
			this.tbx_o06 = new Komponensek.Tbx_string();
			this.lbl_Alap4 = new Komponensek.Lbl_Alap();
			this.tbx_o05 = new Komponensek.Tbx_string();
			this.lbl_o03 = new Komponensek.Lbl_Alap();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tbx_o01 = new Komponensek.Tbx_string();
			this.tbx_cim_hsz = new Komponensek.Tbx_string();
			this.lbl_Alap24 = new Komponensek.Lbl_Alap();
			this.cbx_cim_telepules = new Komponensek.Cbx_string_beir();
			this.tbx_cim_utca = new Komponensek.Tbx_string();
			this.lbl_Alap20 = new Komponensek.Lbl_Alap();
			this.lbl_Alap21 = new Komponensek.Lbl_Alap();
			this.tbx_cim_irszam = new Komponensek.Tbx_string();
			this.lbl_Alap22 = new Komponensek.Lbl_Alap();
			this.lbl_Alap1 = new Komponensek.Lbl_Alap();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.tbx_o04 = new Komponensek.Tbx_string();
			this.lbl_Alap26 = new Komponensek.Lbl_Alap();
			this.tbx_o03 = new Komponensek.Tbx_string();
			this.lbl_Alap25 = new Komponensek.Lbl_Alap();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tbx_o12 = new Komponensek.Tbx_string();
			this.lbl_Alap2 = new Komponensek.Lbl_Alap();
			this.tbx_o11 = new Komponensek.Tbx_string();
			this.lbl_Alap3 = new Komponensek.Lbl_Alap();
			this.tbx_o10 = new Komponensek.Tbx_string();
			this.lbl_Alap7 = new Komponensek.Lbl_Alap();
			this.tbx_o09 = new Komponensek.Tbx_string();
			this.lbl_Alap8 = new Komponensek.Lbl_Alap();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.btn_megsem = new Komponensek.Btn_Alap();
			this.btn_felvitel = new Komponensek.Btn_Alap();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.tbx_o08);
			this.groupBox3.Controls.Add(this.lbl_Alap6);
			this.groupBox3.Controls.Add(this.tbx_o07);
			this.groupBox3.Controls.Add(this.lbl_Alap5);
			this.groupBox3.Controls.Add(this.tbx_o06);
			this.groupBox3.Controls.Add(this.lbl_Alap4);
			this.groupBox3.Controls.Add(this.tbx_o05);
			this.groupBox3.Controls.Add(this.lbl_o03);
			this.groupBox3.Location = new System.Drawing.Point(8, 240);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(232, 136);
			this.groupBox3.TabIndex = 20;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Saját hallgatók";
			// 
			// tbx_o08
			// 
			this.tbx_o08.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o08.Ertek = "tbx_o08";
			this.tbx_o08.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o08.Location = new System.Drawing.Point(176, 104);
			this.tbx_o08.Name = "tbx_o08";
			this.tbx_o08.Size = new System.Drawing.Size(48, 20);
			this.tbx_o08.TabIndex = 24;
			this.tbx_o08.Text = "tbx_o08";
			this.tbx_o08.TextChanged += new System.EventHandler(this.tbx_o08_TextChanged);
			// 
			// lbl_Alap6
			// 
			this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap6.Location = new System.Drawing.Point(16, 104);
			this.lbl_Alap6.Name = "lbl_Alap6";
			this.lbl_Alap6.Size = new System.Drawing.Size(128, 16);
			this.lbl_Alap6.TabIndex = 914;
			this.lbl_Alap6.Text = "Átlagos térítés díj (Ft/fő):";
			this.lbl_Alap6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_o07
			// 
			this.tbx_o07.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o07.Ertek = "tbx_o07";
			this.tbx_o07.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o07.Location = new System.Drawing.Point(176, 72);
			this.tbx_o07.Name = "tbx_o07";
			this.tbx_o07.Size = new System.Drawing.Size(48, 20);
			this.tbx_o07.TabIndex = 23;
			this.tbx_o07.Text = "tbx_o07";
			this.tbx_o07.TextChanged += new System.EventHandler(this.tbx_o07_TextChanged);
			// 
			// lbl_Alap5
			// 
			this.lbl_Alap5.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap5.Location = new System.Drawing.Point(32, 72);
			this.lbl_Alap5.Name = "lbl_Alap5";
			this.lbl_Alap5.Size = new System.Drawing.Size(80, 16);
			this.lbl_Alap5.TabIndex = 912;
			this.lbl_Alap5.Text = "ebből külföldi:";
			this.lbl_Alap5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_o06
			// 
			this.tbx_o06.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o06.Ertek = "tbx_o06";
			this.tbx_o06.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o06.Location = new System.Drawing.Point(176, 48);
			this.tbx_o06.Name = "tbx_o06";
			this.tbx_o06.Size = new System.Drawing.Size(48, 20);
			this.tbx_o06.TabIndex = 22;
			this.tbx_o06.Text = "tbx_o06";
			this.tbx_o06.TextChanged += new System.EventHandler(this.tbx_o06_TextChanged);
			// 
			// lbl_Alap4
			// 
			this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap4.Location = new System.Drawing.Point(32, 48);
			this.lbl_Alap4.Name = "lbl_Alap4";
			this.lbl_Alap4.Size = new System.Drawing.Size(64, 16);
			this.lbl_Alap4.TabIndex = 910;
			this.lbl_Alap4.Text = "ebből nő:";
			this.lbl_Alap4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_o05
			// 
			this.tbx_o05.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o05.Ertek = "tbx_o05";
			this.tbx_o05.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o05.Location = new System.Drawing.Point(176, 24);
			this.tbx_o05.Name = "tbx_o05";
			this.tbx_o05.Size = new System.Drawing.Size(48, 20);
			this.tbx_o05.TabIndex = 21;
			this.tbx_o05.Text = "tbx_o05";
			this.tbx_o05.TextChanged += new System.EventHandler(this.tbx_o05_TextChanged);
			// 
			// lbl_o03
			// 
			this.lbl_o03.BackColor = System.Drawing.Color.Transparent;
			this.lbl_o03.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_o03.Location = new System.Drawing.Point(16, 24);
			this.lbl_o03.Name = "lbl_o03";
			this.lbl_o03.Size = new System.Drawing.Size(120, 16);
			this.lbl_o03.TabIndex = 98;
			this.lbl_o03.Text = "Összesen:";
			this.lbl_o03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tbx_o01);
			this.groupBox1.Controls.Add(this.tbx_cim_hsz);
			this.groupBox1.Controls.Add(this.lbl_Alap24);
			this.groupBox1.Controls.Add(this.cbx_cim_telepules);
			this.groupBox1.Controls.Add(this.tbx_cim_utca);
			this.groupBox1.Controls.Add(this.lbl_Alap20);
			this.groupBox1.Controls.Add(this.lbl_Alap21);
			this.groupBox1.Controls.Add(this.tbx_cim_irszam);
			this.groupBox1.Controls.Add(this.lbl_Alap22);
			this.groupBox1.Controls.Add(this.lbl_Alap1);
			this.groupBox1.Location = new System.Drawing.Point(8, 24);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(480, 128);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Kollégium neve, címe:";
			// 
			// tbx_o01
			// 
			this.tbx_o01.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o01.Ertek = "tbx_o01";
			this.tbx_o01.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o01.Location = new System.Drawing.Point(96, 24);
			this.tbx_o01.Name = "tbx_o01";
			this.tbx_o01.Size = new System.Drawing.Size(368, 20);
			this.tbx_o01.TabIndex = 1;
			this.tbx_o01.Text = "tbx_o01";
			this.tbx_o01.TextChanged += new System.EventHandler(this.tbx_o01_TextChanged);
			// 
			// tbx_cim_hsz
			// 
			this.tbx_cim_hsz.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_cim_hsz.Ertek = "tbx_cim_hsz";
			this.tbx_cim_hsz.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_cim_hsz.Location = new System.Drawing.Point(408, 88);
			this.tbx_cim_hsz.Name = "tbx_cim_hsz";
			this.tbx_cim_hsz.Size = new System.Drawing.Size(64, 20);
			this.tbx_cim_hsz.TabIndex = 5;
			this.tbx_cim_hsz.Text = "tbx_cim_hsz";
			this.tbx_cim_hsz.TextChanged += new System.EventHandler(this.tbx_cim_hsz_TextChanged);
			// 
			// lbl_Alap24
			// 
			this.lbl_Alap24.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap24.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap24.Location = new System.Drawing.Point(344, 88);
			this.lbl_Alap24.Name = "lbl_Alap24";
			this.lbl_Alap24.Size = new System.Drawing.Size(64, 16);
			this.lbl_Alap24.TabIndex = 921;
			this.lbl_Alap24.Text = "házszám:";
			this.lbl_Alap24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbx_cim_telepules
			// 
			this.cbx_cim_telepules.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cbx_cim_telepules.Ertek = "cbx_cim_telepules";
			this.cbx_cim_telepules.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cbx_cim_telepules.Location = new System.Drawing.Point(248, 56);
			this.cbx_cim_telepules.Name = "cbx_cim_telepules";
			this.cbx_cim_telepules.ReadOnly = false;
			this.cbx_cim_telepules.Size = new System.Drawing.Size(224, 21);
			this.cbx_cim_telepules.TabIndex = 3;
			this.cbx_cim_telepules.Text = "cbx_cim_telepules";
			this.cbx_cim_telepules.TextChanged += new System.EventHandler(this.cbx_cim_telepules_TextChanged);
			// 
			// tbx_cim_utca
			// 
			this.tbx_cim_utca.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_cim_utca.Ertek = "tbx_cim_utca";
			this.tbx_cim_utca.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_cim_utca.Location = new System.Drawing.Point(96, 88);
			this.tbx_cim_utca.Name = "tbx_cim_utca";
			this.tbx_cim_utca.Size = new System.Drawing.Size(240, 20);
			this.tbx_cim_utca.TabIndex = 4;
			this.tbx_cim_utca.Text = "tbx_cim_utca";
			this.tbx_cim_utca.TextChanged += new System.EventHandler(this.tbx_cim_utca_TextChanged);
			// 
			// lbl_Alap20
			// 
			this.lbl_Alap20.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap20.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap20.Location = new System.Drawing.Point(16, 88);
			this.lbl_Alap20.Name = "lbl_Alap20";
			this.lbl_Alap20.Size = new System.Drawing.Size(80, 16);
			this.lbl_Alap20.TabIndex = 918;
			this.lbl_Alap20.Text = "utca/tér/út:";
			this.lbl_Alap20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl_Alap21
			// 
			this.lbl_Alap21.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap21.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap21.Location = new System.Drawing.Point(176, 56);
			this.lbl_Alap21.Name = "lbl_Alap21";
			this.lbl_Alap21.Size = new System.Drawing.Size(64, 16);
			this.lbl_Alap21.TabIndex = 916;
			this.lbl_Alap21.Text = "település:";
			this.lbl_Alap21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_cim_irszam
			// 
			this.tbx_cim_irszam.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_cim_irszam.Ertek = "tbx_cim_irszam";
			this.tbx_cim_irszam.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_cim_irszam.Location = new System.Drawing.Point(96, 56);
			this.tbx_cim_irszam.Name = "tbx_cim_irszam";
			this.tbx_cim_irszam.Size = new System.Drawing.Size(64, 20);
			this.tbx_cim_irszam.TabIndex = 2;
			this.tbx_cim_irszam.Text = "tbx_cim_irszam";
			this.tbx_cim_irszam.TextChanged += new System.EventHandler(this.tbx_cim_irszam_TextChanged);
			// 
			// lbl_Alap22
			// 
			this.lbl_Alap22.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap22.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap22.Location = new System.Drawing.Point(16, 56);
			this.lbl_Alap22.Name = "lbl_Alap22";
			this.lbl_Alap22.Size = new System.Drawing.Size(120, 16);
			this.lbl_Alap22.TabIndex = 914;
			this.lbl_Alap22.Text = "irányítószám:";
			this.lbl_Alap22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl_Alap1
			// 
			this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap1.Location = new System.Drawing.Point(16, 24);
			this.lbl_Alap1.Name = "lbl_Alap1";
			this.lbl_Alap1.Size = new System.Drawing.Size(72, 16);
			this.lbl_Alap1.TabIndex = 91;
			this.lbl_Alap1.Text = "neve:";
			// 
			// groupBox8
			// 
			this.groupBox8.Location = new System.Drawing.Point(8, 8);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(480, 8);
			this.groupBox8.TabIndex = 942;
			this.groupBox8.TabStop = false;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.tbx_o04);
			this.groupBox7.Controls.Add(this.lbl_Alap26);
			this.groupBox7.Controls.Add(this.tbx_o03);
			this.groupBox7.Controls.Add(this.lbl_Alap25);
			this.groupBox7.Location = new System.Drawing.Point(8, 160);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(480, 64);
			this.groupBox7.TabIndex = 10;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Kollégium alap adatok:";
			// 
			// tbx_o04
			// 
			this.tbx_o04.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o04.Ertek = "tbx_o04";
			this.tbx_o04.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o04.Location = new System.Drawing.Point(416, 32);
			this.tbx_o04.Name = "tbx_o04";
			this.tbx_o04.Size = new System.Drawing.Size(56, 20);
			this.tbx_o04.TabIndex = 12;
			this.tbx_o04.Text = "tbx_o04";
			this.tbx_o04.TextChanged += new System.EventHandler(this.tbx_o04_TextChanged);
			// 
			// lbl_Alap26
			// 
			this.lbl_Alap26.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap26.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap26.Location = new System.Drawing.Point(312, 32);
			this.lbl_Alap26.Name = "lbl_Alap26";
			this.lbl_Alap26.Size = new System.Drawing.Size(112, 16);
			this.lbl_Alap26.TabIndex = 930;
			this.lbl_Alap26.Text = "Kollégisták száma:";
			this.lbl_Alap26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_o03
			// 
			this.tbx_o03.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o03.Ertek = "tbx_o03";
			this.tbx_o03.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o03.Location = new System.Drawing.Point(232, 32);
			this.tbx_o03.Name = "tbx_o03";
			this.tbx_o03.Size = new System.Drawing.Size(56, 20);
			this.tbx_o03.TabIndex = 11;
			this.tbx_o03.Text = "tbx_o03";
			this.tbx_o03.TextChanged += new System.EventHandler(this.tbx_o03_TextChanged);
			// 
			// lbl_Alap25
			// 
			this.lbl_Alap25.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap25.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap25.Location = new System.Drawing.Point(16, 24);
			this.lbl_Alap25.Name = "lbl_Alap25";
			this.lbl_Alap25.Size = new System.Drawing.Size(208, 32);
			this.lbl_Alap25.TabIndex = 928;
			this.lbl_Alap25.Text = "A képzési hely (kar) által igénybevehető férőhelyek száma:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.tbx_o12);
			this.groupBox2.Controls.Add(this.lbl_Alap2);
			this.groupBox2.Controls.Add(this.tbx_o11);
			this.groupBox2.Controls.Add(this.lbl_Alap3);
			this.groupBox2.Controls.Add(this.tbx_o10);
			this.groupBox2.Controls.Add(this.lbl_Alap7);
			this.groupBox2.Controls.Add(this.tbx_o09);
			this.groupBox2.Controls.Add(this.lbl_Alap8);
			this.groupBox2.Location = new System.Drawing.Point(256, 240);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(232, 136);
			this.groupBox2.TabIndex = 30;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Más felsőoktatási intézmény hallgatója";
			// 
			// tbx_o12
			// 
			this.tbx_o12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o12.Ertek = "tbx_o12";
			this.tbx_o12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o12.Location = new System.Drawing.Point(176, 104);
			this.tbx_o12.Name = "tbx_o12";
			this.tbx_o12.Size = new System.Drawing.Size(48, 20);
			this.tbx_o12.TabIndex = 34;
			this.tbx_o12.Text = "tbx_o12";
			this.tbx_o12.TextChanged += new System.EventHandler(this.tbx_o12_TextChanged);
			// 
			// lbl_Alap2
			// 
			this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap2.Location = new System.Drawing.Point(16, 104);
			this.lbl_Alap2.Name = "lbl_Alap2";
			this.lbl_Alap2.Size = new System.Drawing.Size(128, 16);
			this.lbl_Alap2.TabIndex = 914;
			this.lbl_Alap2.Text = "Átlagos térítés díj (Ft/fő):";
			this.lbl_Alap2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_o11
			// 
			this.tbx_o11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o11.Ertek = "tbx_o11";
			this.tbx_o11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o11.Location = new System.Drawing.Point(176, 72);
			this.tbx_o11.Name = "tbx_o11";
			this.tbx_o11.Size = new System.Drawing.Size(48, 20);
			this.tbx_o11.TabIndex = 33;
			this.tbx_o11.Text = "tbx_o11";
			this.tbx_o11.TextChanged += new System.EventHandler(this.tbx_o11_TextChanged);
			// 
			// lbl_Alap3
			// 
			this.lbl_Alap3.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap3.Location = new System.Drawing.Point(32, 72);
			this.lbl_Alap3.Name = "lbl_Alap3";
			this.lbl_Alap3.Size = new System.Drawing.Size(80, 16);
			this.lbl_Alap3.TabIndex = 912;
			this.lbl_Alap3.Text = "ebből külföldi:";
			this.lbl_Alap3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_o10
			// 
			this.tbx_o10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o10.Ertek = "tbx_o10";
			this.tbx_o10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o10.Location = new System.Drawing.Point(176, 48);
			this.tbx_o10.Name = "tbx_o10";
			this.tbx_o10.Size = new System.Drawing.Size(48, 20);
			this.tbx_o10.TabIndex = 32;
			this.tbx_o10.Text = "tbx_o10";
			this.tbx_o10.TextChanged += new System.EventHandler(this.tbx_o10_TextChanged);
			// 
			// lbl_Alap7
			// 
			this.lbl_Alap7.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap7.Location = new System.Drawing.Point(32, 48);
			this.lbl_Alap7.Name = "lbl_Alap7";
			this.lbl_Alap7.Size = new System.Drawing.Size(64, 16);
			this.lbl_Alap7.TabIndex = 910;
			this.lbl_Alap7.Text = "ebből nő:";
			this.lbl_Alap7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_o09
			// 
			this.tbx_o09.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o09.Ertek = "tbx_o09";
			this.tbx_o09.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o09.Location = new System.Drawing.Point(176, 24);
			this.tbx_o09.Name = "tbx_o09";
			this.tbx_o09.Size = new System.Drawing.Size(48, 20);
			this.tbx_o09.TabIndex = 31;
			this.tbx_o09.Text = "tbx_o09";
			this.tbx_o09.TextChanged += new System.EventHandler(this.tbx_o09_TextChanged);
			// 
			// lbl_Alap8
			// 
			this.lbl_Alap8.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap8.Location = new System.Drawing.Point(16, 24);
			this.lbl_Alap8.Name = "lbl_Alap8";
			this.lbl_Alap8.Size = new System.Drawing.Size(120, 16);
			this.lbl_Alap8.TabIndex = 98;
			this.lbl_Alap8.Text = "Összesen:";
			this.lbl_Alap8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(8, 376);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(480, 8);
			this.groupBox4.TabIndex = 950;
			this.groupBox4.TabStop = false;
			// 
			// btn_megsem
			// 
			this.btn_megsem.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btn_megsem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_megsem.Location = new System.Drawing.Point(416, 392);
			this.btn_megsem.Name = "btn_megsem";
			this.btn_megsem.Size = new System.Drawing.Size(70, 24);
			this.btn_megsem.TabIndex = 42;
			this.btn_megsem.Text = "Mégsem";
			this.btn_megsem.Click += new System.EventHandler(this.btn_megsem_Click);
			// 
			// btn_felvitel
			// 
			this.btn_felvitel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btn_felvitel.Location = new System.Drawing.Point(320, 392);
			this.btn_felvitel.Name = "btn_felvitel";
			this.btn_felvitel.Size = new System.Drawing.Size(70, 24);
			this.btn_felvitel.TabIndex = 41;
			this.btn_felvitel.Text = "Felvitel";
			this.btn_felvitel.Click += new System.EventHandler(this.btn_felvitel_Click);
			// 
			// frm_a03t19_k
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btn_megsem;
			this.ClientSize = new System.Drawing.Size(496, 425);
			this.Controls.Add(this.btn_megsem);
			this.Controls.Add(this.btn_felvitel);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox8);
			this.Name = "frm_a03t19_k";
			this.Text = "a03t19 segédűrlap";
			this.Load += new System.EventHandler(this.frm_a03t19_k_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Űrlapelemek kialakítása

		// Az űrlap egyes adatmezőinek feltöltése:
		private void frm_a03t19_k_Load(object sender, System.EventArgs e)
		{
			// Legördülő listák feltöltése:
			cbx_cim_telepules.Feltolt("Select Telepules_nev as Ertek, Telepules_nev as Szoveg From Telepulesek Order by Telepules_nev");
			// Adatok feltöltése:
			Adatfeltoltes();
			// Cleared only after Adatfeltoltes, so the TextChanged events raised by filling the
			// fields are ignored.
			mostLoad = false;

			// Vezérlők tulajdonságai:
			cellaTipusok = Ellenorzes.Vizsgalatok.SegedUrlapTipFeltoltes(Nev);
			// Applies the property list fetched for this form name to the controls.
			Ellenorzes.Vizsgalatok.VezElemEngedelyezes(this, cellaTipusok, false);
			// Makes the form start in the unchanged state once loading is finished.
			adatmodosult = false;
		}

		#region Adatbázisműveletek

		private void Adatfeltoltes()
		{
			// An existing row must match all three keys, because Rows[0] is read without checking
			// the row count.
			if (s_id!=0)
			{
				Komponensek.DB Kezel = new Komponensek.DB();
				string szöveg = "Select * FROM "+Nev+" WHERE Int_id="+int_id.ToString()+" AND l_id="+l_id.ToString()+" And s_id="+s_id.ToString();
				DataTable tábla = Kezel.ListaStrSql(szöveg);
				// Form elemeinek feltöltése:
				cbx_cim_telepules.Ertek = tábla.Rows[0]["o14"].ToString();
				tbx_o01.Ertek = tábla.Rows[0]["o01"].ToString();
				tbx_o03.Ertek = tábla.Rows[0]["o03"].ToString();
				tbx_o04.Ertek = tábla.Rows[0]["o04"].ToString();
				tbx_o05.Ertek = tábla.Rows[0]["o05"].ToString();
				tbx_o06.Ertek = tábla.Rows[0]["o06"].ToString();
				tbx_o07.Ertek = tábla.Rows[0]["o07"].ToString();
				tbx_o08.Ertek = tábla.Rows[0]["o08"].ToString();
				tbx_o09.Ertek = tábla.Rows[0]["o09"].ToString();
				tbx_o10.Ertek = tábla.Rows[0]["o10"].ToString();
				tbx_o11.Ertek = tábla.Rows[0]["o11"].ToString();
				tbx_o12.Ertek = tábla.Rows[0]["o12"].ToString();
				tbx_cim_irszam.Ertek = tábla.Rows[0]["o13"].ToString();
				tbx_cim_utca.Ertek = tábla.Rows[0]["o15"].ToString();
				tbx_cim_hsz.Ertek = tábla.Rows[0]["o16"].ToString();
			}
			else
			{
				cbx_cim_telepules.Ertek = string.Empty;
				tbx_o01.Ertek = string.Empty;
				tbx_o03.Ertek = string.Empty;
				tbx_o04.Ertek = string.Empty;
				tbx_o05.Ertek = string.Empty;
				tbx_o06.Ertek = string.Empty;
				tbx_o07.Ertek = string.Empty;
				tbx_o08.Ertek = string.Empty;
				tbx_o09.Ertek = string.Empty;
				tbx_o10.Ertek = string.Empty;
				tbx_o11.Ertek = string.Empty;
				tbx_o12.Ertek = string.Empty;
				tbx_cim_irszam.Ertek = string.Empty;
				tbx_cim_utca.Ertek = string.Empty;
				tbx_cim_hsz.Ertek = string.Empty;
			}
		}

		// Mentés:
		private bool AdatMentes()
		{
			Komponensek.DB Kezel = new Komponensek.DB();
			Boolean jo = false;

			// If a check fails, Mentheto has already shown its message and nothing is written.
			if (Mentheto())
			{
				// The next sequence number is the largest s_id for this int_id/l_id plus one;
				// existing 1, 2 and 5 give 6. It is computed on every save but used only for new
				// rows.
				string szöveg = "Select max(s_id) FROM "+Nev+" WHERE Int_id="+int_id.ToString()+" AND l_id="+l_id.ToString();
				int sorszám = Altalanos.Konv_int(Kezel.SkalarErtekStrSQL(szöveg));
				sorszám = sorszám + 1;
				string cim = string.Empty;
				// Builds the full address string, e.g. postcode 1234, settlement X, street Y,
				// number 5 gives "1234 X, Y 5.". The same parts are also passed separately as p16
				// to p19.
				cim = tbx_cim_irszam.Ertek.ToString() + " " + cbx_cim_telepules.Ertek.ToString() + ", " + tbx_cim_utca.Ertek.ToString() + " " + tbx_cim_hsz.Ertek.ToString() + ".";
                fs12_kliens.Komponensek.ParameterLista parameterLista = new Komponensek.ParameterLista();
                parameterLista.Add("p1",            int_id);
                parameterLista.Add("p2",             l_id);
                // A new row gets the computed number; an edited row keeps its own s_id.
                if (s_id == 0)
                {
                    parameterLista.Add("p3",      sorszám);
                }
                else
                {
                    parameterLista.Add("p3",          s_id);
                }
                parameterLista.Add("p4",  tbx_o01.Ertek.ToString());
                parameterLista.Add("p5",             cim);
                // p6 to p15 follow o03 to o12 in order, each converted to an integer with
                // Konv_int.
                parameterLista.Add("p6",  Altalanos.Konv_int(tbx_o03.Ertek));
                parameterLista.Add("p7",  Altalanos.Konv_int(tbx_o04.Ertek));
                parameterLista.Add("p8",  Altalanos.Konv_int(tbx_o05.Ertek));
                parameterLista.Add("p9",  Altalanos.Konv_int(tbx_o06.Ertek));
                parameterLista.Add("p10", Altalanos.Konv_int(tbx_o07.Ertek));
                parameterLista.Add("p11", Altalanos.Konv_int(tbx_o08.Ertek));
                parameterLista.Add("p12", Altalanos.Konv_int(tbx_o09.Ertek));
                parameterLista.Add("p13", Altalanos.Konv_int(tbx_o10.Ertek));
                parameterLista.Add("p14", Altalanos.Konv_int(tbx_o11.Ertek));
                parameterLista.Add("p15", Altalanos.Konv_int(tbx_o12.Ertek));
                parameterLista.Add("p16",           tbx_cim_irszam.Ertek.ToString());
                parameterLista.Add("p17",          cbx_cim_telepules.Ertek.ToString());
                parameterLista.Add("p18",              tbx_cim_utca.Ertek.ToString());
                parameterLista.Add("p19",               tbx_cim_hsz.Ertek.ToString());

				// The two commands get the same parameter list and differ only in their name.
				if (s_id == 0)
					Kezel.Futtat("ne_a03t19_UjSor", parameterLista);
				else
					Kezel.Futtat("ne_a03t19_Modosit",parameterLista);
				// Order after the write: recompute the summaries for this sheet, refresh the
				// saved-table state, mark the sheet as unchecked, then clear the dirty flag.
				osszesit();
				Kezel.MentveTablaFrissites();
				jo = true;
				// Passes this sheet's l_id followed by its parent sheet numbers as one
				// comma-separated string.
				Ellenorzes.Vizsgalatok.AdalapNemEllenorzott(l_id.ToString()+","+AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id,l_id));
				adatmodosult=false;
			}
			else
			{
				jo = false;
			}
			return jo;
		}

		private void osszesit()
		{
			Ellenorzes.Osszesitesek osszesit = new fs12_kliens.Ellenorzes.Osszesitesek();
			osszesit.OsszesitesekFixGumisorok(int_id, l_id, Nev);
		}
		#endregion Adatbázisműveletek

		#region Mentés alaptábla táblák módosításával

		// Adatmezők ellenőrzései
		private bool Mentheto()
		{
			Komponensek.DB Kezel = new Komponensek.DB();
			// 1. Ellenőrzés:
			//Egyéb feltételek:
			if (Altalanos.Konv_int(tbx_o06.Ertek.ToString()) > Altalanos.Konv_int(tbx_o05.Ertek.ToString()))
			{
				Uzen.Hiba("A nő mező nem lehet nagyobb, mint az összesen!");
				return false;
			}
			if (Altalanos.Konv_int(tbx_o07.Ertek.ToString()) > Altalanos.Konv_int(tbx_o05.Ertek.ToString()))
			{
				Uzen.Hiba("A külföldi mező nem lehet nagyobb, mint az összesen!");
				return false;
			}
			if (Altalanos.Konv_int(tbx_o10.Ertek.ToString()) > Altalanos.Konv_int(tbx_o09.Ertek.ToString()))
			{
				Uzen.Hiba("A nő mező nem lehet nagyobb, mint az összesen!");
				return false;
			}
			if (Altalanos.Konv_int(tbx_o11.Ertek.ToString()) > Altalanos.Konv_int(tbx_o09.Ertek.ToString()))
			{
				Uzen.Hiba("A külföldi mező nem lehet nagyobb, mint az összesen!");
				return false;
			}

			// Apostrophes are doubled so the name can sit inside a quoted SQL literal.
			string telepules = cbx_cim_telepules.Ertek.ToString().Replace("'", "''");
			bool Van = !(0==Altalanos.Konv_int(Kezel.SkalarErtekStrSQL("Select count(*) FROM Telepulesek Where Telepules_nev='"+telepules+"'")));
			if (Van)
				cbx_cim_telepules.Ertek = Kezel.SkalarErtekStrSQL("Select telepules_nev from Telepulesek where telepules_nev='" + telepules + "'").ToString();
			if (!Van)
			{
				Uzen.Hiba("A megadott településnév nem található a településlistában");
				return false;
			}
			// tbx_o04 is kept equal to o05 + o09 by the handlers, so with 30 and 10 it is 40, and
			// o03 must be at least 40.
			if (Altalanos.Konv_int(tbx_o04.Ertek.ToString()) > Altalanos.Konv_int(tbx_o03.Ertek.ToString()))
			{
				Uzen.Hiba("A kollégiumi férőhelyek száma nem lehet kevesebb mint a kollégisták száma!");
				return false;
			}
			// Once a group's total is positive, its average fee must be positive too.
			if (Altalanos.Konv_int(tbx_o05.Ertek)>0)
			{
				if (Altalanos.Konv_int(tbx_o08.Ertek) <= 0)
				{
					Uzen.Hiba("(Saját hallgató/Átl.térítési díj) A mező kitöltése kötelező!");
					return false;
				}
			}
			if (Altalanos.Konv_int(tbx_o09.Ertek) > 0)
			{
				if (Altalanos.Konv_int(tbx_o12.Ertek) <= 0)
				{
					Uzen.Hiba("(Más hallgatója/Átl.térítési díj) A mező kitöltése kötelező!");
					return false;
				}
			}
			return true;
		}

		#endregion

		// Az űrlap adatainak vizsgálata:
		public void TablaEllenorzes()
		{
			((frm_Fomenu)this.Owner).HibaListaBezaras();
			// Requires the Owner to be an frm_Fomenu, because of the cast on the line above. The
			// checking dialog runs modally, and its result selects one of three messages.
			Ellenorzes.frm_VizsgFolyamat VizsgForm = new fs12_kliens.Ellenorzes.frm_VizsgFolyamat(int_id, l_id, Nev, this.Owner);
			VizsgForm.ShowDialog(this);
			if (VizsgForm.Vizsgalat.Hibatlan)
			{
				Uzen.Info("A vizsgálat nem talált hibát.");
			}
			else
			{
				if (!VizsgForm.Vizsgalat.Megszakitas)
				{
					if (MessageBox.Show(this,"A vizsgálat hibákat talált. Megjeleníti a hibák listáját?","Hiba vizsgálat", MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
					{
						((frm_Fomenu)this.Owner).mnuHibaLista_Click(null,null);
					}
				}
				else
				{
					Uzen.Figyelmeztet("A vizsgálat megszakítva.");
				}
			}
			VizsgForm.Dispose();
		}

		/// <summary>
		/// Tries to close this form. If it is still visible afterwards, the close was refused here,
		/// so the outer closing is cancelled as well.
		/// </summary>
		public void OnClosing_Kulso(object sender, CancelEventArgs e)
		{
			this.Close();
			if (this.Visible) e.Cancel = true;
		}

		/// <summary>
		/// Cancel in the prompt, a failed control check or a failed save all keep the form open. No
		/// leaves without saving, and a successful save sets DialogResult to OK.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			DialogResult rVálasz;
			Boolean Oke = true;

			// Ha nem mentünk volna, akkor itt tesszük
			if (this.adatmodosult)
			{
				rVálasz = MessageBox.Show(this, "Az űrlap adatai megváltoztak. Menti a változásokat?", "Adatmentés", MessageBoxButtons.YesNoCancel);
				if (rVálasz == DialogResult.Cancel)
					Oke = false;
				else if (rVálasz == DialogResult.Yes)
				{
					if (Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this,cellaTipusok))
					{
						Oke = AdatMentes();
						if (Oke)
							this.DialogResult = DialogResult.OK;
					}
					else 
						Oke = false;
				}
			}
			e.Cancel = !Oke;
			base.OnClosing (e);
		}

		#region Eseménykezelők

		/// <summary>
		/// Closes with OK only if the control checks and the save both succeed; otherwise the form
		/// stays open with its messages shown.
		/// </summary>
		private void btn_felvitel_Click(object sender, System.EventArgs e)
		{
			if (Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this,cellaTipusok))
			{
				if (AdatMentes())
				{
					this.DialogResult = DialogResult.OK;
					this.Close();
				}
			}
		}

		/// <summary>
		/// Close still passes through OnClosing, so unsaved edits trigger the save prompt.
		/// </summary>
		private void btn_megsem_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Recomputes the headcount as o05 + o09, e.g. 30 and 10 give "40". Assigning to tbx_o04
		/// raises that box's own TextChanged event.
		/// </summary>
		private void tbx_o05_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				Int32 Osszesen = Altalanos.Konv_int(tbx_o05.Ertek)+Altalanos.Konv_int(tbx_o09.Ertek);
				tbx_o04.Ertek = Osszesen.ToString();
				adatmodosult = true;
			}
		}

		/// <summary>
		/// Same recomputation as in the o05 handler, triggered by the other group's total.
		/// </summary>
		private void tbx_o09_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				Int32 Osszesen = Altalanos.Konv_int(tbx_o05.Ertek)+Altalanos.Konv_int(tbx_o09.Ertek);
				tbx_o04.Ertek = Osszesen.ToString();
				adatmodosult = true;
			}
		}

		/// <summary>
		/// This and the remaining handlers only set the dirty flag, and only once loading is over.
		/// </summary>
		private void tbx_o01_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				adatmodosult = true;
			}
		}

		private void tbx_cim_irszam_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				adatmodosult = true;
			}
		}

		private void tbx_cim_utca_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				adatmodosult = true;
			}
		}

		private void cbx_cim_telepules_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				adatmodosult = true;
			}
		}

		private void tbx_cim_hsz_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				adatmodosult = true;
			}
		}

		private void tbx_o03_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				adatmodosult = true;
			}
		}

		private void tbx_o04_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				adatmodosult = true;
			}
		}

		private void tbx_o06_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				adatmodosult = true;
			}
		}

		private void tbx_o07_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				adatmodosult = true;
			}
		}

		private void tbx_o08_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				adatmodosult = true;
			}
		}

		private void tbx_o10_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				adatmodosult = true;
			}
		}

		private void tbx_o11_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				adatmodosult = true;
			}
		}

		private void tbx_o12_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				adatmodosult = true;
			}
		}

		#endregion
	}
}
