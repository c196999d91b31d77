/*
 * A Windows Forms dialog that edits one row of table a04t40: a country picked from a combo box
 * plus eleven student counts. Load fills the country list, then the fields, either from the row
 * keyed by int_id, l_id and s_id or blank when s_id is 0. Only after that is mostLoad cleared, so
 * change handlers start keeping the total and the modified flag. Saving runs Mentheto, then an
 * insert or update procedure chosen by s_id, then recomputes the totals, refreshes tables and
 * marks the sheets unchecked. Closing by button or through OnClosing_Kulso asks whether to save
 * pending edits.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using fs12_kliens.Komponensek;
using fs12_kliens.Ellenorzes;


namespace fs12_kliens
{
	public class frm_a04t40_k : System.Windows.Forms.Form
	{
		/// <summary>
		/// A fixed key, used to load the cell types in Load and passed to the check dialog in
		/// TablaEllenorzes.
		/// </summary>
		public string Nev {get {return "a04t40";}}

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox3;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap1;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap6;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap5;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap4;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap2;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap3;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap7;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap8;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap9;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap10;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap11;
		private System.Windows.Forms.GroupBox groupBox5;
		private fs12_kliens.Komponensek.Btn_Alap btn_megsem;
		private fs12_kliens.Komponensek.Btn_Alap btn_felvitel;
		private System.Windows.Forms.GroupBox groupBox7;
		/// <summary>
		/// Set by the change handlers once mostLoad is false. Cleared at the end of Load and after
		/// a successful save. OnClosing reads it to decide whether to prompt.
		/// </summary>
		private bool adatmodosult;
		private fs12_kliens.Komponensek.Cbx_int cbx_o01;
		private fs12_kliens.Komponensek.Tbx_string tbx_o12;
		private fs12_kliens.Komponensek.Tbx_string tbx_o11;
		private fs12_kliens.Komponensek.Tbx_string tbx_o10;
		private fs12_kliens.Komponensek.Tbx_string tbx_o09;
		private fs12_kliens.Komponensek.Tbx_string tbx_o08;
		private fs12_kliens.Komponensek.Tbx_string tbx_o07;
		private fs12_kliens.Komponensek.Tbx_string tbx_o06;
		private fs12_kliens.Komponensek.Tbx_string tbx_o05;
		private fs12_kliens.Komponensek.Tbx_string tbx_o04;
		private fs12_kliens.Komponensek.Tbx_string tbx_o03;
		private fs12_kliens.Komponensek.Tbx_string tbx_o02;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_o02;
		/// <summary>
		/// Stays null until Load gets past Adatfeltoltes. The control-enabling and control-checking
		/// helpers both use it.
		/// </summary>
		private fs12_kliens.Komponensek.ParameterLista cellaTipusok;

		private int int_id = -1;
		private int l_id = -1;
		/// <summary>
		/// s_id 0 means a new row that gets the next sequence number on save. The -1 defaults are
		/// always overwritten by the constructor.
		/// </summary>
		private int s_id  =-1;
		/// <summary>
		/// Stays true while Load assigns values to the controls, so TextChanged handlers ignore
		/// those assignments instead of flagging the form as changed.
		/// </summary>
		private bool mostLoad = true;

		private System.ComponentModel.Container components = null;

		public frm_a04t40_k(int pInt_id, int pL_id, int pS_id)
		{
			int_id = pInt_id;
			l_id = pL_id;
			s_id = pS_id;

			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbx_o01 = new fs12_kliens.Komponensek.Cbx_int();
			this.lbl_Alap1 = new fs12_kliens.Komponensek.Lbl_Alap();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.tbx_o12 = new fs12_kliens.Komponensek.Tbx_string();
			this.lbl_Alap11 = new fs12_kliens.Komponensek.Lbl_Alap();
			this.tbx_o11 = new fs12_kliens.Komponensek.Tbx_string();
			this.lbl_Alap10 = new fs12_kliens.Komponensek.Lbl_Alap();
			this.tbx_o10 = new fs12_kliens.Komponensek.Tbx_string();
			this.lbl_Alap9 = new fs12_kliens.Komponensek.Lbl_Alap();
			this.tbx_o09 = new fs12_kliens.Komponensek.Tbx_string();
			this.lbl_Alap2 = new fs12_kliens.Komponensek.Lbl_Alap();
			this.tbx_o08 = new fs12_kliens.Komponensek.Tbx_string();
			this.lbl_Alap3 = new fs12_kliens.Komponensek.Lbl_Alap();
			this.tbx_o07 = new fs12_kliens.Komponensek.Tbx_string();
			this.lbl_Alap7 = new fs12_kliens.Komponensek.Lbl_Alap();
			this.tbx_o06 = new fs12_kliens.Komponensek.Tbx_string();
			this.lbl_Alap8 = new fs12_kliens.Komponensek.Lbl_Alap();
			this.tbx_o05 = new fs12_kliens.Komponensek.Tbx_string();
			this.lbl_Alap6 = new fs12_kliens.Komponensek.Lbl_Alap();
			this.tbx_o04 = new fs12_kliens.Komponensek.Tbx_string();
			this.lbl_Alap5 = new fs12_kliens.Komponensek.Lbl_Alap();
			this.tbx_o03 = new fs12_kliens.Komponensek.Tbx_string();
			this.lbl_Alap4 = new fs12_kliens.Komponensek.Lbl_Alap();
			this.tbx_o02 = new fs12_kliens.Komponensek.Tbx_string();
			this.lbl_o02 = new fs12_kliens.Komponensek.Lbl_Alap();
			this.btn_megsem = new fs12_kliens.Komponensek.Btn_Alap();
			this.btn_felvitel = new fs12_kliens.Komponensek.Btn_Alap();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.groupBox1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.cbx_o01);
			this.groupBox1.Controls.Add(this.lbl_Alap1);
			this.groupBox1.Location = new System.Drawing.Point(8, 24);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(296, 56);
			this.groupBox1.TabIndex = 37;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Ország";
			// 
			// cbx_o01
			// 
			this.cbx_o01.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cbx_o01.Ertek = -1;
			this.cbx_o01.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cbx_o01.Location = new System.Drawing.Point(104, 24);
			this.cbx_o01.Name = "cbx_o01";
			this.cbx_o01.ReadOnly = false;
			this.cbx_o01.Size = new System.Drawing.Size(184, 21);
			this.cbx_o01.TabIndex = 2;
			this.cbx_o01.Text = "cbx_o01";
			this.cbx_o01.TextChanged += new System.EventHandler(this.cbx_o01_TextChanged);
			// 
			// lbl_Alap1
			// 
			this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap1.Location = new System.Drawing.Point(16, 24);
			this.lbl_Alap1.Name = "lbl_Alap1";
			this.lbl_Alap1.Size = new System.Drawing.Size(72, 23);
			this.lbl_Alap1.TabIndex = 1;
			this.lbl_Alap1.Text = "Országnév:";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.groupBox5);
			this.groupBox3.Controls.Add(this.tbx_o12);
			this.groupBox3.Controls.Add(this.lbl_Alap11);
			this.groupBox3.Controls.Add(this.tbx_o11);
			this.groupBox3.Controls.Add(this.lbl_Alap10);
			this.groupBox3.Controls.Add(this.tbx_o10);
			this.groupBox3.Controls.Add(this.lbl_Alap9);
			this.groupBox3.Controls.Add(this.tbx_o09);
			this.groupBox3.Controls.Add(this.lbl_Alap2);
			this.groupBox3.Controls.Add(this.tbx_o08);
			this.groupBox3.Controls.Add(this.lbl_Alap3);
			this.groupBox3.Controls.Add(this.tbx_o07);
			this.groupBox3.Controls.Add(this.lbl_Alap7);
			this.groupBox3.Controls.Add(this.tbx_o06);
			this.groupBox3.Controls.Add(this.lbl_Alap8);
			this.groupBox3.Controls.Add(this.tbx_o05);
			this.groupBox3.Controls.Add(this.lbl_Alap6);
			this.groupBox3.Controls.Add(this.tbx_o04);
			this.groupBox3.Controls.Add(this.lbl_Alap5);
			this.groupBox3.Controls.Add(this.tbx_o03);
			this.groupBox3.Controls.Add(this.lbl_Alap4);
			this.groupBox3.Controls.Add(this.tbx_o02);
			this.groupBox3.Controls.Add(this.lbl_o02);
			this.groupBox3.Location = new System.Drawing.Point(8, 88);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(296, 312);
			this.groupBox3.TabIndex = 39;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Hallgatók száma";
			// 
			// groupBox5
			// 
			this.groupBox5.Location = new System.Drawing.Point(24, 216);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(248, 8);
			this.groupBox5.TabIndex = 37;
			this.groupBox5.TabStop = false;
			// 
			// tbx_o12
			// 
			this.tbx_o12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o12.Ertek = "tbx_o12";
			this.tbx_o12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o12.Location = new System.Drawing.Point(224, 280);
			this.tbx_o12.Name = "tbx_o12";
			this.tbx_o12.Size = new System.Drawing.Size(64, 20);
			this.tbx_o12.TabIndex = 29;
			this.tbx_o12.Text = "tbx_o12";
			this.tbx_o12.TextChanged += new System.EventHandler(this.tbx_o12_TextChanged);
			// 
			// lbl_Alap11
			// 
			this.lbl_Alap11.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap11.Location = new System.Drawing.Point(32, 280);
			this.lbl_Alap11.Name = "lbl_Alap11";
			this.lbl_Alap11.Size = new System.Drawing.Size(176, 16);
			this.lbl_Alap11.TabIndex = 28;
			this.lbl_Alap11.Text = "ebből nem magyar állampolgár";
			// 
			// tbx_o11
			// 
			this.tbx_o11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o11.Ertek = "tbx_o11";
			this.tbx_o11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o11.Location = new System.Drawing.Point(224, 256);
			this.tbx_o11.Name = "tbx_o11";
			this.tbx_o11.Size = new System.Drawing.Size(64, 20);
			this.tbx_o11.TabIndex = 27;
			this.tbx_o11.Text = "tbx_o11";
			this.tbx_o11.TextChanged += new System.EventHandler(this.tbx_o11_TextChanged);
			// 
			// lbl_Alap10
			// 
			this.lbl_Alap10.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap10.Location = new System.Drawing.Point(32, 256);
			this.lbl_Alap10.Name = "lbl_Alap10";
			this.lbl_Alap10.Size = new System.Drawing.Size(176, 16);
			this.lbl_Alap10.TabIndex = 26;
			this.lbl_Alap10.Text = "ebből nő:";
			// 
			// tbx_o10
			// 
			this.tbx_o10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o10.Ertek = "tbx_o10";
			this.tbx_o10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o10.Location = new System.Drawing.Point(224, 232);
			this.tbx_o10.Name = "tbx_o10";
			this.tbx_o10.ReadOnly = true;
			this.tbx_o10.Size = new System.Drawing.Size(64, 20);
			this.tbx_o10.TabIndex = 25;
			this.tbx_o10.Text = "tbx_o10";
			this.tbx_o10.TextChanged += new System.EventHandler(this.tbx_o10_TextChanged);
			// 
			// lbl_Alap9
			// 
			this.lbl_Alap9.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap9.Location = new System.Drawing.Point(12, 232);
			this.lbl_Alap9.Name = "lbl_Alap9";
			this.lbl_Alap9.Size = new System.Drawing.Size(176, 16);
			this.lbl_Alap9.TabIndex = 24;
			this.lbl_Alap9.Text = "Összesen:";
			// 
			// tbx_o09
			// 
			this.tbx_o09.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o09.Ertek = "tbx_o09";
			this.tbx_o09.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o09.Location = new System.Drawing.Point(224, 192);
			this.tbx_o09.Name = "tbx_o09";
			this.tbx_o09.Size = new System.Drawing.Size(64, 20);
			this.tbx_o09.TabIndex = 23;
			this.tbx_o09.Text = "tbx_o09";
			this.tbx_o09.TextChanged += new System.EventHandler(this.tbx_o09_TextChanged);
			// 
			// lbl_Alap2
			// 
			this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap2.Location = new System.Drawing.Point(16, 192);
			this.lbl_Alap2.Name = "lbl_Alap2";
			this.lbl_Alap2.Size = new System.Drawing.Size(176, 16);
			this.lbl_Alap2.TabIndex = 22;
			this.lbl_Alap2.Text = "PHD, DLA képzésben résztvevő:";
			this.lbl_Alap2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_o08
			// 
			this.tbx_o08.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o08.Ertek = "tbx_o08";
			this.tbx_o08.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o08.Location = new System.Drawing.Point(224, 168);
			this.tbx_o08.Name = "tbx_o08";
			this.tbx_o08.Size = new System.Drawing.Size(64, 20);
			this.tbx_o08.TabIndex = 21;
			this.tbx_o08.Text = "tbx_o08";
			this.tbx_o08.TextChanged += new System.EventHandler(this.tbx_o08_TextChanged);
			// 
			// lbl_Alap3
			// 
			this.lbl_Alap3.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap3.Location = new System.Drawing.Point(16, 168);
			this.lbl_Alap3.Name = "lbl_Alap3";
			this.lbl_Alap3.Size = new System.Drawing.Size(208, 16);
			this.lbl_Alap3.TabIndex = 20;
			this.lbl_Alap3.Text = "Szakirányú továbbképzésben résztvevő:";
			this.lbl_Alap3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_o07
			// 
			this.tbx_o07.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o07.Ertek = "tbx_o07";
			this.tbx_o07.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o07.Location = new System.Drawing.Point(224, 144);
			this.tbx_o07.Name = "tbx_o07";
			this.tbx_o07.Size = new System.Drawing.Size(64, 20);
			this.tbx_o07.TabIndex = 19;
			this.tbx_o07.Text = "tbx_o07";
			this.tbx_o07.TextChanged += new System.EventHandler(this.tbx_o07_TextChanged);
			// 
			// lbl_Alap7
			// 
			this.lbl_Alap7.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap7.Location = new System.Drawing.Point(16, 144);
			this.lbl_Alap7.Name = "lbl_Alap7";
			this.lbl_Alap7.Size = new System.Drawing.Size(200, 16);
			this.lbl_Alap7.TabIndex = 18;
			this.lbl_Alap7.Text = "Osztatlan képzésben résztvevő:";
			this.lbl_Alap7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_o06
			// 
			this.tbx_o06.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o06.Ertek = "tbx_o06";
			this.tbx_o06.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o06.Location = new System.Drawing.Point(224, 120);
			this.tbx_o06.Name = "tbx_o06";
			this.tbx_o06.Size = new System.Drawing.Size(64, 20);
			this.tbx_o06.TabIndex = 17;
			this.tbx_o06.Text = "tbx_o06";
			this.tbx_o06.TextChanged += new System.EventHandler(this.tbx_o06_TextChanged);
			// 
			// lbl_Alap8
			// 
			this.lbl_Alap8.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap8.Location = new System.Drawing.Point(16, 120);
			this.lbl_Alap8.Name = "lbl_Alap8";
			this.lbl_Alap8.Size = new System.Drawing.Size(192, 16);
			this.lbl_Alap8.TabIndex = 16;
			this.lbl_Alap8.Text = "Mesterképzésben résztvevő:";
			this.lbl_Alap8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_o05
			// 
			this.tbx_o05.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o05.Ertek = "tbx_o05";
			this.tbx_o05.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o05.Location = new System.Drawing.Point(224, 96);
			this.tbx_o05.Name = "tbx_o05";
			this.tbx_o05.Size = new System.Drawing.Size(64, 20);
			this.tbx_o05.TabIndex = 15;
			this.tbx_o05.Text = "tbx_o05";
			this.tbx_o05.TextChanged += new System.EventHandler(this.tbx_o05_TextChanged);
			// 
			// lbl_Alap6
			// 
			this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap6.Location = new System.Drawing.Point(16, 96);
			this.lbl_Alap6.Name = "lbl_Alap6";
			this.lbl_Alap6.Size = new System.Drawing.Size(176, 16);
			this.lbl_Alap6.TabIndex = 14;
			this.lbl_Alap6.Text = "Alapképzésben résztvevő:";
			this.lbl_Alap6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_o04
			// 
			this.tbx_o04.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o04.Ertek = "tbx_o04";
			this.tbx_o04.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o04.Location = new System.Drawing.Point(224, 72);
			this.tbx_o04.Name = "tbx_o04";
			this.tbx_o04.Size = new System.Drawing.Size(64, 20);
			this.tbx_o04.TabIndex = 13;
			this.tbx_o04.Text = "tbx_o04";
			this.tbx_o04.TextChanged += new System.EventHandler(this.tbx_o04_TextChanged);
			// 
			// lbl_Alap5
			// 
			this.lbl_Alap5.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap5.Location = new System.Drawing.Point(16, 72);
			this.lbl_Alap5.Name = "lbl_Alap5";
			this.lbl_Alap5.Size = new System.Drawing.Size(200, 16);
			this.lbl_Alap5.TabIndex = 12;
			this.lbl_Alap5.Text = "Egyetemi szintű képzésben résztvevő:";
			this.lbl_Alap5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_o03
			// 
			this.tbx_o03.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o03.Ertek = "tbx_o03";
			this.tbx_o03.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o03.Location = new System.Drawing.Point(224, 48);
			this.tbx_o03.Name = "tbx_o03";
			this.tbx_o03.Size = new System.Drawing.Size(64, 20);
			this.tbx_o03.TabIndex = 11;
			this.tbx_o03.Text = "tbx_o03";
			this.tbx_o03.TextChanged += new System.EventHandler(this.tbx_o03_TextChanged);
			// 
			// lbl_Alap4
			// 
			this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap4.Location = new System.Drawing.Point(16, 48);
			this.lbl_Alap4.Name = "lbl_Alap4";
			this.lbl_Alap4.Size = new System.Drawing.Size(200, 16);
			this.lbl_Alap4.TabIndex = 10;
			this.lbl_Alap4.Text = "Főiskolai szintű képzésben résztvevő:";
			this.lbl_Alap4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_o02
			// 
			this.tbx_o02.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o02.Ertek = "tbx_o02";
			this.tbx_o02.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o02.Location = new System.Drawing.Point(224, 24);
			this.tbx_o02.Name = "tbx_o02";
			this.tbx_o02.Size = new System.Drawing.Size(64, 20);
			this.tbx_o02.TabIndex = 9;
			this.tbx_o02.Text = "tbx_o02";
			this.tbx_o02.TextChanged += new System.EventHandler(this.tbx_o02_TextChanged);
			// 
			// lbl_o02
			// 
			this.lbl_o02.BackColor = System.Drawing.Color.Transparent;
			this.lbl_o02.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_o02.Location = new System.Drawing.Point(16, 24);
			this.lbl_o02.Name = "lbl_o02";
			this.lbl_o02.Size = new System.Drawing.Size(136, 16);
			this.lbl_o02.TabIndex = 8;
			this.lbl_o02.Text = "Felsőoktatási szakképzés:";
			this.lbl_o02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_megsem
			// 
			this.btn_megsem.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.btn_megsem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_megsem.Location = new System.Drawing.Point(232, 424);
			this.btn_megsem.Name = "btn_megsem";
			this.btn_megsem.Size = new System.Drawing.Size(70, 24);
			this.btn_megsem.TabIndex = 43;
			this.btn_megsem.Text = "Mégsem";
			this.btn_megsem.Click += new System.EventHandler(this.btn_megsem_Click);
			// 
			// btn_felvitel
			// 
			this.btn_felvitel.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.btn_felvitel.Location = new System.Drawing.Point(136, 424);
			this.btn_felvitel.Name = "btn_felvitel";
			this.btn_felvitel.Size = new System.Drawing.Size(70, 24);
			this.btn_felvitel.TabIndex = 42;
			this.btn_felvitel.Text = "Felvitel";
			this.btn_felvitel.Click += new System.EventHandler(this.btn_felvitel_Click);
			// 
			// groupBox7
			// 
			this.groupBox7.Location = new System.Drawing.Point(8, 408);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(288, 8);
			this.groupBox7.TabIndex = 44;
			this.groupBox7.TabStop = false;
			// 
			// frm_a04t40_k
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btn_megsem;
			this.ClientSize = new System.Drawing.Size(312, 462);
			this.Controls.Add(this.groupBox7);
			this.Controls.Add(this.btn_megsem);
			this.Controls.Add(this.btn_felvitel);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Name = "frm_a04t40_k";
			this.Text = "a04t40 segédűrlap";
			this.Load += new System.EventHandler(this.frm_a04t40_k_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void frm_a04t40_k_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Ertek and Szoveg become value and display text. The country whose OECDKod equals
				// MagyarorszagKodja is left out, and the rest are sorted by name.
				cbx_o01.Feltolt("Select OECDKod as Ertek, OrszagNev as Szoveg " +
					"FROM Orszagok where OECDKod<>" + HallgatoiAdatok.Hallgatoi.MagyarorszagKodja + " " +
					"order by OrszagNev");
				// Runs after the list is filled, so the stored o01 code has an entry to match.
				Adatfeltoltes();
				mostLoad = false;
				cellaTipusok = Vizsgalatok.SegedUrlapTipFeltoltes(Nev);
				Vizsgalatok.VezElemEngedelyezes(this, cellaTipusok, false);
				// Reset again after the enabling step, so any TextChanged raised after mostLoad
				// was cleared does not leave the form marked modified.
				adatmodosult = false;
			}
			catch (Exception ex)
			{
				// Any failure here, including a missing row, is only reported, and the form stays
				// open with whatever was already filled.
				Uzen.Hiba(ex.Message);
			}
		}

		private void Adatfeltoltes()
		{
			if (s_id != 0)
			{
				DB dbt = new DB();
				string sqlstr = "Select * FROM a04t40 WHERE Int_id=" + int_id.ToString() +
					" AND l_id=" + l_id.ToString() +
					" And s_id=" + s_id.ToString() + "";
				System.Data.DataTable dt = dbt.ListaStrSql(sqlstr);

				// Only the first matching row is read; with no match, Rows[0] throws and Load's
				// catch reports it. The cast needs o01 to hold an int.
				cbx_o01.Ertek = (int)dt.Rows[0]["o01"];
				tbx_o02.Ertek = dt.Rows[0]["o02"].ToString();
				tbx_o03.Ertek = dt.Rows[0]["o03"].ToString();
				tbx_o04.Ertek = dt.Rows[0]["o04"].ToString();
				tbx_o05.Ertek = dt.Rows[0]["o05"].ToString();
				tbx_o06.Ertek = dt.Rows[0]["o06"].ToString();
				tbx_o07.Ertek = dt.Rows[0]["o07"].ToString();
				tbx_o08.Ertek = dt.Rows[0]["o08"].ToString();
				tbx_o09.Ertek = dt.Rows[0]["o09"].ToString();
				tbx_o10.Ertek = dt.Rows[0]["o10"].ToString();
				tbx_o11.Ertek = dt.Rows[0]["o11"].ToString();
				tbx_o12.Ertek = dt.Rows[0]["o12"].ToString();
			}
			else
			{
				// -1 matches the designer default for the combo box; every count is cleared.
				cbx_o01.Ertek = -1;
				tbx_o02.Ertek = String.Empty;
				tbx_o03.Ertek = String.Empty;
				tbx_o04.Ertek = String.Empty;
				tbx_o05.Ertek = String.Empty;
				tbx_o06.Ertek = String.Empty;
				tbx_o07.Ertek = String.Empty;
				tbx_o08.Ertek = String.Empty;
				tbx_o09.Ertek = String.Empty;
				tbx_o10.Ertek = String.Empty;
				tbx_o11.Ertek = String.Empty;
				tbx_o12.Ertek = String.Empty;
			}
		}

		/// <summary>
		/// Returns false without touching the database when Mentheto rejects the values.
		/// </summary>
		private bool AdatMentes()
		{
			DB dbm = new DB();
			bool rt = false;

			if (Mentheto())
			{
				// The next sequence number is max(s_id)+1 for this int_id and l_id, for example 6
				// when rows 1, 2 and 5 exist. It is computed on every save but used only when s_id
				// is 0.
				string sqlstr = "Select max(s_id) FROM a04t40 WHERE Int_id=" + int_id.ToString() +
					" AND l_id=" + l_id.ToString();
				int sorsz = Altalanos.Konv_int(dbm.SkalarErtekStrSQL(sqlstr));
				sorsz = sorsz + 1;

				ParameterLista paramLista = new ParameterLista();
				paramLista.Add("p1",int_id);
				paramLista.Add("p2",l_id);
				if (s_id == 0) paramLista.Add("p3",sorsz);
				else paramLista.Add("p3",s_id);
				// p4 through p15 carry the country code and then o02 to o12, in that order, each
				// passed through Konv_int.
				paramLista.Add("p4",Altalanos.Konv_int(cbx_o01.Ertek));
				paramLista.Add("p5",Altalanos.Konv_int(tbx_o02.Ertek));
				paramLista.Add("p6",Altalanos.Konv_int(tbx_o03.Ertek));
				paramLista.Add("p7",Altalanos.Konv_int(tbx_o04.Ertek));
				paramLista.Add("p8",Altalanos.Konv_int(tbx_o05.Ertek));
				paramLista.Add("p9",Altalanos.Konv_int(tbx_o06.Ertek));
				paramLista.Add("p10",Altalanos.Konv_int(tbx_o07.Ertek));
				paramLista.Add("p11",Altalanos.Konv_int(tbx_o08.Ertek));
				paramLista.Add("p12",Altalanos.Konv_int(tbx_o09.Ertek));
				paramLista.Add("p13",Altalanos.Konv_int(tbx_o10.Ertek));
				paramLista.Add("p14",Altalanos.Konv_int(tbx_o11.Ertek));
				paramLista.Add("p15",Altalanos.Konv_int(tbx_o12.Ertek));

				if (s_id == 0) dbm.Futtat("ne_a04t40_UjSor", paramLista);
				else dbm.Futtat("ne_a04t40_Modosit", paramLista);

				// Totals are rebuilt after the write so they include the new values, before the
				// table refresh.
				Osszesit();

				dbm.MentveTablaFrissites();
				rt = true;

				// The list starts with l_id, followed by the result of AdatLapSzuloLapSzamok.
				Vizsgalatok.AdalapNemEllenorzott(l_id.ToString() + "," + AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id,l_id));

				adatmodosult = false;
			}
			else rt = false;

			return rt;
		}

		private void Osszesit()
		{
			Osszesitesek os = new Osszesitesek();
			os.OsszesitesekFixGumisorok(int_id, l_id, "a04t40");
		}

		/// <summary>
		/// Enforces o11 &lt;= o10 and o12 &lt;= o10. For example, o10 "30" with o11 "31" fails the
		/// first rule. Only the first failing rule is shown.
		/// </summary>
		private bool Mentheto()
		{
			if (Altalanos.Konv_int(tbx_o11.Ertek.ToString()) >
				Altalanos.Konv_int(tbx_o10.Ertek.ToString()))
			{
				Uzen.Hiba("A nő mező nem lehet nagyobb, mint az összesen!");
				return false;
			}
			if (Altalanos.Konv_int(tbx_o12.Ertek.ToString()) >
				Altalanos.Konv_int(tbx_o10.Ertek.ToString()))
			{
				Uzen.Hiba("Az ebből nem magyar állampolgár mező nem lehet nagyobb, mint az összesen!");
				return false;
			}

			return true;
		}

		/// <summary>
		/// Casts Owner to frm_Fomenu, so the form must be owned by one. The outcome is one of
		/// three: no errors, errors with an offer to open the list, or an interrupted check.
		/// </summary>
		public void TablaEllenorzes()
		{

			((frm_Fomenu)this.Owner).HibaListaBezaras();

			frm_VizsgFolyamat ell = new frm_VizsgFolyamat(int_id,l_id,Nev,this.Owner);
			ell.ShowDialog(this);

			if (ell.Vizsgalat.Hibatlan)
			{
				Uzen.Info("A vizsgálat nem talált hibát.");
			}
			else
			{
				if (!ell.Vizsgalat.Megszakitas)
				{
					if(MessageBox.Show(this,"A vizsgálat hibákat talált. Megjeleníti a hibák listáját?","Hiba vizsgálat",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
					{
						((frm_Fomenu)this.Owner).mnuHibaLista_Click(null,null);
					}
				}
				else
				{
					Uzen.Figyelmeztet("A vizsgálat megszakítva.");
				}
			}

			ell.Dispose();
		}

		#region Gombok kezelése
		private void btn_felvitel_Click(object sender, System.EventArgs e)
		{
			// A failed control check returns early and keeps the form open.
			if (!Vizsgalatok.SegedUrlapVezElemEllenorzes(this,cellaTipusok)) return;
			if (AdatMentes())
			{
				// adatmodosult is already false here, so the Close below passes through OnClosing
				// without a prompt.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void btn_megsem_Click(object sender, System.EventArgs e)
		{
			// Close runs OnClosing, which may prompt and cancel the close.
			this.Close();
		}
		#endregion

		#region Összesítés
		/// <summary>
		/// tbx_o10 is read-only and holds the sum of o02 through o09. For example, 5, 10 and 2 with
		/// the rest 0 give "17". Writing it fires tbx_o10_TextChanged, which sets the flag again.
		/// </summary>
		private void Osszesen_cella()
		{
			int osszesen = Altalanos.Konv_int(tbx_o02.Ertek) +
				Altalanos.Konv_int(tbx_o03.Ertek) +
				Altalanos.Konv_int(tbx_o04.Ertek) +
				Altalanos.Konv_int(tbx_o05.Ertek) +
				Altalanos.Konv_int(tbx_o06.Ertek) +
				Altalanos.Konv_int(tbx_o07.Ertek) +
				Altalanos.Konv_int(tbx_o08.Ertek) +
				Altalanos.Konv_int(tbx_o09.Ertek);
			tbx_o10.Ertek = osszesen.ToString();
		}
		#endregion

		#region Adatmódosítás jelzése
		/// <summary>
		/// Each of o02 to o09 recomputes the total and flags a change. o10, o11, o12 and the
		/// country only flag a change.
		/// </summary>
		private void tbx_o02_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				Osszesen_cella();
				adatmodosult = true;
			}
		}

		private void tbx_o03_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				Osszesen_cella();
				adatmodosult = true;
			}
		}

		private void tbx_o04_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				Osszesen_cella();
				adatmodosult = true;
			}
		}

		private void tbx_o05_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				Osszesen_cella();
				adatmodosult = true;
			}
		}

		private void tbx_o06_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				Osszesen_cella();
				adatmodosult = true;
			}
		}

		private void tbx_o07_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				Osszesen_cella();
				adatmodosult = true;
			}
		}

		private void tbx_o08_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				Osszesen_cella();
				adatmodosult = true;
			}
		}

		private void tbx_o09_TextChanged(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				Osszesen_cella();
				adatmodosult = true;
			}
		}
		#endregion

		#region Bezárás ellenörzése
		/// <summary>
		/// Closing runs OnClosing. If the user cancelled or the save failed, the form is still
		/// visible, so the outer close is cancelled as well.
		/// </summary>
		public void OnClosing_Kulso(object sender, System.ComponentModel.CancelEventArgs e)
		{
			this.Close();
			if (this.Visible) e.Cancel = true;
		}

		/// <summary>
		/// No closes and discards the edits. Cancel keeps the form open. Yes checks the controls
		/// and saves, and closes only if the save succeeds, with DialogResult OK. An unmodified
		/// form closes at once.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			DialogResult dr;
			bool rt = true;
			if (adatmodosult)
			{
				dr = MessageBox.Show(this,"Az űrlap adatai megváltoztak. Menti a változásokat?","Adatmentés",MessageBoxButtons.YesNoCancel);
				if (dr == DialogResult.Cancel) rt = false;
				else if (dr == DialogResult.Yes)
				{
					if (Vizsgalatok.SegedUrlapVezElemEllenorzes(this,cellaTipusok))
					{
						rt = AdatMentes();
						if (rt) this.DialogResult = DialogResult.OK;
					}
					else rt = false;
				}
			}
			e.Cancel = !rt;
			base.OnClosing (e);
		}
		#endregion

		private void cbx_o01_TextChanged(object sender, EventArgs e)
		{
			if (!mostLoad)
			{
				adatmodosult = true;
			}
		}

		private void tbx_o10_TextChanged(object sender, EventArgs e)
		{
			if (!mostLoad)
			{
				adatmodosult = true;
			}
		}

		private void tbx_o11_TextChanged(object sender, EventArgs e)
		{
			if (!mostLoad)
			{
				adatmodosult = true;
			}
		}

		private void tbx_o12_TextChanged(object sender, EventArgs e)
		{
			if (!mostLoad)
			{
				adatmodosult = true;
			}
		}
	}
}
