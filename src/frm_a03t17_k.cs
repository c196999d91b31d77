/*
 * A dialog that edits one row of table a03t17, which is keyed by int_id, l_id and s_id; an s_id of
 * 0 means a new row. On Load it fills the settlement list, loads the row or blanks the fields, and
 * applies the control types fetched by Nev. The mostLoad flag stops the TextChanged handlers from
 * marking the form dirty while the form is being filled. Saving runs from the Felvitel button or
 * from OnClosing when there are unsaved changes. Both paths run the control check, then
 * AdatMentes, which validates, calls an insert or modify procedure and then recalculates totals.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace fs12_kliens
{
	public class frm_a03t17_k : System.Windows.Forms.Form
	{
        /// <summary>
        /// Fixed key passed to the control-type lookup, the summary calculation and the check
        /// dialog.
        /// </summary>
        public string Nev { get { return "a03t17"; } }
        #region FORMELEMEK
        private System.Windows.Forms.GroupBox groupBox3;
        private Komponensek.Tbx_string tbx_o06;
        private Komponensek.Lbl_Alap lbl_Alap6;
        private Komponensek.Tbx_string tbx_o05;
        private Komponensek.Lbl_Alap lbl_Alap5;
        private Komponensek.Tbx_string tbx_o04;
        private Komponensek.Lbl_Alap lbl_Alap4;
        private Komponensek.Tbx_string tbx_o03;
        private Komponensek.Lbl_Alap lbl_o03;
        private System.Windows.Forms.GroupBox groupBox1;
        private Komponensek.Tbx_string tbx_cim_hsz;
        private Komponensek.Lbl_Alap lbl_Alap24;
        private Komponensek.Cbx_string_beir cbx_cim_telepules;
        private Komponensek.Tbx_string tbx_cim_utca;
        private Komponensek.Lbl_Alap lbl_Alap20;
        private Komponensek.Lbl_Alap lbl_Alap21;
        private Komponensek.Tbx_string tbx_cim_irszam;
        private Komponensek.Lbl_Alap lbl_Alap22;
        private Komponensek.Lbl_Alap lbl_Alap1;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox2;
        private Komponensek.Btn_Alap btn_Megsem;
        private Komponensek.Btn_Alap btn_Felvitel;
        private Komponensek.Tbx_string tbx_o01;
        #endregion
        /// <summary>
        /// Dirty flag. The TextChanged handlers set it only after loading. Load and a successful
        /// save clear it, and OnClosing reads it to decide whether to ask about saving.
        /// </summary>
        bool adatmodosult = false;

        /// <summary>
        /// The three keys are overwritten in the constructor; an s_id of 0 selects the new-row
        /// paths in Adatfeltoltes and AdatMentes.
        /// </summary>
        private int int_id = -1;
        private int l_id = -1;
        private int s_id = -1;
        /// <summary>
        /// Stays true until Load reaches its end. If Load throws earlier, the flag stays true and
        /// later edits never set adatmodosult.
        /// </summary>
        private bool mostLoad = true;
        /// <summary>
        /// Filled in Load and needed by the control checks in btn_Felvitel_Click and OnClosing.
        /// </summary>
        Komponensek.ParameterLista cellaTipusok;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Only stores the keys; the database is first read in the Load handler.
        /// </summary>
        public frm_a03t17_k(int pInt_id, int pL_id, int pS_id)
        {
            int_id = pInt_id;
            l_id = pL_id;
            s_id = pS_id;
            InitializeComponent();
        }

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Every entry field is wired to a TextChanged handler that feeds adatmodosult. btn_Megsem
        /// is the form's CancelButton, so Escape closes the form through the same closing path.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbx_o06 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap6 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o05 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap5 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o04 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap4 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o03 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_o03 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbx_o01 = new fs12_kliens.Komponensek.Tbx_string();
            this.tbx_cim_hsz = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap24 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.cbx_cim_telepules = new fs12_kliens.Komponensek.Cbx_string_beir();
            this.tbx_cim_utca = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap20 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.lbl_Alap21 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_cim_irszam = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap22 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.lbl_Alap1 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_Megsem = new fs12_kliens.Komponensek.Btn_Alap();
            this.btn_Felvitel = new fs12_kliens.Komponensek.Btn_Alap();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbx_o06);
            this.groupBox3.Controls.Add(this.lbl_Alap6);
            this.groupBox3.Controls.Add(this.tbx_o05);
            this.groupBox3.Controls.Add(this.lbl_Alap5);
            this.groupBox3.Controls.Add(this.tbx_o04);
            this.groupBox3.Controls.Add(this.lbl_Alap4);
            this.groupBox3.Controls.Add(this.tbx_o03);
            this.groupBox3.Controls.Add(this.lbl_o03);
            this.groupBox3.Location = new System.Drawing.Point(8, 152);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(480, 104);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Saját hallgatók";
            // 
            // tbx_o06
            // 
            this.tbx_o06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o06.Ertek = "tbx_o06";
            this.tbx_o06.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_o06.Location = new System.Drawing.Point(408, 72);
            this.tbx_o06.Name = "tbx_o06";
            this.tbx_o06.Size = new System.Drawing.Size(48, 20);
            this.tbx_o06.TabIndex = 10;
            this.tbx_o06.Text = "tbx_o06";
            this.tbx_o06.TextChanged += new System.EventHandler(this.tbx_o06_TextChanged);
            // 
            // lbl_Alap6
            // 
            this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap6.Location = new System.Drawing.Point(272, 72);
            this.lbl_Alap6.Name = "lbl_Alap6";
            this.lbl_Alap6.Size = new System.Drawing.Size(128, 16);
            this.lbl_Alap6.TabIndex = 914;
            this.lbl_Alap6.Text = "Átlagos térítés díj (Ft/fő):";
            this.lbl_Alap6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_o05
            // 
            this.tbx_o05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o05.Ertek = "tbx_o05";
            this.tbx_o05.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_o05.Location = new System.Drawing.Point(176, 72);
            this.tbx_o05.Name = "tbx_o05";
            this.tbx_o05.Size = new System.Drawing.Size(48, 20);
            this.tbx_o05.TabIndex = 9;
            this.tbx_o05.Text = "tbx_o05";
            this.tbx_o05.TextChanged += new System.EventHandler(this.tbx_o05_TextChanged);
            // 
            // lbl_Alap5
            // 
            this.lbl_Alap5.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap5.Location = new System.Drawing.Point(32, 72);
            this.lbl_Alap5.Name = "lbl_Alap5";
            this.lbl_Alap5.Size = new System.Drawing.Size(80, 16);
            this.lbl_Alap5.TabIndex = 912;
            this.lbl_Alap5.Text = "ebből külföldi:";
            this.lbl_Alap5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_o04
            // 
            this.tbx_o04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o04.Ertek = "tbx_o04";
            this.tbx_o04.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_o04.Location = new System.Drawing.Point(176, 48);
            this.tbx_o04.Name = "tbx_o04";
            this.tbx_o04.Size = new System.Drawing.Size(48, 20);
            this.tbx_o04.TabIndex = 8;
            this.tbx_o04.Text = "tbx_o04";
            this.tbx_o04.TextChanged += new System.EventHandler(this.tbx_o04_TextChanged);
            // 
            // lbl_Alap4
            // 
            this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap4.Location = new System.Drawing.Point(32, 48);
            this.lbl_Alap4.Name = "lbl_Alap4";
            this.lbl_Alap4.Size = new System.Drawing.Size(64, 16);
            this.lbl_Alap4.TabIndex = 910;
            this.lbl_Alap4.Text = "ebből nő:";
            this.lbl_Alap4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_o03
            // 
            this.tbx_o03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o03.Ertek = "tbx_o03";
            this.tbx_o03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_o03.Location = new System.Drawing.Point(176, 24);
            this.tbx_o03.Name = "tbx_o03";
            this.tbx_o03.Size = new System.Drawing.Size(48, 20);
            this.tbx_o03.TabIndex = 7;
            this.tbx_o03.Text = "tbx_o03";
            this.tbx_o03.TextChanged += new System.EventHandler(this.tbx_o03_TextChanged);
            // 
            // lbl_o03
            // 
            this.lbl_o03.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.groupBox1.Location = new System.Drawing.Point(8, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(480, 128);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Diákotthon neve, címe:";
            // 
            // tbx_o01
            // 
            this.tbx_o01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o01.Ertek = "tbx_o01";
            this.tbx_o01.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_o01.Location = new System.Drawing.Point(96, 24);
            this.tbx_o01.Name = "tbx_o01";
            this.tbx_o01.Size = new System.Drawing.Size(376, 20);
            this.tbx_o01.TabIndex = 1;
            this.tbx_o01.Text = "tbx_o01";
            this.tbx_o01.TextChanged += new System.EventHandler(this.tbx_o01_TextChanged);
            // 
            // tbx_cim_hsz
            // 
            this.tbx_cim_hsz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_cim_hsz.Ertek = "tbx_cim_hsz";
            this.tbx_cim_hsz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lbl_Alap24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap24.Location = new System.Drawing.Point(344, 88);
            this.lbl_Alap24.Name = "lbl_Alap24";
            this.lbl_Alap24.Size = new System.Drawing.Size(64, 16);
            this.lbl_Alap24.TabIndex = 921;
            this.lbl_Alap24.Text = "házszám:";
            this.lbl_Alap24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_cim_telepules
            // 
            this.cbx_cim_telepules.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbx_cim_telepules.Ertek = "";
            this.cbx_cim_telepules.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbx_cim_telepules.Location = new System.Drawing.Point(248, 56);
            this.cbx_cim_telepules.Name = "cbx_cim_telepules";
            this.cbx_cim_telepules.ReadOnly = false;
            this.cbx_cim_telepules.Size = new System.Drawing.Size(224, 21);
            this.cbx_cim_telepules.TabIndex = 3;
            this.cbx_cim_telepules.TextChanged += new System.EventHandler(this.cbx_cim_telepules_TextChanged);
            // 
            // tbx_cim_utca
            // 
            this.tbx_cim_utca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_cim_utca.Ertek = "tbx_cim_utca";
            this.tbx_cim_utca.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lbl_Alap20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lbl_Alap21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap21.Location = new System.Drawing.Point(176, 56);
            this.lbl_Alap21.Name = "lbl_Alap21";
            this.lbl_Alap21.Size = new System.Drawing.Size(64, 16);
            this.lbl_Alap21.TabIndex = 916;
            this.lbl_Alap21.Text = "település:";
            this.lbl_Alap21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_cim_irszam
            // 
            this.tbx_cim_irszam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_cim_irszam.Ertek = "tbx_cim_irszam";
            this.tbx_cim_irszam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lbl_Alap22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap1.Location = new System.Drawing.Point(16, 24);
            this.lbl_Alap1.Name = "lbl_Alap1";
            this.lbl_Alap1.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap1.TabIndex = 91;
            this.lbl_Alap1.Text = "neve:";
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(8, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(480, 8);
            this.groupBox8.TabIndex = 953;
            this.groupBox8.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(8, 256);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(480, 8);
            this.groupBox2.TabIndex = 956;
            this.groupBox2.TabStop = false;
            // 
            // btn_Megsem
            // 
            this.btn_Megsem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Megsem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Megsem.Location = new System.Drawing.Point(416, 272);
            this.btn_Megsem.Name = "btn_Megsem";
            this.btn_Megsem.Size = new System.Drawing.Size(70, 24);
            this.btn_Megsem.TabIndex = 12;
            this.btn_Megsem.Text = "Mégsem";
            this.btn_Megsem.Click += new System.EventHandler(this.btn_Megsem_Click);
            // 
            // btn_Felvitel
            // 
            this.btn_Felvitel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Felvitel.Location = new System.Drawing.Point(320, 272);
            this.btn_Felvitel.Name = "btn_Felvitel";
            this.btn_Felvitel.Size = new System.Drawing.Size(70, 24);
            this.btn_Felvitel.TabIndex = 11;
            this.btn_Felvitel.Text = "Felvitel";
            this.btn_Felvitel.Click += new System.EventHandler(this.btn_Felvitel_Click);
            // 
            // frm_a03t17_k
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btn_Megsem;
            this.ClientSize = new System.Drawing.Size(496, 305);
            this.Controls.Add(this.btn_Megsem);
            this.Controls.Add(this.btn_Felvitel);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox8);
            this.Name = "frm_a03t17_k";
            this.Text = "a03t17 segédűrlap";
            this.Load += new System.EventHandler(this.frm_a03t17_k_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region Saját eljárások
        private void frm_a03t17_k_Load(object sender, System.EventArgs e)
        {
            // The settlement list is filled before the stored values are written into the
            // controls. The flags are reset last, so TextChanged events raised while filling do
            // not count as edits.
            try
            {
                //combobox feltöltés
                cbx_cim_telepules.Feltolt("Select Telepules_nev as Ertek, Telepules_nev as Szoveg "
                                        + "From Telepulesek Order by Telepules_nev");
                Adatfeltoltes();
                //Megnyitáskori adatok: a vezérlőelemek típusa, és vezérlőelem kitöltöttsége
                cellaTipusok = Ellenorzes.Vizsgalatok.SegedUrlapTipFeltoltes(Nev);
                Ellenorzes.Vizsgalatok.VezElemEngedelyezes(this, cellaTipusok, false);
                adatmodosult = false; 
                mostLoad = false;
            }
            catch (Exception hiba)
            {
                // Any failure above, including a missing row in Adatfeltoltes, ends up here and
                // leaves mostLoad true.
                Uzen.Hiba(hiba.Message);
            }
        }

        private void Adatfeltoltes()
        {
            // A non-zero s_id loads an existing row. Rows[0] assumes the query returned at least
            // one row; an empty result throws, and Load catches it.
            if (s_id != 0)
            {
                Komponensek.DB db = new Komponensek.DB();
                String SQL = "Select * FROM a03t17 WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString()
                                + " And s_id=" + s_id.ToString();
                DataTable currentTable = db.ListaStrSql(SQL);
                // Column mapping: o07 postcode, o08 settlement, o09 street, o10 house number. o02
                // is not read back; the save writes it from the composed address.
                cbx_cim_telepules.Ertek = currentTable.Rows[0]["o08"].ToString();
                tbx_o01.Ertek = currentTable.Rows[0]["o01"].ToString();
                tbx_o03.Ertek = currentTable.Rows[0]["o03"].ToString();
                tbx_o04.Ertek = currentTable.Rows[0]["o04"].ToString();
                tbx_o05.Ertek = currentTable.Rows[0]["o05"].ToString();
                tbx_o06.Ertek = currentTable.Rows[0]["o06"].ToString();
                tbx_cim_irszam.Ertek = currentTable.Rows[0]["o07"].ToString();
                tbx_cim_utca.Ertek = currentTable.Rows[0]["o09"].ToString();
                tbx_cim_hsz.Ertek = currentTable.Rows[0]["o10"].ToString();
            }
            else //új felvitel
            {
                // A new row starts with every field empty.
                cbx_cim_telepules.Ertek = String.Empty;
                tbx_o01.Ertek = String.Empty;
                tbx_o03.Ertek = String.Empty;
                tbx_o04.Ertek = String.Empty;
                tbx_o05.Ertek = String.Empty;
                tbx_o06.Ertek = String.Empty;
                tbx_cim_irszam.Ertek = String.Empty;
                tbx_cim_utca.Ertek = String.Empty;
                tbx_cim_hsz.Ertek = String.Empty;
            }
        }

        private bool AdatMentes()
        {
            Komponensek.DB db = new Komponensek.DB();
            bool siker = false;
            // Nothing is written unless Mentheto passes; the method then returns false.
            if (Mentheto()) 
            { 
                //megtudjuk hanyas sorszám lesz a vegén
                String Sor = "Select max(s_id) FROM a03t17 WHERE Int_id=" + int_id.ToString()
                            + " AND l_id=" + l_id.ToString();
                // The next serial is the current maximum plus one, e.g. existing s_id values 1, 2
                // and 5 give 6. It is computed on every save but used only when s_id is 0.
                int sorsz = Altalanos.Konv_int(db.SkalarErtekStrSQL(Sor));
                Komponensek.ParameterLista parameterLista = new Komponensek.ParameterLista();
                String cim;
                sorsz++;
                //cim összeállítása
                cim = tbx_cim_irszam.Ertek.ToString() + " " + cbx_cim_telepules.Ertek.ToString()
                        + ", " + tbx_cim_utca.Ertek.ToString() + " " + tbx_cim_hsz.Ertek.ToString() + ".";
                // Parameters p1 to p13 go to the stored procedure by name. p6 to p9 are converted
                // to integers with Konv_int, and the address parts are also sent separately as p10
                // to p13.
                parameterLista.Add("p1", int_id);
                parameterLista.Add("p2", l_id);
                if (s_id == 0)
	                parameterLista.Add("p3", sorsz);
                else
	                parameterLista.Add("p3", s_id);
                parameterLista.Add("p4", tbx_o01.Ertek.ToString());
                parameterLista.Add("p5", cim);
                parameterLista.Add("p6", Altalanos.Konv_int(tbx_o03.Ertek));
                parameterLista.Add("p7", Altalanos.Konv_int(tbx_o04.Ertek));
                parameterLista.Add("p8", Altalanos.Konv_int(tbx_o05.Ertek));
                parameterLista.Add("p9", Altalanos.Konv_int(tbx_o06.Ertek));
                parameterLista.Add("p10", tbx_cim_irszam.Ertek.ToString());
                parameterLista.Add("p11", cbx_cim_telepules.Ertek.ToString());
                parameterLista.Add("p12", tbx_cim_utca.Ertek.ToString());
                parameterLista.Add("p13", tbx_cim_hsz.Ertek.ToString());
                if (s_id == 0)
                    db.Futtat("ne_a03t17_UjSor", parameterLista);
                else
                    db.Futtat("ne_a03t17_Modosit", parameterLista);
                // After the row is written, totals are recalculated for this sheet and the
                // saved-table state is refreshed. The sheet and its parent sheets, joined with
                // commas, are then marked as not checked.
                Osszesit();
                db.MentveTablaFrissites();
                siker = true;
                Ellenorzes.Vizsgalatok.AdalapNemEllenorzott(l_id.ToString() + "," + AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id, l_id));
                // Cleared so that the close that follows a save does not prompt again. It also
                // undoes the flag set when Mentheto rewrote the settlement value.
                adatmodosult = false;
            }
            else { siker = false; }
            return siker;
        }
        private void Osszesit()
        {
            Ellenorzes.Osszesitesek osszesitesek = new Ellenorzes.Osszesitesek();
            osszesitesek.OsszesitesekFixGumisorok(int_id, l_id, Nev);
        }

        /// <summary>
        /// Checks the counts and then the settlement, e.g. a total (o03) of 10 with women (o04) at
        /// 12 is rejected. o06 is not compared with anything.
        /// </summary>
        private bool Mentheto()
        {
            Komponensek.DB db = new Komponensek.DB();
            //nem lehet a nő nagyobb mint az összesen
            if (Altalanos.Konv_int(tbx_o04.Ertek.ToString()) > Altalanos.Konv_int(tbx_o03.Ertek.ToString()))
            {
                Uzen.Hiba("A nő mező nem lehet nagyobb, mint az összesen!");
                return false;
            }
            //nem lehet a külföldi nagyobb mint az összesen 
            if (Altalanos.Konv_int(tbx_o05.Ertek.ToString()) > Altalanos.Konv_int(tbx_o03.Ertek.ToString()))
            {
                Uzen.Hiba("A külföldi mező nem lehet nagyobb, mint az összesen!");
                return false;
            }
            //létezik-e városom a telepulesekben
            bool Letezik;
            // Single quotes are doubled so the typed name stays inside the SQL string literal. The
            // name counts as existing when the count is non-zero.
            Letezik = !(0 == Altalanos.Konv_int(db.SkalarErtekStrSQL("Select count(*) FROM Telepulesek Where Telepules_nev='" + cbx_cim_telepules.Ertek.ToString().Replace("'", "''") + "'")));
            if (Letezik)
            {
                // Writes the name back as stored in Telepulesek. This raises TextChanged and sets
                // adatmodosult, which AdatMentes clears after a successful write.
                cbx_cim_telepules.Ertek = db.SkalarErtekStrSQL("Select telepules_nev from Telepulesek where telepules_nev='" + cbx_cim_telepules.Ertek.ToString().Replace("'", "''") + "'").ToString();
            }
            else 
            {
                Uzen.Hiba("A megadott településnév nem található a településlistában");
                return false;
            }
            return true;
        }

        private void btn_Felvitel_Click(object sender, System.EventArgs e)
        {
            // The control check must pass before saving. The dialog gets OK and closes only when
            // the save succeeds; otherwise it stays open with the entered data.
            if (Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
            {
                if (AdatMentes())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Closes the owner's error list, runs the check dialog modally and reports one of three
        /// outcomes: no errors, errors found, or interrupted. Owner must be an frm_Fomenu, or the
        /// casts throw.
        /// </summary>
        public void TablaEllenorzes()
        {
            ((frm_Fomenu)Owner).HibaListaBezaras();
            Ellenorzes.frm_VizsgFolyamat ell_ablak = new Ellenorzes.frm_VizsgFolyamat(int_id, l_id, Nev, Owner);
            ell_ablak.ShowDialog(this);
            if (ell_ablak.Vizsgalat.Hibatlan)
                Uzen.Info("A vizsgálat nem talált hibát.");
            else if (!ell_ablak.Vizsgalat.Megszakitas)
            {
                // Only on Yes does it open the owner's error list.
                if (MessageBox.Show(this, "A vizsgálat hibákat talált. Megjeleníti a hibák listáját?", "Hiba vizsgálat",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ((frm_Fomenu)Owner).mnuHibaLista_Click(null, null);
                }
            }
            else
            {
                Uzen.Figyelmeztet("A vizsgálat megszakítva.");
            }
            // The check dialog was shown with ShowDialog, so it is disposed here explicitly.
            ell_ablak.Dispose();
        }

        private void btn_Megsem_Click(object sender, System.EventArgs e)
        {
            // Goes through OnClosing, so unsaved changes still trigger the save prompt.
            this.Close();
        }

        #endregion

        #region adatmodosulas
        /// <summary>
        /// Each of these handlers only records an edit once loading is over; none of them validates
        /// anything.
        /// </summary>
        private void tbx_o01_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
                this.adatmodosult = true;
        }

        private void tbx_cim_irszam_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
                this.adatmodosult = true;
        }

        private void cbx_cim_telepules_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
                this.adatmodosult = true;
        }

        private void tbx_cim_utca_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
                this.adatmodosult = true;
        }

        private void tbx_cim_hsz_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
                this.adatmodosult = true;
        }

        private void tbx_o03_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
                this.adatmodosult = true;
        }

        private void tbx_o04_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
                this.adatmodosult = true;
        }

        private void tbx_o05_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
                this.adatmodosult = true;
        }

        private void tbx_o06_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
                this.adatmodosult = true;
        }
        #endregion

        #region Form betöltése és becsukása
        //ha az ablak becsukása nem a megszokott gombbal történik
        public void OnClosing_Kulso(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Close runs OnClosing. If that kept the form open, the form is still visible, so the
            // outer closing event is cancelled too.
            this.Close();
            if (this.Visible) e.Cancel = true;
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            DialogResult vissza;
            bool TovabbZaras = true;
            //ha nem mentette, feldobjunk egy ablakot hogy menti-e
            if (adatmodosult)
            {
                vissza = MessageBox.Show(this, "Az ürlap adatai megváltoztak. Menti a változásokat?",
                                "Adatmentés",
                                MessageBoxButtons.YesNoCancel);

                // Cancel keeps the form open. No falls through and closes without saving. Yes
                // saves, and the form stays open if the control check or the save fails.
                if (vissza == DialogResult.Cancel)
                {
                    TovabbZaras = false;
                }
                else if (vissza == DialogResult.Yes)
                {
                    //kitöltöttági ellenőrzés, ha mégsem mentjük akkor csak simán bejön
                    if (Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
                    {
                        TovabbZaras = AdatMentes();
                        // DialogResult becomes OK only when the save on close succeeds.
                        if (TovabbZaras)
                            this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        TovabbZaras = false;
                    }
                }
            }
            // Cancellation is set before the base call, so handlers of the Closing event see the
            // decision.
            e.Cancel = !TovabbZaras;
            base.OnClosing(e);
        }
        #endregion

    }
}
