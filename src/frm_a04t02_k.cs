/*
 * Edits one row of the a04t02 table, keyed by int_id, l_id and s_id, in a modal sub-form. On Load
 * it fills the financing combo, loads the row or blanks the fields when s_id is 0, binds tbx_o01
 * to the selected tudományág, and applies per-cell control settings. While the user types,
 * TextChanged handlers recompute the derived fields o07 and o10 and raise the adatmodosult flag,
 * but only after mostLoad has been cleared. Saving runs Mentheto's cross-field checks, then an
 * insert or modify stored procedure, then the summary recalculation, and it is reached from the
 * Felvitel button or from the save prompt in OnClosing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml.XPath;


using fs12_kliens.Ellenorzes;

namespace fs12_kliens
{
    public class frm_a04t02_k : Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private Komponensek.Lbl_Alap lbl_Alap1;
        private Komponensek.Lbl_Alap lbl_Alap2;
        private System.Windows.Forms.GroupBox groupBox2;
        private Komponensek.Lbl_Alap lbl_Alap3;
        private Komponensek.Lbl_Alap lbl_Alap4;
        private Komponensek.Lbl_Alap lbl_Alap5;
        private Komponensek.Lbl_Alap lbl_Alap6;
        private System.Windows.Forms.GroupBox groupBox3;
        private Komponensek.Lbl_Alap lbl_Alap7;
        private Komponensek.Lbl_Alap lbl_Alap8;
        private Komponensek.Lbl_Alap lbl_Alap9;
        private Komponensek.Lbl_Alap lbl_Alap10;
        private Komponensek.Lbl_Alap lbl_Alap12;
        private Komponensek.Lbl_Alap lbl_Alap13;
        private Komponensek.Lbl_Alap lbl_Alap14;
        private Komponensek.Tbx_string tbx_o04;
        private Komponensek.Tbx_string tbx_o05;
        private Komponensek.Tbx_string tbx_o06;
        private Komponensek.Tbx_string tbx_o07;
        private Komponensek.Tbx_string tbx_o11;
        private Komponensek.Tbx_string tbx_o10;
        private Komponensek.Tbx_string tbx_o09;
        private Komponensek.Tbx_string tbx_o08;
        private Komponensek.Tbx_string tbx_o13;
        private Komponensek.Tbx_string tbx_o14;
        private Komponensek.Tbx_string tbx_o12;
        private System.Windows.Forms.GroupBox groupBox8;
        private Komponensek.Btn_Alap btn_megsem;
        private Komponensek.Btn_Alap btn_felvitel;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private Komponensek.Tbx_string tbx_o01;
        private Komponensek.Btn_Alap btn_TudomanyAg;
        private Komponensek.Cbx_int cbx_o02;

        /// <summary>
        /// Fixed key "a04t02". It selects the cell-type settings, is passed to the validation run,
        /// and forms the summary name "a04t02_ö".
        /// </summary>
        public string Nev
        {
            get { return "a04t02"; }
        }

        /// <summary>
        /// Together with l_id and s_id, this is the key of the edited row. An s_id of 0 means a new
        /// row is being added; the -1 defaults are always overwritten by the constructor.
        /// </summary>
        private int int_id = -1;
        private int l_id = -1;
        private int s_id = -1;

        /// <summary>
        /// Unsaved-changes flag. The TextChanged handlers set it, AdatMentes clears it, and
        /// OnClosing reads it to decide whether to prompt.
        /// </summary>
        private bool adatmodosult = false;
        /// <summary>
        /// Stays true until Load finishes, so that values written while loading neither trigger
        /// Osszesen or Folytato nor mark the form as modified.
        /// </summary>
        private bool mostLoad = true;

        /// <summary>
        /// Allowed training-level filter, passed to the field selector in btn_TudomanyAg_Click.
        /// </summary>
        private string engedelyezettKepzSzintek = "p";

        /// <summary>
        /// Holds the selected code and name. Adatfeltoltes replaces it for existing rows; the
        /// selector only changes its properties.
        /// </summary>
        Komponensek.Szak tudAg = new Komponensek.Szak(-1, false, -1);

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Only stores the key here; no data is read until the Load event.
        /// </summary>
        public frm_a04t02_k(int pInt_id, int pL_id, int pS_id)
        {
            int_id = pInt_id; l_id = pL_id; s_id = pS_id;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. tbx_o01, tbx_o07 and tbx_o10 are read-only because they come
        /// from the selector or from calculation. btn_megsem is both the CancelButton and returns
        /// DialogResult.Cancel, so Esc goes through OnClosing as well.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbx_o02 = new Komponensek.Cbx_int();
            this.btn_TudomanyAg = new Komponensek.Btn_Alap();
            this.tbx_o01 = new Komponensek.Tbx_string();
            this.lbl_Alap2 = new Komponensek.Lbl_Alap();
            this.lbl_Alap1 = new Komponensek.Lbl_Alap();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbx_o07 = new Komponensek.Tbx_string();
            this.lbl_Alap6 = new Komponensek.Lbl_Alap();
            this.tbx_o06 = new Komponensek.Tbx_string();
            this.lbl_Alap5 = new Komponensek.Lbl_Alap();
            this.tbx_o05 = new Komponensek.Tbx_string();
            this.lbl_Alap4 = new Komponensek.Lbl_Alap();
            this.tbx_o04 = new Komponensek.Tbx_string();
            this.lbl_Alap3 = new Komponensek.Lbl_Alap();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbx_o13 = new Komponensek.Tbx_string();
            this.tbx_o14 = new Komponensek.Tbx_string();
            this.lbl_Alap12 = new Komponensek.Lbl_Alap();
            this.lbl_Alap13 = new Komponensek.Lbl_Alap();
            this.tbx_o12 = new Komponensek.Tbx_string();
            this.lbl_Alap14 = new Komponensek.Lbl_Alap();
            this.tbx_o10 = new Komponensek.Tbx_string();
            this.tbx_o09 = new Komponensek.Tbx_string();
            this.lbl_Alap8 = new Komponensek.Lbl_Alap();
            this.tbx_o11 = new Komponensek.Tbx_string();
            this.lbl_Alap10 = new Komponensek.Lbl_Alap();
            this.lbl_Alap7 = new Komponensek.Lbl_Alap();
            this.tbx_o08 = new Komponensek.Tbx_string();
            this.lbl_Alap9 = new Komponensek.Lbl_Alap();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btn_megsem = new Komponensek.Btn_Alap();
            this.btn_felvitel = new Komponensek.Btn_Alap();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbx_o02);
            this.groupBox1.Controls.Add(this.btn_TudomanyAg);
            this.groupBox1.Controls.Add(this.tbx_o01);
            this.groupBox1.Controls.Add(this.lbl_Alap2);
            this.groupBox1.Controls.Add(this.lbl_Alap1);
            this.groupBox1.Location = new System.Drawing.Point(8, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(552, 96);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tudományág és finanszírozási mód";
            // 
            // cbx_o02
            // 
            this.cbx_o02.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cbx_o02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_o02.Ertek = -1;
            this.cbx_o02.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cbx_o02.Location = new System.Drawing.Point(136, 64);
            this.cbx_o02.Name = "cbx_o02";
            this.cbx_o02.ReadOnly = false;
            this.cbx_o02.Size = new System.Drawing.Size(224, 21);
            this.cbx_o02.TabIndex = 7;
            this.cbx_o02.TextChanged += new System.EventHandler(this.cbx_o02_TextChanged);
            // 
            // btn_TudomanyAg
            // 
            this.btn_TudomanyAg.Location = new System.Drawing.Point(480, 32);
            this.btn_TudomanyAg.Name = "btn_TudomanyAg";
            this.btn_TudomanyAg.Size = new System.Drawing.Size(32, 24);
            this.btn_TudomanyAg.TabIndex = 6;
            this.btn_TudomanyAg.Text = ">>";
            this.btn_TudomanyAg.Click += new System.EventHandler(this.btn_TudomanyAg_Click);
            // 
            // tbx_o01
            // 
            this.tbx_o01.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o01.Ertek = "tbx_o01";
            this.tbx_o01.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o01.Location = new System.Drawing.Point(136, 32);
            this.tbx_o01.Name = "tbx_o01";
            this.tbx_o01.ReadOnly = true;
            this.tbx_o01.Size = new System.Drawing.Size(336, 20);
            this.tbx_o01.TabIndex = 5;
            this.tbx_o01.Text = "tbx_o01";
            this.tbx_o01.TextChanged += new System.EventHandler(this.tbx_o01_TextChanged);
            // 
            // lbl_Alap2
            // 
            this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap2.Location = new System.Drawing.Point(16, 64);
            this.lbl_Alap2.Name = "lbl_Alap2";
            this.lbl_Alap2.Size = new System.Drawing.Size(120, 16);
            this.lbl_Alap2.TabIndex = 3;
            this.lbl_Alap2.Text = "Finanszírozás módja:";
            // 
            // lbl_Alap1
            // 
            this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap1.Location = new System.Drawing.Point(16, 32);
            this.lbl_Alap1.Name = "lbl_Alap1";
            this.lbl_Alap1.Size = new System.Drawing.Size(80, 16);
            this.lbl_Alap1.TabIndex = 1;
            this.lbl_Alap1.Text = "Tudományág:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbx_o07);
            this.groupBox2.Controls.Add(this.lbl_Alap6);
            this.groupBox2.Controls.Add(this.tbx_o06);
            this.groupBox2.Controls.Add(this.lbl_Alap5);
            this.groupBox2.Controls.Add(this.tbx_o05);
            this.groupBox2.Controls.Add(this.lbl_Alap4);
            this.groupBox2.Controls.Add(this.tbx_o04);
            this.groupBox2.Controls.Add(this.lbl_Alap3);
            this.groupBox2.Location = new System.Drawing.Point(8, 136);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 136);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Évfolyam";
            // 
            // tbx_o07
            // 
            this.tbx_o07.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o07.Ertek = "tbx_o07";
            this.tbx_o07.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o07.Location = new System.Drawing.Point(104, 104);
            this.tbx_o07.Name = "tbx_o07";
            this.tbx_o07.ReadOnly = true;
            this.tbx_o07.Size = new System.Drawing.Size(64, 20);
            this.tbx_o07.TabIndex = 7;
            this.tbx_o07.Text = "tbx_o07";
            this.tbx_o07.TextChanged += new System.EventHandler(this.tbx_o07_TextChanged);
            // 
            // lbl_Alap6
            // 
            this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap6.Location = new System.Drawing.Point(16, 104);
            this.lbl_Alap6.Name = "lbl_Alap6";
            this.lbl_Alap6.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap6.TabIndex = 6;
            this.lbl_Alap6.Text = "Összesen:";
            // 
            // tbx_o06
            // 
            this.tbx_o06.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o06.Ertek = "tbx_o06";
            this.tbx_o06.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o06.Location = new System.Drawing.Point(104, 80);
            this.tbx_o06.Name = "tbx_o06";
            this.tbx_o06.Size = new System.Drawing.Size(64, 20);
            this.tbx_o06.TabIndex = 5;
            this.tbx_o06.Text = "tbx_o06";
            this.tbx_o06.TextChanged += new System.EventHandler(this.tbx_o06_TextChanged);
            // 
            // lbl_Alap5
            // 
            this.lbl_Alap5.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap5.Location = new System.Drawing.Point(16, 80);
            this.lbl_Alap5.Name = "lbl_Alap5";
            this.lbl_Alap5.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap5.TabIndex = 4;
            this.lbl_Alap5.Text = "Évfolyam III.";
            // 
            // tbx_o05
            // 
            this.tbx_o05.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o05.Ertek = "tbx_o05";
            this.tbx_o05.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o05.Location = new System.Drawing.Point(104, 56);
            this.tbx_o05.Name = "tbx_o05";
            this.tbx_o05.Size = new System.Drawing.Size(64, 20);
            this.tbx_o05.TabIndex = 3;
            this.tbx_o05.Text = "tbx_o05";
            this.tbx_o05.TextChanged += new System.EventHandler(this.tbx_o05_TextChanged);
            // 
            // lbl_Alap4
            // 
            this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap4.Location = new System.Drawing.Point(16, 56);
            this.lbl_Alap4.Name = "lbl_Alap4";
            this.lbl_Alap4.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap4.TabIndex = 2;
            this.lbl_Alap4.Text = "Évfolyam II.";
            // 
            // tbx_o04
            // 
            this.tbx_o04.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o04.Ertek = "tbx_o04";
            this.tbx_o04.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o04.Location = new System.Drawing.Point(104, 32);
            this.tbx_o04.Name = "tbx_o04";
            this.tbx_o04.Size = new System.Drawing.Size(64, 20);
            this.tbx_o04.TabIndex = 1;
            this.tbx_o04.Text = "tbx_o04";
            this.tbx_o04.TextChanged += new System.EventHandler(this.tbx_o04_TextChanged);
            // 
            // lbl_Alap3
            // 
            this.lbl_Alap3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap3.Location = new System.Drawing.Point(16, 32);
            this.lbl_Alap3.Name = "lbl_Alap3";
            this.lbl_Alap3.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap3.TabIndex = 0;
            this.lbl_Alap3.Text = "Évfolyam I.";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbx_o13);
            this.groupBox3.Controls.Add(this.tbx_o14);
            this.groupBox3.Controls.Add(this.lbl_Alap12);
            this.groupBox3.Controls.Add(this.lbl_Alap13);
            this.groupBox3.Controls.Add(this.tbx_o12);
            this.groupBox3.Controls.Add(this.lbl_Alap14);
            this.groupBox3.Controls.Add(this.tbx_o10);
            this.groupBox3.Controls.Add(this.tbx_o09);
            this.groupBox3.Controls.Add(this.lbl_Alap8);
            this.groupBox3.Controls.Add(this.tbx_o11);
            this.groupBox3.Controls.Add(this.lbl_Alap10);
            this.groupBox3.Controls.Add(this.lbl_Alap7);
            this.groupBox3.Controls.Add(this.tbx_o08);
            this.groupBox3.Controls.Add(this.lbl_Alap9);
            this.groupBox3.Location = new System.Drawing.Point(216, 136);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(344, 136);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Az évfolyam összesenből";
            // 
            // tbx_o13
            // 
            this.tbx_o13.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o13.Ertek = "tbx_o13";
            this.tbx_o13.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o13.Location = new System.Drawing.Point(272, 80);
            this.tbx_o13.Name = "tbx_o13";
            this.tbx_o13.Size = new System.Drawing.Size(64, 20);
            this.tbx_o13.TabIndex = 19;
            this.tbx_o13.Text = "tbx_o13";
            this.tbx_o13.TextChanged += new System.EventHandler(this.tbx_o13_TextChanged);
            // 
            // tbx_o14
            // 
            this.tbx_o14.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o14.Ertek = "tbx_o14";
            this.tbx_o14.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o14.Location = new System.Drawing.Point(272, 104);
            this.tbx_o14.Name = "tbx_o14";
            this.tbx_o14.Size = new System.Drawing.Size(64, 20);
            this.tbx_o14.TabIndex = 23;
            this.tbx_o14.Text = "tbx_o14";
            this.tbx_o14.TextChanged += new System.EventHandler(this.tbx_o14_TextChanged);
            // 
            // lbl_Alap12
            // 
            this.lbl_Alap12.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap12.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap12.Location = new System.Drawing.Point(168, 32);
            this.lbl_Alap12.Name = "lbl_Alap12";
            this.lbl_Alap12.Size = new System.Drawing.Size(88, 16);
            this.lbl_Alap12.TabIndex = 16;
            this.lbl_Alap12.Text = "utolsó éves:";
            // 
            // lbl_Alap13
            // 
            this.lbl_Alap13.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap13.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap13.Location = new System.Drawing.Point(168, 104);
            this.lbl_Alap13.Name = "lbl_Alap13";
            this.lbl_Alap13.Size = new System.Drawing.Size(104, 16);
            this.lbl_Alap13.TabIndex = 22;
            this.lbl_Alap13.Text = "ebből állandó lakos:";
            // 
            // tbx_o12
            // 
            this.tbx_o12.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o12.Ertek = "tbx_o12";
            this.tbx_o12.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o12.Location = new System.Drawing.Point(272, 32);
            this.tbx_o12.Name = "tbx_o12";
            this.tbx_o12.Size = new System.Drawing.Size(64, 20);
            this.tbx_o12.TabIndex = 17;
            this.tbx_o12.Text = "tbx_o12";
            this.tbx_o12.TextChanged += new System.EventHandler(this.tbx_o12_TextChanged);
            // 
            // lbl_Alap14
            // 
            this.lbl_Alap14.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap14.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap14.Location = new System.Drawing.Point(168, 80);
            this.lbl_Alap14.Name = "lbl_Alap14";
            this.lbl_Alap14.Size = new System.Drawing.Size(96, 16);
            this.lbl_Alap14.TabIndex = 18;
            this.lbl_Alap14.Text = "külföldi összesen:";
            // 
            // tbx_o10
            // 
            this.tbx_o10.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o10.Ertek = "tbx_o10";
            this.tbx_o10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o10.Location = new System.Drawing.Point(88, 80);
            this.tbx_o10.Name = "tbx_o10";
            this.tbx_o10.ReadOnly = true;
            this.tbx_o10.Size = new System.Drawing.Size(64, 20);
            this.tbx_o10.TabIndex = 13;
            this.tbx_o10.Text = "tbx_o10";
            this.tbx_o10.TextChanged += new System.EventHandler(this.tbx_o10_TextChanged);
            // 
            // tbx_o09
            // 
            this.tbx_o09.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o09.Ertek = "tbx_o09";
            this.tbx_o09.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o09.Location = new System.Drawing.Point(88, 56);
            this.tbx_o09.Name = "tbx_o09";
            this.tbx_o09.Size = new System.Drawing.Size(64, 20);
            this.tbx_o09.TabIndex = 11;
            this.tbx_o09.Text = "tbx_o09";
            this.tbx_o09.TextChanged += new System.EventHandler(this.tbx_o09_TextChanged);
            // 
            // lbl_Alap8
            // 
            this.lbl_Alap8.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap8.Location = new System.Drawing.Point(16, 80);
            this.lbl_Alap8.Name = "lbl_Alap8";
            this.lbl_Alap8.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap8.TabIndex = 12;
            this.lbl_Alap8.Text = "folytató:";
            // 
            // tbx_o11
            // 
            this.tbx_o11.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o11.Ertek = "tbx_o11";
            this.tbx_o11.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o11.Location = new System.Drawing.Point(88, 104);
            this.tbx_o11.Name = "tbx_o11";
            this.tbx_o11.Size = new System.Drawing.Size(64, 20);
            this.tbx_o11.TabIndex = 15;
            this.tbx_o11.Text = "tbx_o11";
            this.tbx_o11.TextChanged += new System.EventHandler(this.tbx_o11_TextChanged);
            // 
            // lbl_Alap10
            // 
            this.lbl_Alap10.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap10.Location = new System.Drawing.Point(16, 32);
            this.lbl_Alap10.Name = "lbl_Alap10";
            this.lbl_Alap10.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap10.TabIndex = 8;
            this.lbl_Alap10.Text = "új belépő:";
            // 
            // lbl_Alap7
            // 
            this.lbl_Alap7.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap7.Location = new System.Drawing.Point(16, 104);
            this.lbl_Alap7.Name = "lbl_Alap7";
            this.lbl_Alap7.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap7.TabIndex = 14;
            this.lbl_Alap7.Text = "nő:";
            // 
            // tbx_o08
            // 
            this.tbx_o08.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o08.Ertek = "tbx_o08";
            this.tbx_o08.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o08.Location = new System.Drawing.Point(88, 32);
            this.tbx_o08.Name = "tbx_o08";
            this.tbx_o08.Size = new System.Drawing.Size(64, 20);
            this.tbx_o08.TabIndex = 9;
            this.tbx_o08.Text = "tbx_o08";
            this.tbx_o08.TextChanged += new System.EventHandler(this.tbx_o08_TextChanged);
            // 
            // lbl_Alap9
            // 
            this.lbl_Alap9.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap9.Location = new System.Drawing.Point(16, 56);
            this.lbl_Alap9.Name = "lbl_Alap9";
            this.lbl_Alap9.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap9.TabIndex = 10;
            this.lbl_Alap9.Text = "visszalépő:";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groupBox5);
            this.groupBox8.Location = new System.Drawing.Point(8, 8);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(552, 8);
            this.groupBox8.TabIndex = 35;
            this.groupBox8.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(0, 128);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(552, 8);
            this.groupBox5.TabIndex = 36;
            this.groupBox5.TabStop = false;
            // 
            // btn_megsem
            // 
            this.btn_megsem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_megsem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_megsem.Location = new System.Drawing.Point(488, 288);
            this.btn_megsem.Name = "btn_megsem";
            this.btn_megsem.Size = new System.Drawing.Size(70, 24);
            this.btn_megsem.TabIndex = 40;
            this.btn_megsem.Text = "Mégsem";
            this.btn_megsem.Click += new System.EventHandler(this.btn_megsem_Click);
            // 
            // btn_felvitel
            // 
            this.btn_felvitel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_felvitel.Location = new System.Drawing.Point(392, 288);
            this.btn_felvitel.Name = "btn_felvitel";
            this.btn_felvitel.Size = new System.Drawing.Size(70, 24);
            this.btn_felvitel.TabIndex = 39;
            this.btn_felvitel.Text = "Felvitel";
            this.btn_felvitel.Click += new System.EventHandler(this.btn_felvitel_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.groupBox7);
            this.groupBox6.Location = new System.Drawing.Point(8, 272);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(552, 8);
            this.groupBox6.TabIndex = 41;
            this.groupBox6.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(0, 128);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(552, 8);
            this.groupBox7.TabIndex = 36;
            this.groupBox7.TabStop = false;
            // 
            // frm_a04t02_k
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btn_megsem;
            this.ClientSize = new System.Drawing.Size(568, 321);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.btn_megsem);
            this.Controls.Add(this.btn_felvitel);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "frm_a04t02_k";
            this.Text = "a04t02 segédűrlap";
            this.Load += new System.EventHandler(this.frm_a04t02_k_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void frm_a04t02_k_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Fills the combo with Azonosito/Megnevezes pairs before Adatfeltoltes sets
                // cbx_o02.Ertek from the row.
                cbx_o02.Feltolt("Select Azonosito as Ertek, Megnevezes as Szoveg FROM PHDfinanszirozasModok Order By Megnevezes");

                // Must run before the binding below, because for an existing row it replaces
                // tudAg. A binding added earlier would point at the discarded object.
                Adatfeltoltes();

                tbx_o01.DataBindings.Add(new Binding("Ertek", tudAg, "SzakNev"));

                /* vezérlőelemek tulajdonságainak átállítása a cellatipusok tábla alapján */
                /* eltérés a helyzetükben lévő beállításoktól */

                cellaTipusok = Vizsgalatok.SegedUrlapTipFeltoltes(Nev);
                // Reads this form's cell-type table by Nev and adjusts the controls. cellaTipusok
                // is kept for the checks in btn_felvitel_Click and OnClosing.
                Vizsgalatok.VezElemEngedelyezes(this, cellaTipusok, false);

                // Runs after VezElemEngedelyezes, so tbx_o01 stays read-only whatever that call
                // set.
                tbx_o01.ReadOnly = true;
                // mostLoad is cleared first and adatmodosult reset afterwards, so any flag raised
                // while loading is discarded.
                mostLoad = false;
                adatmodosult = false;

            }
            catch (Exception hiba)
            {
                // Any failure during loading, including a missing row or a bad column value, ends
                // up here as a message box, and the form stays open.
                Uzen.Hiba(hiba.Message);
            }
        }

        private void Adatfeltoltes()
        {
            // A non-zero s_id loads the stored row. Zero prepares an empty form for a new row.
            if (s_id != 0)
            {
                Komponensek.DB Adatok = new Komponensek.DB();

                // Expects exactly one matching row. If none matches, Rows[0] throws and the Load
                // handler's catch reports it.
                string SQL = "Select * FROM a04t02 WHERE Int_id=" + int_id + " AND l_id=" + l_id + " And s_id=" + s_id;
                DataTable dtbl = Adatok.ListaStrSql(SQL);

                // Only the code is read from o01. The name shown in tbx_o01 comes through the Szak
                // object.
                tudAg = new Komponensek.Szak(Altalanos.Konv_int(dtbl.Rows[0]["o01"]), false, -1);
                // Unlike the other columns, o02 is unboxed with a direct (int) cast, so a DBNull
                // there throws InvalidCastException.
                cbx_o02.Ertek = (int)dtbl.Rows[0]["o02"];
                tbx_o04.Ertek = dtbl.Rows[0]["o04"].ToString();
                tbx_o05.Ertek = dtbl.Rows[0]["o05"].ToString();
                tbx_o06.Ertek = dtbl.Rows[0]["o06"].ToString();
                tbx_o07.Ertek = dtbl.Rows[0]["o07"].ToString();
                tbx_o08.Ertek = dtbl.Rows[0]["o08"].ToString();
                tbx_o09.Ertek = dtbl.Rows[0]["o09"].ToString();
                tbx_o10.Ertek = dtbl.Rows[0]["o10"].ToString();
                tbx_o11.Ertek = dtbl.Rows[0]["o11"].ToString();
                tbx_o12.Ertek = dtbl.Rows[0]["o12"].ToString();
                tbx_o13.Ertek = dtbl.Rows[0]["o13"].ToString();
                tbx_o14.Ertek = dtbl.Rows[0]["o14"].ToString();
            }
            else
            {
                /* Rekord hozzáadása esetén nem íródik a szakkód! A figyelendő szak nem elveszendő */


                tbx_o01.Ertek = string.Empty;
                // -1 is the same "no selection" value the designer gives the combo.
                cbx_o02.Ertek = -1;
                tbx_o04.Ertek = string.Empty;
                tbx_o05.Ertek = string.Empty;
                tbx_o06.Ertek = string.Empty;
                tbx_o07.Ertek = string.Empty;
                tbx_o08.Ertek = string.Empty;
                tbx_o09.Ertek = string.Empty;
                tbx_o10.Ertek = string.Empty;
                tbx_o11.Ertek = string.Empty;
                tbx_o12.Ertek = string.Empty;
                tbx_o13.Ertek = string.Empty;
                tbx_o14.Ertek = string.Empty;
            }
        }

        private bool AdatMentes()
        {
            bool eredmenyval;
            // Database failures in Futtat or the queries are not caught in this method. They
            // propagate to the button or closing handler.
            Komponensek.DB Mentesek = new Komponensek.DB();

            // Nothing is written unless every cross-field check in Mentheto passes.
            if (Mentheto())
            {
                // The next free s_id is max + 1 within the same int_id/l_id. For example, existing
                // rows 1, 2 and 3 give 4. This value is used only when inserting.
                string SQLsorok = "Select max(s_id) FROM a04t02 WHERE Int_id=" + int_id + " AND l_id=" + l_id;
                int sorsz = Altalanos.Konv_int(Mentesek.SkalarErtekStrSQL(SQLsorok));
                Komponensek.ParameterLista parameterek = new Komponensek.ParameterLista();

                sorsz += 1;
                parameterek.Add("p1", int_id);
                parameterek.Add("p2", l_id);

                // An update keeps the row's own s_id. Only a new row gets the computed number.
                if (s_id == 0) parameterek.Add("p3", sorsz);
                else parameterek.Add("p3", s_id);

                parameterek.Add("p4", tudAg.SzakKod);
                parameterek.Add("p5", Altalanos.Konv_int(cbx_o02.Ertek));
                // p6 is always sent as -1. No control on this form supplies it.
                parameterek.Add("p6", -1);
                parameterek.Add("p7", Altalanos.Konv_int(tbx_o04.Ertek));
                parameterek.Add("p8", Altalanos.Konv_int(tbx_o05.Ertek));
                parameterek.Add("p9", Altalanos.Konv_int(tbx_o06.Ertek));
                parameterek.Add("p10", Altalanos.Konv_int(tbx_o07.Ertek));
                parameterek.Add("p11", Altalanos.Konv_int(tbx_o08.Ertek));
                parameterek.Add("p12", Altalanos.Konv_int(tbx_o09.Ertek));
                parameterek.Add("p13", Altalanos.Konv_int(tbx_o10.Ertek));
                parameterek.Add("p14", Altalanos.Konv_int(tbx_o11.Ertek));
                parameterek.Add("p15", Altalanos.Konv_int(tbx_o12.Ertek));
                parameterek.Add("p16", Altalanos.Konv_int(tbx_o13.Ertek));
                parameterek.Add("p17", Altalanos.Konv_int(tbx_o14.Ertek));

                // The row is inserted or updated with the same p1–p17 list, and the stored
                // procedure is chosen by s_id.
                if (s_id == 0)
                {
                    Mentesek.Futtat("ne_a04t02_UjSor", parameterek);
                }
                else
                {
                    Mentesek.Futtat("ne_a04t02_Modosit", parameterek);
                }
                // The summary is recalculated only after the row is written, and then the
                // saved-table state is refreshed.
                Osszesit();
                Mentesek.MentveTablaFrissites();
                eredmenyval = true;

                /*Adatlapok ellnörzési statuszának állítása nemEllenőrzött értékre*/
                Vizsgalatok.AdalapNemEllenorzott(l_id + "," + AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id, l_id));


                // Clearing the flag lets the Close that follows a successful save pass OnClosing
                // without prompting again.
                adatmodosult = false;
            }
            else
            {
                eredmenyval = false;
            }

            return eredmenyval;
        }

        /// <summary>
        /// Recomputes the "a04t02_ö" summary for this int_id/l_id in the database.
        /// </summary>
        private void Osszesit()
        {
            Osszesitesek osszesit = new Osszesitesek();
            osszesit.OsszesitesBazisban(int_id, l_id, Nev + "_ö");
        }

        /// <summary>
        /// Stops at the first failed rule, shows that rule's message and returns false. For
        /// example, o07 = 10 and o11 = 12 fails the first check. The rules are: o11, o12 and o13
        /// must each be at most o07, o14 at most o13, and o08 at most o04.
        /// </summary>
        private bool Mentheto()
        {
            if (Altalanos.Konv_int(tbx_o11.Ertek.ToString()) > Altalanos.Konv_int(tbx_o07.Ertek.ToString()))
            {
                Uzen.Hiba("A nő mező nem lehet nagyobb, mint az összesen!");
                return false;
            }
            if (Altalanos.Konv_int(tbx_o12.Ertek.ToString()) > Altalanos.Konv_int(tbx_o07.Ertek.ToString()))
            {
                Uzen.Hiba("Az utolsó éves mező nem lehet nagyobb, mint az összesen!");
                return false;
            }
            if (Altalanos.Konv_int(tbx_o13.Ertek.ToString()) > Altalanos.Konv_int(tbx_o07.Ertek.ToString()))
            {
                Uzen.Hiba("A külföldi mező nem lehet nagyobb, mint az összesen!");
                return false;
            }
            if (Altalanos.Konv_int(tbx_o14.Ertek.ToString()) > Altalanos.Konv_int(tbx_o13.Ertek.ToString()))
            {
                Uzen.Hiba("Az állandó lakos mező nem lehet nagyobb , mint a külföldi!");
                return false;
            }
            if (Altalanos.Konv_int(tbx_o08.Ertek.ToString()) > Altalanos.Konv_int(tbx_o04.Ertek.ToString()))
            {
                Uzen.Hiba("Az Évfolyam I. mező nem lehet kisebb, mint az új belépő!");
                return false;
            }
            return true;
        }

        /* ==========================================================================
        *  ellenőrzés
        * ========================================================================== */

        public void TablaEllenorzes()
        {
            /* a régi hibaüzenetek eltüntetése a képernyőről */
            ((frm_Fomenu)this.Owner).HibaListaBezaras();

            /* ellenőrzési folyamat elindítása */
            frm_VizsgFolyamat folyamat = new frm_VizsgFolyamat(int_id, l_id, Nev, this.Owner);
            // Shown modally, so the result flags below are read only after the run has ended.
            folyamat.ShowDialog(this);

            // There are three outcomes: no errors gives an info message; errors found without an
            // abort offer to open the error list through the owner menu; an aborted run gives a
            // warning.
            if (folyamat.Vizsgalat.Hibatlan == true)
            {
                Uzen.Info("A vizsgálat nem talált hibát.");
            }
            else
            {
                if (folyamat.Vizsgalat.Megszakitas == false)
                {
                    if (MessageBox.Show(this,
                  "A vizsgálat hibákat talált. Megjeleníti a hibák listáját?",
                              "Hiba vizsgálat",
                              MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ((frm_Fomenu)this.Owner).mnuHibaLista_Click(null, null);
                    }
                }
                else
                {
                    Uzen.Figyelmeztet("A vizsgálat megszakítva.");
                }
            }
            // The progress form is disposed explicitly because ShowDialog does not dispose it.
            folyamat.Dispose();
        }

        /// <summary>
        /// Opens the selector in tudományág mode, owned by the MDI parent, with the allowed levels
        /// from engedelyezettKepzSzintek.
        /// </summary>
        private void btn_TudomanyAg_Click(object sender, EventArgs e)
        {
           Komponensek.frm_SzakValaszto tudagValaszto =
                new Komponensek.frm_SzakValaszto(Komponensek.frm_SzakValaszto.KepzesMod.Tudomanyag, engedelyezettKepzSzintek);

            tudagValaszto.ShowDialog(this.MdiParent);

            // On OK it copies the code and name into the existing tudAg instance instead of
            // replacing it, so the object bound to tbx_o01 in Load stays the same.
            if (tudagValaszto.DialogResult == DialogResult.OK) 
            { 
                tudAg.SzakKod = tudagValaszto.Szak.SzakKod;
                tudAg.SzakNev = tudagValaszto.Szak.SzakNev;
            }
            tudagValaszto.Dispose();
        }

        /// <summary>
        /// Sets o07 to the sum of the three year counts, for example 12 + 10 + 8 = 30. While
        /// mostLoad is true, the stored o07 is left as loaded.
        /// </summary>
        private void Osszesen()
        {
            if (!mostLoad)
            {
                int eredmeny = Altalanos.Konv_int(tbx_o04.Ertek) + Altalanos.Konv_int(tbx_o05.Ertek) + Altalanos.Konv_int(tbx_o06.Ertek);
                tbx_o07.Ertek = eredmeny.ToString();
            }
        }

        /// <summary>
        /// Each of the three year fields recomputes the total first and then marks the form as
        /// changed.
        /// </summary>
        private void tbx_o04_TextChanged(object sender, EventArgs e)
        {
            Osszesen();
            if (!mostLoad) adatmodosult = true;
        }

        private void tbx_o05_TextChanged(object sender, EventArgs e)
        {
            Osszesen();
            if (!mostLoad) adatmodosult = true;
        }

        private void tbx_o06_TextChanged(object sender, EventArgs e)
        {
            Osszesen();
            if (!mostLoad) adatmodosult = true;
        }

        /// <summary>
        /// Sets o10 = o07 − (o08 + o09), for example 30 − (12 + 3) = 15. A negative result is
        /// written as is, for example 30 − (25 + 10) = −5.
        /// </summary>
        private void Folytato()
        {
            if (!mostLoad)
            {
                int eredmeny = Altalanos.Konv_int(tbx_o07.Ertek) - (Altalanos.Konv_int(tbx_o08.Ertek) + Altalanos.Konv_int(tbx_o09.Ertek));
                tbx_o10.Ertek = eredmeny.ToString();
            }
        }

        /// <summary>
        /// tbx_o07 feeds Folytato, so o10 is recomputed whenever o07's TextChanged fires, including
        /// after Osszesen writes a new total.
        /// </summary>
        private void tbx_o07_TextChanged(object sender, EventArgs e)
        {
            Folytato();
            if (!mostLoad) adatmodosult = true;
        }

        private void tbx_o08_TextChanged(object sender, EventArgs e)
        {
            Folytato();
            if (!mostLoad) adatmodosult = true;
        }

        private void tbx_o09_TextChanged(object sender, EventArgs e)
        {
            Folytato();
            if (!mostLoad) adatmodosult = true;
        }


        /* ==========================================================================
         *  felvitel, kilépés
         * ========================================================================== */

        private void btn_felvitel_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so AdatMentes runs only when the per-cell checks pass. The
            // form closes only when both succeed.
            if (Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok) && AdatMentes())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Close goes through OnClosing, which prompts if there are unsaved changes.
        /// </summary>
        private void btn_megsem_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /* a külső áramkörből kezdeményezett záráshoz: pl: válaszüzenetben nemre állítás esetén */
        public void OnClosing_Kulso(Object sender, CancelEventArgs e)
        {
            // Tries to close this form on behalf of an outer closing sequence.
            this.Close();
            // If this form is still visible, its own OnClosing cancelled the close, so the outer
            // close is cancelled too.
            if (this.Visible) e.Cancel = true;
        }

        /// <summary>
        /// With unsaved changes it asks Yes/No/Cancel. No closes without saving, Yes saves and
        /// closes only if the save succeeds, and Cancel keeps the form open.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (adatmodosult == true)
            {
                DialogResult dlgEredmeny =
                    MessageBox.Show(this,
                                   "Az űrlap adatai megváltoztak. Menti a változásokat?",
                                   "Adatmentés",
                                   MessageBoxButtons.YesNoCancel);

                if (dlgEredmeny == DialogResult.No)
                {
                    e.Cancel = false;
                }
                else if (dlgEredmeny == DialogResult.Yes)
                {
                    // Yes still requires the per-cell checks. If they fail, the close is cancelled
                    // and nothing is saved.
                    if (Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
                    {
                        e.Cancel = !AdatMentes();
                        // A save made from the prompt also reports OK to the caller, the same as
                        // the Felvitel button does.
                        if (!e.Cancel) this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else e.Cancel = true;
            }
            else e.Cancel = false;
            // Called in every branch, after e.Cancel has been decided.
            base.OnClosing(e);
        }

        /// <summary>
        /// The remaining handlers only raise the changed flag once loading has finished. None of
        /// them recompute anything.
        /// </summary>
        private void tbx_o01_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad) adatmodosult = true;
        }

        private void cbx_o02_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad) adatmodosult = true;
        }

        private void tbx_o10_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad) adatmodosult = true;
        }

        private void tbx_o11_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad) adatmodosult = true;
        }

        private void tbx_o12_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad) adatmodosult = true;
        }

        private void tbx_o13_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad) adatmodosult = true;
        }

        private void tbx_o14_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad) adatmodosult = true;
        }

        //* nem űrlapspecifikus vezérlőtábla elemek ***********************************************

        Komponensek.ParameterLista cellaTipusok;

        /// <summary>
        /// Follows the same changed-flag rule as the handlers above.
        /// </summary>
        private void chk_o03_CheckedChanged(object sender, EventArgs e)
        {
            if (!mostLoad) adatmodosult = true;
        }



    }
}
