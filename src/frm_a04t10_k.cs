/*
 * A dialog for entering or editing one row of table a04t10, identified by the int_id, l_id and
 * s_id values passed to the constructor; an s_id of 0 means a new row. On load it fills the
 * language list, loads the row's values or clears the fields, and enables the controls according
 * to the cell types registered for this form. Edits set the adatmodosult flag, and changes to the
 * first or second language counts refill the total. Saving checks the language and the counts,
 * then calls an insert or update procedure and refreshes the summaries. Closing with unsaved
 * changes asks whether to save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace fs12_kliens
{
    /// <summary>
    /// Summary description for frm_a04t10_k.
    /// </summary>
    public class frm_a04t10_k : System.Windows.Forms.Form
    {
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox1;
        private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap1;
        private System.Windows.Forms.GroupBox groupBox2;
        private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap5;
        private fs12_kliens.Komponensek.Tbx_string tbx_o03;
        private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap4;
        private fs12_kliens.Komponensek.Tbx_string tbx_o02;
        private fs12_kliens.Komponensek.Lbl_Alap lbl_o03;
        private System.Windows.Forms.GroupBox groupBox3;
        private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap6;
        private fs12_kliens.Komponensek.Tbx_string tbx_o04;
        private fs12_kliens.Komponensek.Tbx_string tbx_o05;
        private fs12_kliens.Komponensek.Btn_Alap btn_megsem;
        private fs12_kliens.Komponensek.Btn_Alap btn_felvitel;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Az űrlap megnyitásakor kiválasztott rekord int_id mezőjének értéke.
        /// </summary>
        private int int_id = -1;
        /// <summary>
        /// Az űrlap megnyitásakor kiválasztott rekord l_id mezőjének értéke.
        /// </summary>
        private int l_id = -1;
        /// <summary>
        /// Az űrlap megnyitásakor kiválasztott rekord s_id mezőjének értéke (0 esetén a rekord még nem létezik).
        /// </summary>
        private int s_id = -1;
        /// <summary>
        /// Programteszt esetén használjuk, mert ilyenkor nem tudjuk közvetlenül elérni a szülőt.
        /// </summary>
        public string Nev { get { return "a04t10"; } }
        /// <summary>
        /// Betöltés közben TextChange-et váltanak ki az űrlap mezői, ilyenkor nem szabad érvényesíteni az adatmódosultságot.
        /// </summary>
        private bool mostLoad = true;
        private Komponensek.Cbx_int cbx_o01;
        /// <summary>
        /// Jelzi, hogy történt-e adatmódosítás az űrlap megnyitása, vagy az utolsó mentés óta.
        /// A záráshoz/mentéshez ellenőrizni kell (automatikusan belépéskor adatmodosult=false).
        /// </summary>
        private bool adatmodosult;
        /// <summary>
        /// Cell type list fetched on load for the form name "a04t10". It drives which controls are
        /// enabled and is used to validate the fields before any save.
        /// </summary>
        private Komponensek.ParameterLista cellaTipusok;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The three keys are stored before InitializeComponent, so they are set before the Load
        /// handler reads them.
        /// </summary>
        public frm_a04t10_k(int pInt_id, int pL_id, int pS_id)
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
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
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
            this.cbx_o01 = new fs12_kliens.Komponensek.Cbx_int();
            this.lbl_Alap1 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbx_o04 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap5 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o03 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap4 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_o02 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_o03 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbx_o05 = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Alap6 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.btn_megsem = new fs12_kliens.Komponensek.Btn_Alap();
            this.btn_felvitel = new fs12_kliens.Komponensek.Btn_Alap();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(8, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(344, 8);
            this.groupBox8.TabIndex = 937;
            this.groupBox8.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbx_o01);
            this.groupBox1.Controls.Add(this.lbl_Alap1);
            this.groupBox1.Location = new System.Drawing.Point(8, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(344, 64);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Nyelv";
            // 
            // cbx_o01
            // 
            this.cbx_o01.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cbx_o01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_o01.Ertek = -1;
            this.cbx_o01.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cbx_o01.Location = new System.Drawing.Point(176, 24);
            this.cbx_o01.Name = "cbx_o01";
            this.cbx_o01.ReadOnly = false;
            this.cbx_o01.Size = new System.Drawing.Size(152, 21);
            this.cbx_o01.TabIndex = 1;
            this.cbx_o01.TextChanged += new System.EventHandler(this.cbx_o01_TextChanged);
            // 
            // lbl_Alap1
            // 
            this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap1.Location = new System.Drawing.Point(16, 24);
            this.lbl_Alap1.Name = "lbl_Alap1";
            this.lbl_Alap1.Size = new System.Drawing.Size(136, 23);
            this.lbl_Alap1.TabIndex = 91;
            this.lbl_Alap1.Text = "Idegennyelv kiválasztása:";
            this.lbl_Alap1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbx_o04);
            this.groupBox2.Controls.Add(this.lbl_Alap5);
            this.groupBox2.Controls.Add(this.tbx_o03);
            this.groupBox2.Controls.Add(this.lbl_Alap4);
            this.groupBox2.Controls.Add(this.tbx_o02);
            this.groupBox2.Controls.Add(this.lbl_o03);
            this.groupBox2.Location = new System.Drawing.Point(8, 88);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(344, 112);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Hallgatók száma";
            // 
            // tbx_o04
            // 
            this.tbx_o04.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o04.Ertek = "tbx_o04";
            this.tbx_o04.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o04.Location = new System.Drawing.Point(272, 80);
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
            this.lbl_Alap5.Location = new System.Drawing.Point(16, 80);
            this.lbl_Alap5.Name = "lbl_Alap5";
            this.lbl_Alap5.Size = new System.Drawing.Size(56, 16);
            this.lbl_Alap5.TabIndex = 918;
            this.lbl_Alap5.Text = "Összes:";
            this.lbl_Alap5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbx_o03
            // 
            this.tbx_o03.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o03.Ertek = "tbx_o03";
            this.tbx_o03.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o03.Location = new System.Drawing.Point(272, 48);
            this.tbx_o03.Name = "tbx_o03";
            this.tbx_o03.Size = new System.Drawing.Size(64, 20);
            this.tbx_o03.TabIndex = 12;
            this.tbx_o03.Text = "tbx_o03";
            this.tbx_o03.TextChanged += new System.EventHandler(this.tbx_o03_TextChanged);
            // 
            // lbl_Alap4
            // 
            this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap4.Location = new System.Drawing.Point(16, 48);
            this.lbl_Alap4.Name = "lbl_Alap4";
            this.lbl_Alap4.Size = new System.Drawing.Size(168, 16);
            this.lbl_Alap4.TabIndex = 916;
            this.lbl_Alap4.Text = "Második idegennyelvet tanulók:";
            this.lbl_Alap4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbx_o02
            // 
            this.tbx_o02.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o02.Ertek = "tbx_o02";
            this.tbx_o02.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o02.Location = new System.Drawing.Point(272, 24);
            this.tbx_o02.Name = "tbx_o02";
            this.tbx_o02.Size = new System.Drawing.Size(64, 20);
            this.tbx_o02.TabIndex = 11;
            this.tbx_o02.Text = "tbx_o02";
            this.tbx_o02.TextChanged += new System.EventHandler(this.tbx_o02_TextChanged);
            // 
            // lbl_o03
            // 
            this.lbl_o03.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o03.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_o03.Location = new System.Drawing.Point(16, 24);
            this.lbl_o03.Name = "lbl_o03";
            this.lbl_o03.Size = new System.Drawing.Size(168, 16);
            this.lbl_o03.TabIndex = 914;
            this.lbl_o03.Text = "Első idegennyelvet tanulók:";
            this.lbl_o03.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbx_o05);
            this.groupBox3.Controls.Add(this.lbl_Alap6);
            this.groupBox3.Location = new System.Drawing.Point(8, 216);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(344, 64);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Oktatók száma";
            // 
            // tbx_o05
            // 
            this.tbx_o05.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o05.Ertek = "tbx_o05";
            this.tbx_o05.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o05.Location = new System.Drawing.Point(272, 24);
            this.tbx_o05.Name = "tbx_o05";
            this.tbx_o05.Size = new System.Drawing.Size(64, 20);
            this.tbx_o05.TabIndex = 21;
            this.tbx_o05.Text = "tbx_o05";
            this.tbx_o05.TextChanged += new System.EventHandler(this.tbx_o05_TextChanged);
            // 
            // lbl_Alap6
            // 
            this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap6.Location = new System.Drawing.Point(16, 24);
            this.lbl_Alap6.Name = "lbl_Alap6";
            this.lbl_Alap6.Size = new System.Drawing.Size(96, 16);
            this.lbl_Alap6.TabIndex = 914;
            this.lbl_Alap6.Text = "Oktatók száma:";
            this.lbl_Alap6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btn_megsem
            // 
            this.btn_megsem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_megsem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_megsem.Location = new System.Drawing.Point(280, 296);
            this.btn_megsem.Name = "btn_megsem";
            this.btn_megsem.Size = new System.Drawing.Size(70, 24);
            this.btn_megsem.TabIndex = 32;
            this.btn_megsem.Text = "Mégsem";
            this.btn_megsem.Click += new System.EventHandler(this.btn_megsem_Click);
            // 
            // btn_felvitel
            // 
            this.btn_felvitel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_felvitel.Location = new System.Drawing.Point(184, 296);
            this.btn_felvitel.Name = "btn_felvitel";
            this.btn_felvitel.Size = new System.Drawing.Size(70, 24);
            this.btn_felvitel.TabIndex = 31;
            this.btn_felvitel.Text = "Felvitel";
            this.btn_felvitel.Click += new System.EventHandler(this.btn_felvitel_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(8, 280);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(344, 8);
            this.groupBox4.TabIndex = 946;
            this.groupBox4.TabStop = false;
            // 
            // frm_a04t10_k
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btn_megsem;
            this.ClientSize = new System.Drawing.Size(360, 329);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btn_megsem);
            this.Controls.Add(this.btn_felvitel);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox8);
            this.Name = "frm_a04t10_k";
            this.Text = "a04t10 segédűrlap";
            this.Load += new System.EventHandler(this.frm_a04t10_k_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        #region Metódusok
        private void frm_a04t10_k_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The list is filled before Adatfeltoltes so that setting cbx_o01.Ertek from the
                // stored o01 value can select an item already in the list.
                cbx_o01.Feltolt("Select Azonosito As Ertek, Megnevezes as Szoveg From Idegennyelvek");
                Adatfeltoltes();

                cellaTipusok = Ellenorzes.Vizsgalatok.SegedUrlapTipFeltoltes(this.Nev);
                Ellenorzes.Vizsgalatok.VezElemEngedelyezes(this, cellaTipusok, false);

                // The flags are cleared only after every field has been filled, so the TextChanged
                // events raised while loading neither mark the form as changed nor rewrite the
                // total. If anything above throws, mostLoad stays true, and later edits are then
                // neither tracked nor summed.
                mostLoad = false;
                adatmodosult = false;
            }
            catch (Exception h)
            {
                Uzen.Hiba(h.Message);
            }

        }

        private void Adatfeltoltes()
        {
            try
            {
                if (s_id != 0)
                {
                    Komponensek.DB kezelo = new Komponensek.DB();
                    // The row is selected by all three keys, and only Rows[0] is read. A lookup
                    // that returns no rows throws here and is reported by the catch below.
                    String strSql = "Select * FROM a04t10 WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString()+" And s_id="+s_id.ToString();
                    System.Data.DataTable tabla = kezelo.ListaStrSql(strSql);
                    cbx_o01.Ertek = Altalanos.Konv_int(tabla.Rows[0]["o01"]);
                    tbx_o02.Ertek = tabla.Rows[0]["o02"].ToString();
                    tbx_o03.Ertek = tabla.Rows[0]["o03"].ToString();
                    tbx_o04.Ertek = tabla.Rows[0]["o04"].ToString();
                    tbx_o05.Ertek = tabla.Rows[0]["o05"].ToString();
                }
                else
                {
                    // For a new row the language is set to -1, which is the same value AdatMentes
                    // treats as no language chosen.
                    cbx_o01.Ertek = -1;
                    tbx_o02.Ertek = String.Empty;
                    tbx_o03.Ertek = String.Empty;
                    tbx_o04.Ertek = String.Empty;
                    tbx_o05.Ertek = String.Empty;
                }

            }
            catch (Exception m)
            {
                Uzen.Hiba(m.Message);
            }
        }

        private Boolean AdatMentes()
        {
            Komponensek.DB kezelo = new Komponensek.DB();
            Boolean visszajelz = false;

            // The total is read from the o04 field as it stands, so a total the user typed by hand
            // is what gets checked and saved, not a freshly computed sum.
            int ossz = Altalanos.Konv_int(tbx_o04.Ertek);

            int elso = Altalanos.Konv_int(tbx_o02.Ertek.ToString());
            int masodik = Altalanos.Konv_int(tbx_o03.Ertek.ToString());

            // Megnezzuk, hogy ervenyesen adottak-e meg a nyelvek.
            Boolean ervenyes_nyelv = 0 != (Altalanos.Konv_int(kezelo.SkalarErtekStrSQL("Select count(*) FROM Idegennyelvek Where Azonosito=" + cbx_o01.Ertek)));

            // Megnezzuk, hogy nem duplikalt-e olyan nyelvet.
            Boolean egyedi_nyelv = false;
            // Counts the other rows under the same int_id and l_id that already use this language.
            // The s_id<> condition leaves out the row being edited, so saving it again with its
            // own language does not count as a duplicate.
            String strSql = "Select count(*) FROM a04t10 Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " AND o01=" + cbx_o01.Ertek+" AND s_id<>"+s_id;
            // With -1 as the language the duplicate query is not run, so egyedi_nyelv stays false
            // and the save is refused.
            if (cbx_o01.Ertek != -1)
                egyedi_nyelv = 0 == Altalanos.Konv_int(kezelo.SkalarErtekStrSQL(strSql));
            else
            {
                Uzen.Hiba("Nem megfelelő nyelv!");
                visszajelz = false;
            }
            

            // All three checks must pass. For example, first 12 and second 5 with a total of 17
            // passes, but the same counts with a total of 15 fail because 17 > 15.
            if ((elso + masodik <= ossz) && ervenyes_nyelv && egyedi_nyelv)
            {
                // A new row gets the next free sequence number: if the existing s_id values are 1,
                // 2 and 3, max returns 3 and rekordszam becomes 4. The number is only used when
                // s_id is 0.
                strSql = "Select max(s_id) FROM a04t10 WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString();
                int rekordszam = Altalanos.Konv_int(kezelo.SkalarErtekStrSQL(strSql));
                rekordszam++;
                Komponensek.ParameterLista paramLista = new Komponensek.ParameterLista();
                paramLista.Add("p1", int_id);
                paramLista.Add("p2", l_id);

                if (s_id == 0)
                    paramLista.Add("p3", rekordszam);
                else
                    paramLista.Add("p3", s_id);

                // The parameters p1 to p8 carry int_id, l_id, s_id, the language and counts o02 to
                // o05 in that order. Both procedures receive the same list.
                paramLista.Add("p4", Altalanos.Konv_int(cbx_o01.Ertek));
                paramLista.Add("p5", Altalanos.Konv_int(tbx_o02.Ertek));
                paramLista.Add("p6", Altalanos.Konv_int(tbx_o03.Ertek));
                paramLista.Add("p7", ossz);
                paramLista.Add("p8", Altalanos.Konv_int(tbx_o05.Ertek));
                if (s_id == 0)
                    kezelo.Futtat("ne_a04t10_UjSor", paramLista);
                else
                    kezelo.Futtat("ne_a04t10_Modosit", paramLista);
                // After the write, the summaries for this table are recalculated and the saved
                // table view is refreshed. Then this sheet and its parent sheets (a
                // comma-separated list) are marked as not yet checked.
                osszesit();
                kezelo.MentveTablaFrissites();
                visszajelz = true;
                Ellenorzes.Vizsgalatok.AdalapNemEllenorzott(l_id.ToString() + "," + AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id, l_id));
                adatmodosult = false;//mentett az űrlap
            }
            else
            {
                // Each failed check shows its own message, so several messages can appear one
                // after another. The duplicate message is suppressed when no language is selected,
                // since that case was already reported.
                if(elso+masodik>ossz)
                    Uzen.Hiba("Az első és második nyelvet tanulok száma több, mint az összes!");
                if (!ervenyes_nyelv)
                    Uzen.Hiba("A megadott nyelv nem található az idegen nyelvek listájában!");
                if (!egyedi_nyelv && cbx_o01.Ertek != -1)
                    Uzen.Hiba("A megadott nyelv már szerepel listában!");
                visszajelz = false;
            }
            return visszajelz;
        }

        private void osszesit()
        {
            // Runs the summaries of type OsszesitesekFixGumisorok for the "a04t10" table under the
            // current int_id and l_id.
            Ellenorzes.Osszesitesek osszesit = new fs12_kliens.Ellenorzes.Osszesitesek();
            //a04t10
            osszesit.OsszesitesekFixGumisorok(int_id, l_id, "a04t10");
        }
        #endregion


        /// <summary>
        /// The total is rewritten from the first and second counts. For example, 12 and 5 give
        /// "17". Writing o04 also raises its own TextChanged handler.
        /// </summary>
        private void tbx_o02_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                int osszeg = Altalanos.Konv_int(tbx_o02.Ertek) + Altalanos.Konv_int(tbx_o03.Ertek);
                tbx_o04.Ertek = osszeg.ToString();

                adatmodosult = true;
            }
        }

        private void tbx_o03_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                int osszeg = Altalanos.Konv_int(tbx_o02.Ertek) + Altalanos.Konv_int(tbx_o03.Ertek);
                tbx_o04.Ertek = osszeg.ToString();

                adatmodosult = true;
            }
        }

        private void btn_felvitel_Click(object sender, System.EventArgs e)
        {
            // The && evaluates left to right and stops early, so AdatMentes runs only after the
            // field validation passes. The dialog closes with OK only if both succeed.
            if (Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok) && AdatMentes())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Close still goes through OnClosing, so unsaved changes are asked about here too.
        /// </summary>
        private void btn_megsem_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Bezárja az űrlapot, ha a szülőűrlap zárása ezt kéri.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">A Closing esemény paramétere.</param>
        public void OnClosing_Kulso(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Used when the parent form is closing. If this form's own close was cancelled, for
            // example because the user chose Cancel in the save prompt, it stays visible and the
            // parent's close is cancelled as well.
            this.Close();
            if (this.Visible) e.Cancel = true;
        }

        /// <summary>
        /// No answers the prompt by closing without saving. Cancel keeps the form open. Yes closes
        /// only if validation and AdatMentes both succeed, and then sets the dialog result to OK.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            DialogResult visszajelzes;
            Boolean ok = true;
            if (adatmodosult)//ellenőrizni kell
            {
                visszajelzes = MessageBox.Show(this, "Az űrlap adatai megváltoztak. Menti a változásokat?", "Adatmentés", MessageBoxButtons.YesNoCancel);
                if (visszajelzes == DialogResult.Cancel)
                    ok = false;
                else if (visszajelzes == DialogResult.Yes)
                {
                    if (Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
                    {
                        ok = AdatMentes();
                        if (ok)
                            this.DialogResult = DialogResult.OK;
                    }
                    else
                        ok = false;
                }
            }
            e.Cancel = !ok;
            base.OnClosing(e);
        }

        //Ellenőrzés
        public void TablaEllenorzes()
        {
            ((frm_Fomenu)this.Owner).HibaListaBezaras();
            // The check dialog is shown modally with the same keys and form name. Its Vizsgalat
            // result is read afterwards and the dialog is disposed at the end.
            Ellenorzes.frm_VizsgFolyamat VizsgFolyamat = new Ellenorzes.frm_VizsgFolyamat(int_id, l_id, this.Nev, this.Owner);
            VizsgFolyamat.ShowDialog(this);
            if (VizsgFolyamat.Vizsgalat.Hibatlan)
            {
                Uzen.Info("A vizsgálat nem talált hibát.");
            }
            else
            {
                // When errors were found and the check was not interrupted, the user is offered
                // the parent's error list through its menu handler.
                if (!(VizsgFolyamat.Vizsgalat.Megszakitas))
                {
                    if (MessageBox.Show(this, "A vizsgálat hibákat talált. Megjeleníti a hibák listáját?", "Hiba vizsgálat", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ((frm_Fomenu)this.Owner).mnuHibaLista_Click(null, null);
                    }
                }
                else
                {
                    Uzen.Figyelmeztet("A vizsgálat megszakítva.");
                }
            }
            VizsgFolyamat.Dispose();
        }

        /// <summary>
        /// Changes to the language and the other fields only mark the form as changed. Unlike o02
        /// and o03, these handlers do not recompute anything.
        /// </summary>
        private void cbx_o01_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                this.adatmodosult = true;
            }
        }

        private void tbx_o04_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                this.adatmodosult = true;
            }
        }

        private void tbx_o05_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                this.adatmodosult = true;
            }
        }
    }
}
