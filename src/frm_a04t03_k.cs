/*
 * A dialog that edits one row of table a04t03, keyed by int_id, l_id and s_id, where an s_id of 0
 * means a new row. On Load it fills the country combo, then either loads the row's fields or
 * blanks them, and only then clears mostLoad. From that point on, TextChanged handlers set the
 * adatmodosult dirty flag. Edits to tbx_o03–tbx_o10 also recompute the read-only total in tbx_o11.
 * Saving runs the control check, then Mentheto's cross-field rules, then an insert or update
 * through DB.Futtat, followed by the summary, refresh and "not checked" calls. OnClosing offers to
 * save whenever the dirty flag is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using fs12_kliens.Komponensek;
using System.Data;
using fs12_kliens;
using fs12_kliens.Ellenorzes;


namespace fs12_kliens
{
    public class frm_a04t03_k : System.Windows.Forms.Form
    {

        /// <summary>
        /// Fixed key "a04t03", passed to SegedUrlapTipFeltoltes and frm_VizsgFolyamat to select
        /// this form's rules.
        /// </summary>
        public string Nev
        {
            get { return "a04t03"; }
        }

        /// <summary>
        /// Row keys. The -1 defaults are always overwritten by the constructor. An s_id of 0
        /// selects the blank/insert path in Adatfeltoltes and AdatMentes.
        /// </summary>
        private int int_id = -1;
        private int l_id = -1;
        private int s_id = -1;
        private GroupBox groupBox8;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        private Komponensek.Lbl_Alap lbl_Alap1;
        private Komponensek.Tbx_string tbx_o06;
        private Komponensek.Lbl_Alap lbl_Alap6;
        private Komponensek.Tbx_string tbx_o05;
        private Komponensek.Lbl_Alap lbl_Alap5;
        private Komponensek.Tbx_string tbx_o04;
        private Komponensek.Lbl_Alap lbl_Alap4;
        private Komponensek.Tbx_string tbx_o03;
        private Komponensek.Lbl_Alap lbl_o03;
        private Komponensek.Lbl_Alap lbl_Alap2;
        /// <summary>
        /// Stays true while Load fills the controls, so the TextChanged events raised by that
        /// programmatic filling neither recompute tbx_o11 nor mark the form dirty.
        /// </summary>
        private bool mostLoad = true;
        private Komponensek.Tbx_string tbx_o09;
        private Komponensek.Lbl_Alap lbl_Alap3;
        private Komponensek.Tbx_string tbx_o08;
        private Komponensek.Lbl_Alap lbl_Alap7;
        private Komponensek.Tbx_string tbx_o07;
        private Komponensek.Lbl_Alap lbl_Alap8;
        private Komponensek.Lbl_Alap lbl_Alap9;
        private Komponensek.Lbl_Alap lbl_Alap10;
        private Komponensek.Lbl_Alap lbl_Alap11;
        private Komponensek.Tbx_string tbx_o10;
        private Komponensek.Tbx_string tbx_o11;
        private Komponensek.Tbx_string tbx_o12;
        private Komponensek.Tbx_string tbx_o13;
        private GroupBox groupBox5;
        private Komponensek.Btn_Alap btn_megsem;
        private Komponensek.Btn_Alap btn_felvitel;
        private GroupBox groupBox7;
        /// <summary>
        /// Dirty flag. It is set by the TextChanged handlers once mostLoad is false, cleared at the
        /// end of Load and after a successful save, and read by OnClosing to decide whether to
        /// prompt.
        /// </summary>
        private bool adatmodosult;
        private Komponensek.Cbx_int cbx_o02;
        private Komponensek.Tbx_string tbx_o14;
        private Komponensek.Lbl_Alap lbl_Alap20;
        private Komponensek.Tbx_string tbx_o15;
        private Komponensek.Lbl_Alap lbl_Alap21;
        private Komponensek.Lbl_Alap lbl_Alap12;
        private Komponensek.Lbl_Alap lbl_Alap13;
        private Komponensek.Lbl_Alap lbl_Alap14;
        private Komponensek.Lbl_Alap lbl_Alap15;
        private Komponensek.Lbl_Alap lbl_Alap16;
        private Komponensek.Lbl_Alap lbl_Alap17;
        private Komponensek.Tbx_string tbx_o21;
        private Komponensek.Tbx_string tbx_o20;
        private Komponensek.Tbx_string tbx_o19;
        private Komponensek.Tbx_string tbx_o18;
        private Komponensek.Tbx_string tbx_o17;
        private Komponensek.Tbx_string tbx_o16;
        /// <summary>
        /// Filled in Load and passed to both VezElemEngedelyezes and SegedUrlapVezElemEllenorzes.
        /// It stays null if Load throws before the assignment.
        /// </summary>
        private fs12_kliens.Komponensek.ParameterLista cellaTipusok;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Only stores the keys; no data is read until the Load event fires.
        /// </summary>
        public frm_a04t03_k(int pInt_id, int pL_id, int pS_id)
        {
            int_id = pInt_id;
            l_id = pL_id;
            s_id = pS_id;
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbx_o02 = new fs12_kliens.Komponensek.Cbx_int();
            this.lbl_Alap1 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbx_o20 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap13 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o19 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap14 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o18 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap15 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o17 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap16 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o16 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap17 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o21 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap12 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o15 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap21 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o14 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap20 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tbx_o13 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap11 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o12 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap10 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o11 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap9 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o10 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap2 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o09 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap3 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o08 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap7 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o07 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap8 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o06 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap6 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o05 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap5 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o04 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap4 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o03 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_o03 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.btn_megsem = new fs12_kliens.Komponensek.Btn_Alap();
            this.btn_felvitel = new fs12_kliens.Komponensek.Btn_Alap();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(8, 8);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(576, 8);
            this.groupBox8.TabIndex = 36;
            this.groupBox8.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbx_o02);
            this.groupBox1.Controls.Add(this.lbl_Alap1);
            this.groupBox1.Location = new System.Drawing.Point(8, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(296, 56);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ország";
            // 
            // cbx_o02
            // 
            this.cbx_o02.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cbx_o02.Ertek = -1;
            this.cbx_o02.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cbx_o02.Location = new System.Drawing.Point(104, 24);
            this.cbx_o02.Name = "cbx_o02";
            this.cbx_o02.ReadOnly = false;
            this.cbx_o02.Size = new System.Drawing.Size(184, 21);
            this.cbx_o02.TabIndex = 2;
            this.cbx_o02.Text = "cbx_o02";
            this.cbx_o02.TextChanged += new System.EventHandler(this.cbx_o02_TextChanged);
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
            this.groupBox3.Controls.Add(this.tbx_o20);
            this.groupBox3.Controls.Add(this.lbl_Alap13);
            this.groupBox3.Controls.Add(this.tbx_o19);
            this.groupBox3.Controls.Add(this.lbl_Alap14);
            this.groupBox3.Controls.Add(this.tbx_o18);
            this.groupBox3.Controls.Add(this.lbl_Alap15);
            this.groupBox3.Controls.Add(this.tbx_o17);
            this.groupBox3.Controls.Add(this.lbl_Alap16);
            this.groupBox3.Controls.Add(this.tbx_o16);
            this.groupBox3.Controls.Add(this.lbl_Alap17);
            this.groupBox3.Controls.Add(this.tbx_o21);
            this.groupBox3.Controls.Add(this.lbl_Alap12);
            this.groupBox3.Controls.Add(this.tbx_o15);
            this.groupBox3.Controls.Add(this.lbl_Alap21);
            this.groupBox3.Controls.Add(this.tbx_o14);
            this.groupBox3.Controls.Add(this.lbl_Alap20);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.tbx_o13);
            this.groupBox3.Controls.Add(this.lbl_Alap11);
            this.groupBox3.Controls.Add(this.tbx_o12);
            this.groupBox3.Controls.Add(this.lbl_Alap10);
            this.groupBox3.Controls.Add(this.tbx_o11);
            this.groupBox3.Controls.Add(this.lbl_Alap9);
            this.groupBox3.Controls.Add(this.tbx_o10);
            this.groupBox3.Controls.Add(this.lbl_Alap2);
            this.groupBox3.Controls.Add(this.tbx_o09);
            this.groupBox3.Controls.Add(this.lbl_Alap3);
            this.groupBox3.Controls.Add(this.tbx_o08);
            this.groupBox3.Controls.Add(this.lbl_Alap7);
            this.groupBox3.Controls.Add(this.tbx_o07);
            this.groupBox3.Controls.Add(this.lbl_Alap8);
            this.groupBox3.Controls.Add(this.tbx_o06);
            this.groupBox3.Controls.Add(this.lbl_Alap6);
            this.groupBox3.Controls.Add(this.tbx_o05);
            this.groupBox3.Controls.Add(this.lbl_Alap5);
            this.groupBox3.Controls.Add(this.tbx_o04);
            this.groupBox3.Controls.Add(this.lbl_Alap4);
            this.groupBox3.Controls.Add(this.tbx_o03);
            this.groupBox3.Controls.Add(this.lbl_o03);
            this.groupBox3.Location = new System.Drawing.Point(8, 88);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(576, 392);
            this.groupBox3.TabIndex = 39;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Hallgatók száma";
            // 
            // tbx_o20
            // 
            this.tbx_o20.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o20.Ertek = "tbx_o20";
            this.tbx_o20.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o20.Location = new System.Drawing.Point(496, 328);
            this.tbx_o20.Name = "tbx_o20";
            this.tbx_o20.Size = new System.Drawing.Size(64, 20);
            this.tbx_o20.TabIndex = 53;
            this.tbx_o20.Text = "tbx_o20";
            this.tbx_o20.TextChanged += new System.EventHandler(this.Adatmodosult_TextChanged);
            // 
            // lbl_Alap13
            // 
            this.lbl_Alap13.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap13.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap13.Location = new System.Drawing.Point(304, 328);
            this.lbl_Alap13.Name = "lbl_Alap13";
            this.lbl_Alap13.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap13.TabIndex = 52;
            this.lbl_Alap13.Text = "ebből önköltséges:";
            // 
            // tbx_o19
            // 
            this.tbx_o19.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o19.Ertek = "tbx_o19";
            this.tbx_o19.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o19.Location = new System.Drawing.Point(496, 304);
            this.tbx_o19.Name = "tbx_o19";
            this.tbx_o19.Size = new System.Drawing.Size(64, 20);
            this.tbx_o19.TabIndex = 51;
            this.tbx_o19.Text = "tbx_o19";
            this.tbx_o19.TextChanged += new System.EventHandler(this.Adatmodosult_TextChanged);
            // 
            // lbl_Alap14
            // 
            this.lbl_Alap14.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap14.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap14.Location = new System.Drawing.Point(304, 304);
            this.lbl_Alap14.Name = "lbl_Alap14";
            this.lbl_Alap14.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap14.TabIndex = 50;
            this.lbl_Alap14.Text = "ebből költségtérítéses:";
            // 
            // tbx_o18
            // 
            this.tbx_o18.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o18.Ertek = "tbx_o18";
            this.tbx_o18.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o18.Location = new System.Drawing.Point(496, 280);
            this.tbx_o18.Name = "tbx_o18";
            this.tbx_o18.Size = new System.Drawing.Size(64, 20);
            this.tbx_o18.TabIndex = 49;
            this.tbx_o18.Text = "tbx_o18";
            this.tbx_o18.TextChanged += new System.EventHandler(this.Adatmodosult_TextChanged);
            // 
            // lbl_Alap15
            // 
            this.lbl_Alap15.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap15.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap15.Location = new System.Drawing.Point(304, 280);
            this.lbl_Alap15.Name = "lbl_Alap15";
            this.lbl_Alap15.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap15.TabIndex = 48;
            this.lbl_Alap15.Text = "ebből közszolgálati ösztöndíjas:";
            // 
            // tbx_o17
            // 
            this.tbx_o17.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o17.Ertek = "tbx_o17";
            this.tbx_o17.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o17.Location = new System.Drawing.Point(496, 256);
            this.tbx_o17.Name = "tbx_o17";
            this.tbx_o17.Size = new System.Drawing.Size(64, 20);
            this.tbx_o17.TabIndex = 47;
            this.tbx_o17.Text = "tbx_o17";
            this.tbx_o17.TextChanged += new System.EventHandler(this.Adatmodosult_TextChanged);
            // 
            // lbl_Alap16
            // 
            this.lbl_Alap16.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap16.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap16.Location = new System.Drawing.Point(304, 256);
            this.lbl_Alap16.Name = "lbl_Alap16";
            this.lbl_Alap16.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap16.TabIndex = 46;
            this.lbl_Alap16.Text = "ebből állami részösztöndíjas:";
            // 
            // tbx_o16
            // 
            this.tbx_o16.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o16.Ertek = "tbx_o16";
            this.tbx_o16.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o16.Location = new System.Drawing.Point(496, 232);
            this.tbx_o16.Name = "tbx_o16";
            this.tbx_o16.ReadOnly = true;
            this.tbx_o16.Size = new System.Drawing.Size(64, 20);
            this.tbx_o16.TabIndex = 45;
            this.tbx_o16.Text = "tbx_o16";
            this.tbx_o16.TextChanged += new System.EventHandler(this.Adatmodosult_TextChanged);
            // 
            // lbl_Alap17
            // 
            this.lbl_Alap17.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap17.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap17.Location = new System.Drawing.Point(304, 232);
            this.lbl_Alap17.Name = "lbl_Alap17";
            this.lbl_Alap17.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap17.TabIndex = 44;
            this.lbl_Alap17.Text = "ebből állami ösztöndíjas:";
            // 
            // tbx_o21
            // 
            this.tbx_o21.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o21.Ertek = "tbx_o21";
            this.tbx_o21.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o21.Location = new System.Drawing.Point(224, 356);
            this.tbx_o21.Name = "tbx_o21";
            this.tbx_o21.Size = new System.Drawing.Size(64, 20);
            this.tbx_o21.TabIndex = 43;
            this.tbx_o21.Text = "tbx_o21";
            this.tbx_o21.TextChanged += new System.EventHandler(this.Adatmodosult_TextChanged);
            // 
            // lbl_Alap12
            // 
            this.lbl_Alap12.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap12.Location = new System.Drawing.Point(32, 352);
            this.lbl_Alap12.Name = "lbl_Alap12";
            this.lbl_Alap12.Size = new System.Drawing.Size(176, 32);
            this.lbl_Alap12.TabIndex = 42;
            this.lbl_Alap12.Text = "ebből kettős állampolgárság esetén magyar állampolgár is:";
            // 
            // tbx_o15
            // 
            this.tbx_o15.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o15.Ertek = "tbx_o15";
            this.tbx_o15.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o15.Location = new System.Drawing.Point(224, 328);
            this.tbx_o15.Name = "tbx_o15";
            this.tbx_o15.Size = new System.Drawing.Size(64, 20);
            this.tbx_o15.TabIndex = 41;
            this.tbx_o15.Text = "tbx_o15";
            this.tbx_o15.TextChanged += new System.EventHandler(this.tbx_o15_TextChanged);
            // 
            // lbl_Alap21
            // 
            this.lbl_Alap21.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap21.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap21.Location = new System.Drawing.Point(32, 328);
            this.lbl_Alap21.Name = "lbl_Alap21";
            this.lbl_Alap21.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap21.TabIndex = 40;
            this.lbl_Alap21.Text = "ebből miniszteri ösztöndíjas:";
            // 
            // tbx_o14
            // 
            this.tbx_o14.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o14.Ertek = "tbx_o14";
            this.tbx_o14.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o14.Location = new System.Drawing.Point(224, 304);
            this.tbx_o14.Name = "tbx_o14";
            this.tbx_o14.Size = new System.Drawing.Size(64, 20);
            this.tbx_o14.TabIndex = 39;
            this.tbx_o14.Text = "tbx_o14";
            this.tbx_o14.TextChanged += new System.EventHandler(this.tbx_o14_TextChanged);
            // 
            // lbl_Alap20
            // 
            this.lbl_Alap20.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap20.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap20.Location = new System.Drawing.Point(32, 304);
            this.lbl_Alap20.Name = "lbl_Alap20";
            this.lbl_Alap20.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap20.TabIndex = 38;
            this.lbl_Alap20.Text = "ebből államilag támogatott:";
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(24, 216);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(536, 8);
            this.groupBox5.TabIndex = 37;
            this.groupBox5.TabStop = false;
            // 
            // tbx_o13
            // 
            this.tbx_o13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o13.Ertek = "tbx_o13";
            this.tbx_o13.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o13.Location = new System.Drawing.Point(224, 280);
            this.tbx_o13.Name = "tbx_o13";
            this.tbx_o13.Size = new System.Drawing.Size(64, 20);
            this.tbx_o13.TabIndex = 29;
            this.tbx_o13.Text = "tbx_o13";
            this.tbx_o13.TextChanged += new System.EventHandler(this.tbx_o13_TextChanged);
            // 
            // lbl_Alap11
            // 
            this.lbl_Alap11.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap11.Location = new System.Drawing.Point(32, 280);
            this.lbl_Alap11.Name = "lbl_Alap11";
            this.lbl_Alap11.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap11.TabIndex = 28;
            this.lbl_Alap11.Text = "ebből állandó lakos:";
            // 
            // tbx_o12
            // 
            this.tbx_o12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o12.Ertek = "tbx_o12";
            this.tbx_o12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o12.Location = new System.Drawing.Point(224, 256);
            this.tbx_o12.Name = "tbx_o12";
            this.tbx_o12.Size = new System.Drawing.Size(64, 20);
            this.tbx_o12.TabIndex = 27;
            this.tbx_o12.Text = "tbx_o12";
            this.tbx_o12.TextChanged += new System.EventHandler(this.tbx_o12_TextChanged);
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
            // tbx_o11
            // 
            this.tbx_o11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o11.Ertek = "tbx_o11";
            this.tbx_o11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o11.Location = new System.Drawing.Point(224, 232);
            this.tbx_o11.Name = "tbx_o11";
            this.tbx_o11.ReadOnly = true;
            this.tbx_o11.Size = new System.Drawing.Size(64, 20);
            this.tbx_o11.TabIndex = 25;
            this.tbx_o11.Text = "tbx_o11";
            this.tbx_o11.TextChanged += new System.EventHandler(this.tbx_o11_TextChanged);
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
            // tbx_o10
            // 
            this.tbx_o10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o10.Ertek = "tbx_o10";
            this.tbx_o10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o10.Location = new System.Drawing.Point(224, 192);
            this.tbx_o10.Name = "tbx_o10";
            this.tbx_o10.Size = new System.Drawing.Size(64, 20);
            this.tbx_o10.TabIndex = 23;
            this.tbx_o10.Text = "tbx_o10";
            this.tbx_o10.TextChanged += new System.EventHandler(this.tbx_o10_TextChanged);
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
            // tbx_o09
            // 
            this.tbx_o09.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o09.Ertek = "tbx_o09";
            this.tbx_o09.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o09.Location = new System.Drawing.Point(224, 168);
            this.tbx_o09.Name = "tbx_o09";
            this.tbx_o09.Size = new System.Drawing.Size(64, 20);
            this.tbx_o09.TabIndex = 21;
            this.tbx_o09.Text = "tbx_o09";
            this.tbx_o09.TextChanged += new System.EventHandler(this.tbx_o09_TextChanged);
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
            // tbx_o08
            // 
            this.tbx_o08.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o08.Ertek = "tbx_o08";
            this.tbx_o08.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o08.Location = new System.Drawing.Point(224, 144);
            this.tbx_o08.Name = "tbx_o08";
            this.tbx_o08.Size = new System.Drawing.Size(64, 20);
            this.tbx_o08.TabIndex = 19;
            this.tbx_o08.Text = "tbx_o08";
            this.tbx_o08.TextChanged += new System.EventHandler(this.tbx_o08_TextChanged);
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
            // tbx_o07
            // 
            this.tbx_o07.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o07.Ertek = "tbx_o07";
            this.tbx_o07.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o07.Location = new System.Drawing.Point(224, 120);
            this.tbx_o07.Name = "tbx_o07";
            this.tbx_o07.Size = new System.Drawing.Size(64, 20);
            this.tbx_o07.TabIndex = 17;
            this.tbx_o07.Text = "tbx_o07";
            this.tbx_o07.TextChanged += new System.EventHandler(this.tbx_o07_TextChanged);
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
            // tbx_o06
            // 
            this.tbx_o06.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o06.Ertek = "tbx_o06";
            this.tbx_o06.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o06.Location = new System.Drawing.Point(224, 96);
            this.tbx_o06.Name = "tbx_o06";
            this.tbx_o06.Size = new System.Drawing.Size(64, 20);
            this.tbx_o06.TabIndex = 15;
            this.tbx_o06.Text = "tbx_o06";
            this.tbx_o06.TextChanged += new System.EventHandler(this.tbx_o06_TextChanged);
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
            // tbx_o05
            // 
            this.tbx_o05.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o05.Ertek = "tbx_o05";
            this.tbx_o05.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o05.Location = new System.Drawing.Point(224, 72);
            this.tbx_o05.Name = "tbx_o05";
            this.tbx_o05.Size = new System.Drawing.Size(64, 20);
            this.tbx_o05.TabIndex = 13;
            this.tbx_o05.Text = "tbx_o05";
            this.tbx_o05.TextChanged += new System.EventHandler(this.tbx_o05_TextChanged);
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
            // tbx_o04
            // 
            this.tbx_o04.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o04.Ertek = "tbx_o04";
            this.tbx_o04.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o04.Location = new System.Drawing.Point(224, 48);
            this.tbx_o04.Name = "tbx_o04";
            this.tbx_o04.Size = new System.Drawing.Size(64, 20);
            this.tbx_o04.TabIndex = 11;
            this.tbx_o04.Text = "tbx_o04";
            this.tbx_o04.TextChanged += new System.EventHandler(this.tbx_o04_TextChanged);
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
            // tbx_o03
            // 
            this.tbx_o03.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o03.Ertek = "tbx_o03";
            this.tbx_o03.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o03.Location = new System.Drawing.Point(224, 24);
            this.tbx_o03.Name = "tbx_o03";
            this.tbx_o03.Size = new System.Drawing.Size(64, 20);
            this.tbx_o03.TabIndex = 9;
            this.tbx_o03.Text = "tbx_o03";
            this.tbx_o03.TextChanged += new System.EventHandler(this.tbx_o03_TextChanged);
            // 
            // lbl_o03
            // 
            this.lbl_o03.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o03.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_o03.Location = new System.Drawing.Point(16, 24);
            this.lbl_o03.Name = "lbl_o03";
            this.lbl_o03.Size = new System.Drawing.Size(120, 16);
            this.lbl_o03.TabIndex = 8;
            this.lbl_o03.Text = "Felsőfokú szakképzés:";
            this.lbl_o03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_megsem
            // 
            this.btn_megsem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_megsem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_megsem.Location = new System.Drawing.Point(512, 500);
            this.btn_megsem.Name = "btn_megsem";
            this.btn_megsem.Size = new System.Drawing.Size(70, 24);
            this.btn_megsem.TabIndex = 43;
            this.btn_megsem.Text = "Mégsem";
            this.btn_megsem.Click += new System.EventHandler(this.btn_megsem_Click);
            // 
            // btn_felvitel
            // 
            this.btn_felvitel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_felvitel.Location = new System.Drawing.Point(416, 500);
            this.btn_felvitel.Name = "btn_felvitel";
            this.btn_felvitel.Size = new System.Drawing.Size(70, 24);
            this.btn_felvitel.TabIndex = 42;
            this.btn_felvitel.Text = "Felvitel";
            this.btn_felvitel.Click += new System.EventHandler(this.btn_felvitel_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(8, 480);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(576, 8);
            this.groupBox7.TabIndex = 44;
            this.groupBox7.TabStop = false;
            // 
            // frm_a04t03_k
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btn_megsem;
            this.ClientSize = new System.Drawing.Size(592, 533);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.btn_megsem);
            this.Controls.Add(this.btn_felvitel);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox8);
            this.Name = "frm_a04t03_k";
            this.Text = "a04t03 segédűrlap";
            this.Load += new System.EventHandler(this.frm_a04t03_k_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void frm_a04t03_k_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Runs before Adatfeltoltes, which then sets cbx_o02.Ertek from the stored o02
                // value.
                cbx_o02.Feltolt("Select OECDKod as Ertek, OrszagNev as Szoveg FROM Orszagok order by OrszagNev");
                Adatfeltoltes();
                // Cleared only after every field has been set. If anything above throws, the flag
                // stays true and all the change handlers remain inert.
                mostLoad = false;
                cellaTipusok = fs12_kliens.Ellenorzes.Vizsgalatok.SegedUrlapTipFeltoltes(Nev);
                fs12_kliens.Ellenorzes.Vizsgalatok.VezElemEngedelyezes(this, cellaTipusok, false);
                // Reset here so that a freshly loaded form counts as unchanged, whatever events
                // fired during the setup calls above.
                adatmodosult = false;
            }
            catch (Exception hiba)
            {
                // Any failure in loading or setup is reported with its message only, and the form
                // stays open.
                Uzen.Hiba(hiba.Message);
            }

        }

        /// <summary>
        /// Copies columns o02..o21 one-to-one into the control of the same suffix. An existing row
        /// must be found: with no match, Rows[0] throws, and Load's catch reports the error.
        /// </summary>
        private void Adatfeltoltes()
        {
            if (s_id != 0)
            {
                DB ms = new DB();
                string sql = "Select * FROM a04t03 WHERE Int_id=" + int_id + " AND l_id=" + l_id + " And s_id=" + s_id;
                DataTable tabla = ms.ListaStrSql(sql);
                // A direct int cast, so a DBNull in o02 throws InvalidCastException. The other
                // columns go through ToString, which turns DBNull into an empty string.
                cbx_o02.Ertek = (int)tabla.Rows[0]["o02"];
                tbx_o03.Ertek = tabla.Rows[0]["o03"].ToString();
                tbx_o04.Ertek = tabla.Rows[0]["o04"].ToString();
                tbx_o05.Ertek = tabla.Rows[0]["o05"].ToString();
                tbx_o06.Ertek = tabla.Rows[0]["o06"].ToString();
                tbx_o07.Ertek = tabla.Rows[0]["o07"].ToString();
                tbx_o08.Ertek = tabla.Rows[0]["o08"].ToString();
                tbx_o09.Ertek = tabla.Rows[0]["o09"].ToString();
                tbx_o10.Ertek = tabla.Rows[0]["o10"].ToString();
                tbx_o11.Ertek = tabla.Rows[0]["o11"].ToString();
                tbx_o12.Ertek = tabla.Rows[0]["o12"].ToString();
                tbx_o13.Ertek = tabla.Rows[0]["o13"].ToString();
                tbx_o14.Ertek = tabla.Rows[0]["o14"].ToString();
                tbx_o15.Ertek = tabla.Rows[0]["o15"].ToString();
                tbx_o16.Ertek = tabla.Rows[0]["o16"].ToString();
                tbx_o17.Ertek = tabla.Rows[0]["o17"].ToString();
                tbx_o18.Ertek = tabla.Rows[0]["o18"].ToString();
                tbx_o19.Ertek = tabla.Rows[0]["o19"].ToString();
                tbx_o20.Ertek = tabla.Rows[0]["o20"].ToString();
                tbx_o21.Ertek = tabla.Rows[0]["o21"].ToString();
            }
            else
            {
                // New row: -1 leaves no country selected, and every count field starts empty.
                cbx_o02.Ertek = -1;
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
                tbx_o13.Ertek = string.Empty;
                tbx_o14.Ertek = string.Empty;
                tbx_o15.Ertek = string.Empty;
                tbx_o16.Ertek = string.Empty;
                tbx_o17.Ertek = string.Empty;
                tbx_o18.Ertek = string.Empty;
                tbx_o19.Ertek = string.Empty;
                tbx_o20.Ertek = string.Empty;
                tbx_o21.Ertek = string.Empty;
            }

        }

        /// <summary>
        /// Returns true only when Mentheto passes and the write, the summary and the refresh calls
        /// all finish. Exceptions from those calls are not caught here and reach the caller.
        /// </summary>
        private bool AdatMentes()
        {
            DB ms = new DB();
            bool ment = false;
            if (Mentheto())
            {

                // The next row number is max(s_id)+1 within this int_id/l_id pair. For example,
                // existing s_ids 1, 2 and 5 give sorsz 6. It is computed on every save but used
                // only when inserting.
                string sql = "Select max(s_id) FROM a04t03 WHERE Int_id=" + int_id + " AND l_id=" + l_id;
                int sorsz = Altalanos.Konv_int(ms.SkalarErtekStrSQL(sql));
                ParameterLista pl = new ParameterLista();
                sorsz++;
                pl.Add("p1", int_id);
                pl.Add("p2", l_id);
                // p3 is the new number for an insert, or the form's own s_id for an update.
                if (s_id == 0)
                {
                    pl.Add("p3", sorsz);
                }
                else
                {
                    pl.Add("p3", s_id);
                }
                pl.Add("p4", -1);
                // p5 holds the country code, and p6..p24 hold o03..o21 in order. A new column
                // means shifting this numbering and matching the procedures' parameter names.
                pl.Add("p5", Altalanos.Konv_int(cbx_o02.Ertek));
                pl.Add("p6", Altalanos.Konv_int(tbx_o03.Ertek));
                pl.Add("p7", Altalanos.Konv_int(tbx_o04.Ertek));
                pl.Add("p8", Altalanos.Konv_int(tbx_o05.Ertek));
                pl.Add("p9", Altalanos.Konv_int(tbx_o06.Ertek));
                pl.Add("p10", Altalanos.Konv_int(tbx_o07.Ertek));
                pl.Add("p11", Altalanos.Konv_int(tbx_o08.Ertek));
                pl.Add("p12", Altalanos.Konv_int(tbx_o09.Ertek));
                pl.Add("p13", Altalanos.Konv_int(tbx_o10.Ertek));
                pl.Add("p14", Altalanos.Konv_int(tbx_o11.Ertek));
                pl.Add("p15", Altalanos.Konv_int(tbx_o12.Ertek));
                pl.Add("p16", Altalanos.Konv_int(tbx_o13.Ertek));
                pl.Add("p17", Altalanos.Konv_int(tbx_o14.Ertek));
                pl.Add("p18", Altalanos.Konv_int(tbx_o15.Ertek));
                pl.Add("p19", Altalanos.Konv_int(tbx_o16.Ertek));
                pl.Add("p20", Altalanos.Konv_int(tbx_o17.Ertek));
                pl.Add("p21", Altalanos.Konv_int(tbx_o18.Ertek));
                pl.Add("p22", Altalanos.Konv_int(tbx_o19.Ertek));
                pl.Add("p23", Altalanos.Konv_int(tbx_o20.Ertek));
                pl.Add("p24", Altalanos.Konv_int(tbx_o21.Ertek));

                if (s_id == 0)
                {
                    ms.Futtat("ne_a04t03_UjSor", pl);
                }

                else
                {
                    ms.Futtat("ne_a04t03_Modosit", pl);
                }
                // Runs only after the insert or update. It then refreshes, and marks l_id plus the
                // parent sheet numbers as unchecked, joined as l_id, a comma, then the
                // AdatLapSzuloLapSzamok result.
                Osszesit();
                ms.MentveTablaFrissites();
                ment = true;
                fs12_kliens.Ellenorzes.Vizsgalatok.AdalapNemEllenorzott(l_id.ToString() + "," + AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id, l_id));
                // Cleared so that the Close following a successful save does not trigger
                // OnClosing's save prompt again.
                adatmodosult = false;
            }
            else { ment = false; }
            return ment;
        }

        /// <summary>
        /// Recomputes summaries for this int_id/l_id by passing the literal table name to
        /// OsszesitesekFixGumisorok.
        /// </summary>
        private void Osszesit()
        {
            fs12_kliens.Ellenorzes.Osszesitesek osszesitesek = new fs12_kliens.Ellenorzes.Osszesitesek();
            osszesitesek.OsszesitesekFixGumisorok(int_id, l_id, @"a04t03");
        
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows one message. Fields o12,
        /// o13, o14 and o15 must each be at most the total o11. The total must then equal the sum
        /// of the six funding fields. o21 is not checked.
        /// </summary>
        bool Mentheto()
        {
            //Az állandó lakos, nő nem lehet több, mind az összesen
            if (Altalanos.Konv_int(tbx_o13.Ertek.ToString()) > Altalanos.Konv_int(tbx_o11.Ertek.ToString()))
            {
                Uzen.Hiba("Az állandó lakos mező nem lehet nagyobb, mint az összesen!");
                return false;
            }

            if (Altalanos.Konv_int(tbx_o12.Ertek.ToString()) > Altalanos.Konv_int(tbx_o11.Ertek.ToString()))
            {
                Uzen.Hiba("A nő mező nem lehet nagyobb, mint az összesen!");
                return false;
            }

            //Az államilag támogatott, nem lehet több, mind az összesen
            if (Altalanos.Konv_int(tbx_o14.Ertek.ToString()) > Altalanos.Konv_int(tbx_o11.Ertek.ToString()))
            {
                Uzen.Hiba("A ebből államilag támogatott mező nem lehet nagyobb, mint az összesen!");
                return false;
            }

            //A miniszteri ösztöndíjas, nem lehet több, mind az összesen
            if (Altalanos.Konv_int(tbx_o15.Ertek.ToString()) > Altalanos.Konv_int(tbx_o11.Ertek.ToString()))
            {
                Uzen.Hiba("A ebből miniszteri ösztöndíjas mező nem lehet nagyobb, mint az összesen!");
                return false;
            }

            // Only o14 and o16–o20 form the funding sum. For example, with o11=10 and o14=4,
            // o16=3, o17=0, o18=1, o19=2, o20=0, the sum is 10 and passes. Raising o20 to 1 makes
            // the sum 11, which fails.
            int finanszirozasOsszeg = Altalanos.Konv_int(tbx_o14.Ertek.ToString())
                + Altalanos.Konv_int(tbx_o16.Ertek.ToString())
                + Altalanos.Konv_int(tbx_o17.Ertek.ToString())
                + Altalanos.Konv_int(tbx_o18.Ertek.ToString())
                + Altalanos.Konv_int(tbx_o19.Ertek.ToString())
                + Altalanos.Konv_int(tbx_o20.Ertek.ToString());
            if (Altalanos.Konv_int(tbx_o11.Ertek.ToString()) != finanszirozasOsszeg)
            {
                Uzen.Hiba("Az Összesen mező nem egyezik az államilag támogatott, állami ösztöndíjas, állami részösztöndíjas, közszolgálati ösztöndíjas, költségtérítéses, önköltséges mezők összegével");
                return false;
            }

            return true;
        }

        //Az adatlapon belüli táblaellenőrzés
        public void TablaEllenorzes()
        {
            ((frm_Fomenu)Owner).HibaListaBezaras(); //Korábbi hibalista bezárása, ha volt.
            // Runs the sheet-level check modally. The cast above requires Owner to be a
            // frm_Fomenu, or it throws InvalidCastException.
            fs12_kliens.Ellenorzes.frm_VizsgFolyamat ell = new fs12_kliens.Ellenorzes.frm_VizsgFolyamat(int_id, l_id, Nev, Owner);
            ell.ShowDialog(this);
            // There are three outcomes. No errors shows info. Errors found without interruption
            // offer the error list through the main menu. An interrupted run shows a warning.
            if (ell.Vizsgalat.Hibatlan)
                Uzen.Info("A vizsgálat nem talált hibát.");
            else
            {
                if (!ell.Vizsgalat.Megszakitas)
                {
                    if (MessageBox.Show(this, "A vizsgálat hibákat talált. Megjeleníti a hibák listáját?", "Hiba vizsgálat", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        ((frm_Fomenu)Owner).mnuHibaLista_Click(null, null);
                }
                else
                    Uzen.Figyelmeztet("A vizsgálat megszakítva.");
            }
            // Disposed explicitly, because a form shown with ShowDialog is not disposed when it
            // closes.
            ell.Dispose();
        }

        private void btn_felvitel_Click(object sender, System.EventArgs e)
        {
            // Control-level validation runs before AdatMentes's cross-field checks. Only when both
            // pass and the save succeeds is DialogResult set to OK and the form closed.
            if (fs12_kliens.Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
                if (AdatMentes())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
        }

        /// <summary>
        /// Close still goes through OnClosing, so unsaved edits trigger the save prompt even on
        /// cancel.
        /// </summary>
        private void btn_megsem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sums the eight programme counts into the read-only tbx_o11. For example, o03=2, o04=3,
        /// o06=5 and the rest 0 give "10". The write raises tbx_o11_TextChanged, which also sets
        /// the dirty flag.
        /// </summary>
        private void Osszesen_cella()
        {
            int mennyi = 0;
            mennyi = Altalanos.Konv_int(tbx_o03.Ertek) +
                     Altalanos.Konv_int(tbx_o04.Ertek) +
                     Altalanos.Konv_int(tbx_o05.Ertek) +
                     Altalanos.Konv_int(tbx_o06.Ertek) +
                     Altalanos.Konv_int(tbx_o07.Ertek) +
                     Altalanos.Konv_int(tbx_o08.Ertek) +
                     Altalanos.Konv_int(tbx_o09.Ertek) +
                     Altalanos.Konv_int(tbx_o10.Ertek);
            tbx_o11.Ertek = mennyi.ToString();
        }

        /// <summary>
        /// This handler and the seven after it for o04..o10 are identical. After loading, each
        /// change recomputes the total and marks the form dirty.
        /// </summary>
        private void tbx_o03_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }

        private void tbx_o04_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }

        private void tbx_o05_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }

        private void tbx_o06_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }

        private void tbx_o07_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }

        private void tbx_o08_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }

        private void tbx_o09_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }

        /// <summary>
        /// Last of the summand handlers. A new summand field needs both a term in Osszesen_cella
        /// and a handler like this one.
        /// </summary>
        private void tbx_o10_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }

        /// <summary>
        /// Matches the CancelEventHandler signature for an outside closing event. Close runs
        /// OnClosing here, and if the user cancelled or saving failed, the form is still visible,
        /// so the outer close is cancelled too.
        /// </summary>
        public void OnClosing_Kulso(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Close();
            if (Visible) e.Cancel = true;
        }

        /// <summary>
        /// When the form is dirty, Cancel keeps it open and No closes it without saving. Yes closes
        /// it only if validation and AdatMentes both succeed, and sets DialogResult to OK in that
        /// case.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            bool bezarhato = true;
            if (adatmodosult)
            {
                DialogResult dialogResult = MessageBox.Show(this, "Az űrlap adatai megváltoztak. Menti a változásokat?", "Adatmentés", MessageBoxButtons.YesNoCancel);
                if (dialogResult == DialogResult.Cancel)
                    bezarhato = false;
                else if (dialogResult == DialogResult.Yes)
                {
                    //Ha nem hiba, akkor igaz, máskülönben hamis
                    if (fs12_kliens.Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
                    {
                        bezarhato = AdatMentes();
                        if (bezarhato)
                            DialogResult = DialogResult.OK;
                    }
                    else bezarhato = false;
                }
            }
            // Set before the base call so that subscribers to the Closing event see the final
            // decision.
            e.Cancel = !bezarhato;
            base.OnClosing(e);
        }

        /// <summary>
        /// This handler and those for o11..o15 only mark the form dirty and do not recompute the
        /// total.
        /// </summary>
        private void cbx_o02_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void tbx_o11_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void tbx_o12_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void tbx_o13_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void tbx_o14_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void tbx_o15_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        /// <summary>
        /// Shared by tbx_o16..tbx_o21, all of which only mark the form dirty.
        /// </summary>
        private void Adatmodosult_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

    }
}
