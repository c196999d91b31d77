/*
 * Edits one student's qualification record in a dialog: gender, birth year, first-degree flag, two
 * foreign citizenships, and up to two qualifications. The constructor copies the caller's row into
 * a local table, and every handler reads and writes that copy at Rows[0]. Load fills the lookup
 * combos and builds Szak and TagozatTipus objects from the row's codes. It then binds controls to
 * the row and to those objects. The picker and clear buttons write each code into both the row
 * column and the matching object, which keeps the bound text boxes in step. OK validates, commits
 * the row and hands the table to AdatAtadas subscribers, while Mégse cancels the row's pending
 * edit.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using fs12_kliens.Komponensek;
using fs12_kliens.Tablak;

namespace fs12_kliens.HallgatoiAdatok
{
    public class frm_Hallgatoi_Vegzettseg : Frm_Alap
    {
        /// <summary>
        /// Raised only from btn_OK_Click after validation passes, with the edited table as data.
        /// Without a subscriber, the edits stay in this form's local copy.
        /// </summary>
        public event SubFormBezarasEsemenyKezelo AdatAtadas;

        Lbl_Alap lbl_Vegz1_VegzKod;
        Lbl_Alap lbl_Vegz1_Honositott;
        Cbx_short cbx_Vegz1_Honositott;
        Tbx_string tbx_Vegz1_TanarSzak;
        Lbl_Alap lbl_Vegz1_ZVizsgMegjelent;
        Cbx_short cbx_Vegz1_ZVizsgMegjelent;
        Lbl_Alap lbl_Vegz1_OklSzerzett;
        Cbx_short cbx_Vegz1_OklSzerzett;
        Lbl_Alap lbl_Vegz1_TanarSzak;
        Cbx_short cbx_Vegz2_OklSzerzett;
        Lbl_Alap lbl_Vegz2_OklSzerzett;
        Cbx_short cbx_Vegz2_ZVizsgMegjelent;
        Lbl_Alap lbl_Vegz2_ZVizsgMegjelent;
        Tbx_string tbx_Vegz2_TanarSzak;
        Lbl_Alap lbl_Vegz2_TanarSzak;
        Cbx_short cbx_Vegz2_Honositott;
        Lbl_Alap lbl_Vegz2_Honositott;
        Lbl_Alap lbl_Vegz2_VegzKod;
        Btn_Alap btn_Vegz1;
        Btn_Alap btn_Vegz2;
        Btn_Alap btn_Megse;
        Btn_Alap btn_OK;
        Tbx_string tbx_Vegz1_VegzKod;
        Tbx_string tbx_Vegz2_VegzKod;
        Lbl_Alap lbl_Vegz1_AllamilagTamogatott;
        Cbx_short cbx_Vegz1_AllamilagTamogatott;
        Lbl_Alap lbl_Vegz2_AllamilagTamogatott;
        Cbx_short cbx_Vegz2_AllamilagTamogatott;
        Cbx_int cbx_Neme;
        Lbl_Alap lbl_Neme;
        Lbl_Alap lbl_ElsoDiploma;
        Cbx_short cbx_ElsoDiploma;
        Lbl_Alap lbl_SzuletesiEv;
        Cbx_int_szamsor cbx_SzuletesiEv;
        GroupBox gpb_Vegzettseg1;
        GroupBox gpb_Vegzettseg2;
        Lbl_Alap lbl_Kulfoldi1;
        Cbx_int cbx_Kulfoldi1;
        Lbl_Alap lbl_Kulfoldi2;
        Cbx_int cbx_Kulfoldi2;
        Btn_Alap btn_Vegz1_Urit;
        Btn_Alap btn_Vegz2_Urit;
        RadioButton rbtn_Vegzettseg;
        RadioButton rbtn_VegzettsegPar;
        Btn_Alap btn_Tagozat1_Urit;
        Btn_Alap btn_Tagozat1;
        Lbl_Alap lbl_Vegz1_Tagozat;
        Tbx_string tbx_Vegz1_Tagozat;
        Btn_Alap btn_Tagozat2_Urit;
        Lbl_Alap lbl_Vegz2_Tagozat;
        Tbx_string tbx_Vegz2_Tagozat;
        Btn_Alap btn_Tagozat2;
        Cbx_int cbx_Vegz2_Tagozat;
        Cbx_int cbx_Vegz1_Tagozat;
        Lbl_Alap lbl_Vegz1_ProgramTipus;
        Cbx_int cbx_Vegz1_ProgramTipus;
        Cbx_int cbx_Vegz2_ProgramTipus;
        Lbl_Alap lbl_Vegz2_ProgramTipus;
        Tbx_string tbx_Vegz1_VegzSzint;
        Lbl_Alap lbl_Vegz1_VegzSzint;
        Lbl_Alap lbl_Vegz2_Vegzszint;
        Tbx_string tbx_Vegz2_VegzSzint;
        private Lbl_Alap lbl_Alap1;
        private Tbx_string tbx_kepz_hely;
        Cbx_short cbx_Vegz1_NeylvizsgMiattOklNem;
        private Lbl_Alap lbl_Alap2;
        Cbx_short cbx_Vegz2_NeylvizsgMiattOklNem;
        private Lbl_Alap lbl_Alap3;
        Lbl_Alap lbl_Vegz1_KreditMobilitas;
        Cbx_short cbx_Vegz1_KreditMobilitas;
        Lbl_Alap lbl_Vegz2_KreditMobilitas;
        Cbx_short cbx_Vegz2_KreditMobilitas;

        /// <summary>
        /// A table with the HallgatoVegzettsegek schema that holds the imported row. Every handler
        /// assumes that row sits at index 0.
        /// </summary>
        private System.Data.DataTable _adatok;
        /// <summary>
        /// Passed only to tbl_HallgatoiVegzettseg.Kitoltetlen when OK is pressed.
        /// </summary>
        private ParameterLista _cellaTipusok;
        /// <summary>
        /// Built in Load from the row's code columns and bound to the read-only name and level text
        /// boxes. Handlers assign SzakKod and TanarSzakTri here and to the row in the same chained
        /// statement.
        /// </summary>
        private Szak _vegz1, _vegz2;
        /// <summary>
        /// The training-mode objects behind the Tagozat text boxes and combos. A cleared mode is
        /// stored as 0, whereas cleared qualification codes use -1.
        /// </summary>
        private TagozatTipus _tagozat1, _tagozat2;

        /// <summary>
        /// Handed unchanged to frm_SzakValaszto to limit which training levels it offers.
        /// </summary>
        String engedelyezettKepzSzintek = "afespbom";

        /// <summary>
        /// Loads the table schema with a SELECT over HallgatoVegzettsegek, then ImportRow copies
        /// the caller's row in with its values and row state. Later edits therefore do not touch
        /// the caller's DataRow. If anything here throws, the message is shown and _adatok may be
        /// null or empty, which Load detects and closes the form.
        /// </summary>
        public frm_Hallgatoi_Vegzettseg(System.Data.DataRow dr, ParameterLista cellaTipusok)
        {
            InitializeComponent();

            try
            {
                DB db = new DB();
                _adatok = db.ListaStrSqlSchema("SELECT * FROM HallgatoVegzettsegek");
                _adatok.ImportRow(dr);
                _cellaTipusok = cellaTipusok;
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
        }

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Disposes the designer container only when called from Dispose(); the base form then
        /// releases its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. btn_Megse carries DialogResult.Cancel and is the CancelButton, so Esc
        /// closes the form, while btn_OK closes it only through its handler. Each Tagozat combo
        /// shares its text box's position and is bound to TipusKod in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbx_Vegz1_OklSzerzett = new fs12_kliens.Komponensek.Cbx_short();
            this.lbl_Vegz1_OklSzerzett = new fs12_kliens.Komponensek.Lbl_Alap();
            this.cbx_Vegz1_ZVizsgMegjelent = new fs12_kliens.Komponensek.Cbx_short();
            this.lbl_Vegz1_ZVizsgMegjelent = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_Vegz1_TanarSzak = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Vegz1_TanarSzak = new fs12_kliens.Komponensek.Lbl_Alap();
            this.cbx_Vegz1_Honositott = new fs12_kliens.Komponensek.Cbx_short();
            this.lbl_Vegz1_Honositott = new fs12_kliens.Komponensek.Lbl_Alap();
            this.lbl_Vegz1_VegzKod = new fs12_kliens.Komponensek.Lbl_Alap();
            this.cbx_Vegz2_OklSzerzett = new fs12_kliens.Komponensek.Cbx_short();
            this.lbl_Vegz2_OklSzerzett = new fs12_kliens.Komponensek.Lbl_Alap();
            this.cbx_Vegz2_ZVizsgMegjelent = new fs12_kliens.Komponensek.Cbx_short();
            this.lbl_Vegz2_ZVizsgMegjelent = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_Vegz2_TanarSzak = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Vegz2_TanarSzak = new fs12_kliens.Komponensek.Lbl_Alap();
            this.cbx_Vegz2_Honositott = new fs12_kliens.Komponensek.Cbx_short();
            this.lbl_Vegz2_Honositott = new fs12_kliens.Komponensek.Lbl_Alap();
            this.lbl_Vegz2_VegzKod = new fs12_kliens.Komponensek.Lbl_Alap();
            this.btn_Vegz1 = new fs12_kliens.Komponensek.Btn_Alap();
            this.btn_Vegz2 = new fs12_kliens.Komponensek.Btn_Alap();
            this.btn_Megse = new fs12_kliens.Komponensek.Btn_Alap();
            this.btn_OK = new fs12_kliens.Komponensek.Btn_Alap();
            this.tbx_Vegz1_VegzKod = new fs12_kliens.Komponensek.Tbx_string();
            this.tbx_Vegz2_VegzKod = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Vegz1_AllamilagTamogatott = new fs12_kliens.Komponensek.Lbl_Alap();
            this.cbx_Vegz1_AllamilagTamogatott = new fs12_kliens.Komponensek.Cbx_short();
            this.lbl_Vegz2_AllamilagTamogatott = new fs12_kliens.Komponensek.Lbl_Alap();
            this.cbx_Vegz2_AllamilagTamogatott = new fs12_kliens.Komponensek.Cbx_short();
            this.cbx_Neme = new fs12_kliens.Komponensek.Cbx_int();
            this.lbl_Neme = new fs12_kliens.Komponensek.Lbl_Alap();
            this.lbl_ElsoDiploma = new fs12_kliens.Komponensek.Lbl_Alap();
            this.cbx_ElsoDiploma = new fs12_kliens.Komponensek.Cbx_short();
            this.lbl_Kulfoldi1 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.cbx_Kulfoldi1 = new fs12_kliens.Komponensek.Cbx_int();
            this.lbl_SzuletesiEv = new fs12_kliens.Komponensek.Lbl_Alap();
            this.cbx_SzuletesiEv = new fs12_kliens.Komponensek.Cbx_int_szamsor();
            this.gpb_Vegzettseg1 = new System.Windows.Forms.GroupBox();
            this.cbx_Vegz1_NeylvizsgMiattOklNem = new fs12_kliens.Komponensek.Cbx_short();
            this.lbl_Alap2 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_Vegz1_VegzSzint = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Vegz1_VegzSzint = new fs12_kliens.Komponensek.Lbl_Alap();
            this.btn_Tagozat1_Urit = new fs12_kliens.Komponensek.Btn_Alap();
            this.lbl_Vegz1_Tagozat = new fs12_kliens.Komponensek.Lbl_Alap();
            this.btn_Tagozat1 = new fs12_kliens.Komponensek.Btn_Alap();
            this.btn_Vegz1_Urit = new fs12_kliens.Komponensek.Btn_Alap();
            this.tbx_Vegz1_Tagozat = new fs12_kliens.Komponensek.Tbx_string();
            this.cbx_Vegz1_Tagozat = new fs12_kliens.Komponensek.Cbx_int();
            this.lbl_Vegz1_ProgramTipus = new fs12_kliens.Komponensek.Lbl_Alap();
            this.cbx_Vegz1_ProgramTipus = new fs12_kliens.Komponensek.Cbx_int();
            this.gpb_Vegzettseg2 = new System.Windows.Forms.GroupBox();
            this.cbx_Vegz2_NeylvizsgMiattOklNem = new fs12_kliens.Komponensek.Cbx_short();
            this.lbl_Alap3 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.lbl_Vegz2_Vegzszint = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_Vegz2_VegzSzint = new fs12_kliens.Komponensek.Tbx_string();
            this.btn_Tagozat2_Urit = new fs12_kliens.Komponensek.Btn_Alap();
            this.lbl_Vegz2_Tagozat = new fs12_kliens.Komponensek.Lbl_Alap();
            this.btn_Tagozat2 = new fs12_kliens.Komponensek.Btn_Alap();
            this.btn_Vegz2_Urit = new fs12_kliens.Komponensek.Btn_Alap();
            this.tbx_Vegz2_Tagozat = new fs12_kliens.Komponensek.Tbx_string();
            this.cbx_Vegz2_Tagozat = new fs12_kliens.Komponensek.Cbx_int();
            this.cbx_Vegz2_ProgramTipus = new fs12_kliens.Komponensek.Cbx_int();
            this.lbl_Vegz2_ProgramTipus = new fs12_kliens.Komponensek.Lbl_Alap();
            this.lbl_Kulfoldi2 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.cbx_Kulfoldi2 = new fs12_kliens.Komponensek.Cbx_int();
            this.rbtn_VegzettsegPar = new System.Windows.Forms.RadioButton();
            this.rbtn_Vegzettseg = new System.Windows.Forms.RadioButton();
            this.lbl_Alap1 = new fs12_kliens.Komponensek.Lbl_Alap();
            this.tbx_kepz_hely = new fs12_kliens.Komponensek.Tbx_string();
            this.lbl_Vegz1_KreditMobilitas = new fs12_kliens.Komponensek.Lbl_Alap();
            this.cbx_Vegz1_KreditMobilitas = new fs12_kliens.Komponensek.Cbx_short();
            this.lbl_Vegz2_KreditMobilitas = new fs12_kliens.Komponensek.Lbl_Alap();
            this.cbx_Vegz2_KreditMobilitas = new fs12_kliens.Komponensek.Cbx_short();
            this.gpb_Vegzettseg1.SuspendLayout();
            this.gpb_Vegzettseg2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbx_Vegz1_OklSzerzett
            // 
            this.cbx_Vegz1_OklSzerzett.BackColor = System.Drawing.Color.White;
            this.cbx_Vegz1_OklSzerzett.Ertek = -1;
            this.cbx_Vegz1_OklSzerzett.ForeColor = System.Drawing.Color.Black;
            this.cbx_Vegz1_OklSzerzett.Location = new System.Drawing.Point(160, 224);
            this.cbx_Vegz1_OklSzerzett.Name = "cbx_Vegz1_OklSzerzett";
            this.cbx_Vegz1_OklSzerzett.ReadOnly = false;
            this.cbx_Vegz1_OklSzerzett.Size = new System.Drawing.Size(200, 21);
            this.cbx_Vegz1_OklSzerzett.TabIndex = 18;
            // 
            // lbl_Vegz1_OklSzerzett
            // 
            this.lbl_Vegz1_OklSzerzett.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz1_OklSzerzett.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz1_OklSzerzett.Location = new System.Drawing.Point(16, 224);
            this.lbl_Vegz1_OklSzerzett.Name = "lbl_Vegz1_OklSzerzett";
            this.lbl_Vegz1_OklSzerzett.Size = new System.Drawing.Size(144, 23);
            this.lbl_Vegz1_OklSzerzett.TabIndex = 90;
            this.lbl_Vegz1_OklSzerzett.Text = "Oklevelet, tudományos fokozatot, címet szerzett:";
            this.lbl_Vegz1_OklSzerzett.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_Vegz1_ZVizsgMegjelent
            // 
            this.cbx_Vegz1_ZVizsgMegjelent.BackColor = System.Drawing.Color.White;
            this.cbx_Vegz1_ZVizsgMegjelent.Ertek = -1;
            this.cbx_Vegz1_ZVizsgMegjelent.ForeColor = System.Drawing.Color.Black;
            this.cbx_Vegz1_ZVizsgMegjelent.Location = new System.Drawing.Point(160, 192);
            this.cbx_Vegz1_ZVizsgMegjelent.Name = "cbx_Vegz1_ZVizsgMegjelent";
            this.cbx_Vegz1_ZVizsgMegjelent.ReadOnly = false;
            this.cbx_Vegz1_ZVizsgMegjelent.Size = new System.Drawing.Size(200, 21);
            this.cbx_Vegz1_ZVizsgMegjelent.TabIndex = 17;
            // 
            // lbl_Vegz1_ZVizsgMegjelent
            // 
            this.lbl_Vegz1_ZVizsgMegjelent.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz1_ZVizsgMegjelent.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz1_ZVizsgMegjelent.Location = new System.Drawing.Point(16, 192);
            this.lbl_Vegz1_ZVizsgMegjelent.Name = "lbl_Vegz1_ZVizsgMegjelent";
            this.lbl_Vegz1_ZVizsgMegjelent.Size = new System.Drawing.Size(144, 23);
            this.lbl_Vegz1_ZVizsgMegjelent.TabIndex = 90;
            this.lbl_Vegz1_ZVizsgMegjelent.Text = "Záróvizsgán megjelent:";
            this.lbl_Vegz1_ZVizsgMegjelent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_Vegz1_TanarSzak
            // 
            this.tbx_Vegz1_TanarSzak.BackColor = System.Drawing.Color.White;
            this.tbx_Vegz1_TanarSzak.Ertek = "";
            this.tbx_Vegz1_TanarSzak.ForeColor = System.Drawing.Color.Black;
            this.tbx_Vegz1_TanarSzak.Location = new System.Drawing.Point(160, 128);
            this.tbx_Vegz1_TanarSzak.Name = "tbx_Vegz1_TanarSzak";
            this.tbx_Vegz1_TanarSzak.Size = new System.Drawing.Size(200, 20);
            this.tbx_Vegz1_TanarSzak.TabIndex = 15;
            this.tbx_Vegz1_TanarSzak.Text = "";
            // 
            // lbl_Vegz1_TanarSzak
            // 
            this.lbl_Vegz1_TanarSzak.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz1_TanarSzak.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz1_TanarSzak.Location = new System.Drawing.Point(16, 128);
            this.lbl_Vegz1_TanarSzak.Name = "lbl_Vegz1_TanarSzak";
            this.lbl_Vegz1_TanarSzak.Size = new System.Drawing.Size(144, 23);
            this.lbl_Vegz1_TanarSzak.TabIndex = 90;
            this.lbl_Vegz1_TanarSzak.Text = "Tanár szak:";
            this.lbl_Vegz1_TanarSzak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_Vegz1_Honositott
            // 
            this.cbx_Vegz1_Honositott.BackColor = System.Drawing.Color.White;
            this.cbx_Vegz1_Honositott.Ertek = -1;
            this.cbx_Vegz1_Honositott.ForeColor = System.Drawing.Color.Black;
            this.cbx_Vegz1_Honositott.Location = new System.Drawing.Point(160, 160);
            this.cbx_Vegz1_Honositott.Name = "cbx_Vegz1_Honositott";
            this.cbx_Vegz1_Honositott.ReadOnly = false;
            this.cbx_Vegz1_Honositott.Size = new System.Drawing.Size(200, 21);
            this.cbx_Vegz1_Honositott.TabIndex = 16;
            // 
            // lbl_Vegz1_Honositott
            // 
            this.lbl_Vegz1_Honositott.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz1_Honositott.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz1_Honositott.Location = new System.Drawing.Point(16, 160);
            this.lbl_Vegz1_Honositott.Name = "lbl_Vegz1_Honositott";
            this.lbl_Vegz1_Honositott.Size = new System.Drawing.Size(144, 23);
            this.lbl_Vegz1_Honositott.TabIndex = 90;
            this.lbl_Vegz1_Honositott.Text = "Honosított:";
            this.lbl_Vegz1_Honositott.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Vegz1_VegzKod
            // 
            this.lbl_Vegz1_VegzKod.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz1_VegzKod.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz1_VegzKod.Location = new System.Drawing.Point(16, 64);
            this.lbl_Vegz1_VegzKod.Name = "lbl_Vegz1_VegzKod";
            this.lbl_Vegz1_VegzKod.Size = new System.Drawing.Size(144, 23);
            this.lbl_Vegz1_VegzKod.TabIndex = 90;
            this.lbl_Vegz1_VegzKod.Text = "Végzettség:";
            this.lbl_Vegz1_VegzKod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_Vegz2_OklSzerzett
            // 
            this.cbx_Vegz2_OklSzerzett.BackColor = System.Drawing.Color.White;
            this.cbx_Vegz2_OklSzerzett.Ertek = -1;
            this.cbx_Vegz2_OklSzerzett.ForeColor = System.Drawing.Color.Black;
            this.cbx_Vegz2_OklSzerzett.Location = new System.Drawing.Point(160, 224);
            this.cbx_Vegz2_OklSzerzett.Name = "cbx_Vegz2_OklSzerzett";
            this.cbx_Vegz2_OklSzerzett.ReadOnly = false;
            this.cbx_Vegz2_OklSzerzett.Size = new System.Drawing.Size(200, 21);
            this.cbx_Vegz2_OklSzerzett.TabIndex = 28;
            // 
            // lbl_Vegz2_OklSzerzett
            // 
            this.lbl_Vegz2_OklSzerzett.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz2_OklSzerzett.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz2_OklSzerzett.Location = new System.Drawing.Point(16, 224);
            this.lbl_Vegz2_OklSzerzett.Name = "lbl_Vegz2_OklSzerzett";
            this.lbl_Vegz2_OklSzerzett.Size = new System.Drawing.Size(144, 23);
            this.lbl_Vegz2_OklSzerzett.TabIndex = 90;
            this.lbl_Vegz2_OklSzerzett.Text = "Oklevelet, tudományos fokozatot, címet szerzett:";
            this.lbl_Vegz2_OklSzerzett.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_Vegz2_ZVizsgMegjelent
            // 
            this.cbx_Vegz2_ZVizsgMegjelent.BackColor = System.Drawing.Color.White;
            this.cbx_Vegz2_ZVizsgMegjelent.Ertek = -1;
            this.cbx_Vegz2_ZVizsgMegjelent.ForeColor = System.Drawing.Color.Black;
            this.cbx_Vegz2_ZVizsgMegjelent.Location = new System.Drawing.Point(160, 192);
            this.cbx_Vegz2_ZVizsgMegjelent.Name = "cbx_Vegz2_ZVizsgMegjelent";
            this.cbx_Vegz2_ZVizsgMegjelent.ReadOnly = false;
            this.cbx_Vegz2_ZVizsgMegjelent.Size = new System.Drawing.Size(200, 21);
            this.cbx_Vegz2_ZVizsgMegjelent.TabIndex = 27;
            // 
            // lbl_Vegz2_ZVizsgMegjelent
            // 
            this.lbl_Vegz2_ZVizsgMegjelent.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz2_ZVizsgMegjelent.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz2_ZVizsgMegjelent.Location = new System.Drawing.Point(16, 192);
            this.lbl_Vegz2_ZVizsgMegjelent.Name = "lbl_Vegz2_ZVizsgMegjelent";
            this.lbl_Vegz2_ZVizsgMegjelent.Size = new System.Drawing.Size(144, 23);
            this.lbl_Vegz2_ZVizsgMegjelent.TabIndex = 90;
            this.lbl_Vegz2_ZVizsgMegjelent.Text = "Záróvizsgán megjelent:";
            this.lbl_Vegz2_ZVizsgMegjelent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_Vegz2_TanarSzak
            // 
            this.tbx_Vegz2_TanarSzak.BackColor = System.Drawing.Color.White;
            this.tbx_Vegz2_TanarSzak.Ertek = "";
            this.tbx_Vegz2_TanarSzak.ForeColor = System.Drawing.Color.Black;
            this.tbx_Vegz2_TanarSzak.Location = new System.Drawing.Point(160, 128);
            this.tbx_Vegz2_TanarSzak.Name = "tbx_Vegz2_TanarSzak";
            this.tbx_Vegz2_TanarSzak.Size = new System.Drawing.Size(200, 20);
            this.tbx_Vegz2_TanarSzak.TabIndex = 25;
            this.tbx_Vegz2_TanarSzak.Text = "";
            // 
            // lbl_Vegz2_TanarSzak
            // 
            this.lbl_Vegz2_TanarSzak.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz2_TanarSzak.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz2_TanarSzak.Location = new System.Drawing.Point(16, 128);
            this.lbl_Vegz2_TanarSzak.Name = "lbl_Vegz2_TanarSzak";
            this.lbl_Vegz2_TanarSzak.Size = new System.Drawing.Size(144, 23);
            this.lbl_Vegz2_TanarSzak.TabIndex = 90;
            this.lbl_Vegz2_TanarSzak.Text = "Tanár szak:";
            this.lbl_Vegz2_TanarSzak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_Vegz2_Honositott
            // 
            this.cbx_Vegz2_Honositott.BackColor = System.Drawing.Color.White;
            this.cbx_Vegz2_Honositott.Ertek = -1;
            this.cbx_Vegz2_Honositott.ForeColor = System.Drawing.Color.Black;
            this.cbx_Vegz2_Honositott.Location = new System.Drawing.Point(160, 160);
            this.cbx_Vegz2_Honositott.Name = "cbx_Vegz2_Honositott";
            this.cbx_Vegz2_Honositott.ReadOnly = false;
            this.cbx_Vegz2_Honositott.Size = new System.Drawing.Size(200, 21);
            this.cbx_Vegz2_Honositott.TabIndex = 26;
            // 
            // lbl_Vegz2_Honositott
            // 
            this.lbl_Vegz2_Honositott.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz2_Honositott.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz2_Honositott.Location = new System.Drawing.Point(16, 160);
            this.lbl_Vegz2_Honositott.Name = "lbl_Vegz2_Honositott";
            this.lbl_Vegz2_Honositott.Size = new System.Drawing.Size(144, 23);
            this.lbl_Vegz2_Honositott.TabIndex = 90;
            this.lbl_Vegz2_Honositott.Text = "Honosított:";
            this.lbl_Vegz2_Honositott.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Vegz2_VegzKod
            // 
            this.lbl_Vegz2_VegzKod.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz2_VegzKod.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz2_VegzKod.Location = new System.Drawing.Point(16, 64);
            this.lbl_Vegz2_VegzKod.Name = "lbl_Vegz2_VegzKod";
            this.lbl_Vegz2_VegzKod.Size = new System.Drawing.Size(144, 23);
            this.lbl_Vegz2_VegzKod.TabIndex = 90;
            this.lbl_Vegz2_VegzKod.Text = "Végzettség:";
            this.lbl_Vegz2_VegzKod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_Vegz1
            // 
            this.btn_Vegz1.Location = new System.Drawing.Point(328, 64);
            this.btn_Vegz1.Name = "btn_Vegz1";
            this.btn_Vegz1.Size = new System.Drawing.Size(16, 20);
            this.btn_Vegz1.TabIndex = 13;
            this.btn_Vegz1.Text = ">";
            this.btn_Vegz1.Click += new System.EventHandler(this.btn_Vegz1_Click);
            // 
            // btn_Vegz2
            // 
            this.btn_Vegz2.Location = new System.Drawing.Point(328, 64);
            this.btn_Vegz2.Name = "btn_Vegz2";
            this.btn_Vegz2.Size = new System.Drawing.Size(16, 20);
            this.btn_Vegz2.TabIndex = 23;
            this.btn_Vegz2.Text = ">";
            this.btn_Vegz2.Click += new System.EventHandler(this.btn_Vegz2_Click);
            // 
            // btn_Megse
            // 
            this.btn_Megse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Megse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Megse.Location = new System.Drawing.Point(752, 527);
            this.btn_Megse.Name = "btn_Megse";
            this.btn_Megse.Size = new System.Drawing.Size(70, 24);
            this.btn_Megse.TabIndex = 32;
            this.btn_Megse.Text = "Mégse";
            this.btn_Megse.Click += new System.EventHandler(this.btn_Megse_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.Location = new System.Drawing.Point(664, 527);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(70, 24);
            this.btn_OK.TabIndex = 31;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // tbx_Vegz1_VegzKod
            // 
            this.tbx_Vegz1_VegzKod.BackColor = System.Drawing.Color.White;
            this.tbx_Vegz1_VegzKod.Ertek = "";
            this.tbx_Vegz1_VegzKod.ForeColor = System.Drawing.Color.Black;
            this.tbx_Vegz1_VegzKod.Location = new System.Drawing.Point(160, 64);
            this.tbx_Vegz1_VegzKod.Name = "tbx_Vegz1_VegzKod";
            this.tbx_Vegz1_VegzKod.Size = new System.Drawing.Size(168, 20);
            this.tbx_Vegz1_VegzKod.TabIndex = 923;
            this.tbx_Vegz1_VegzKod.TabStop = false;
            this.tbx_Vegz1_VegzKod.Text = "";
            // 
            // tbx_Vegz2_VegzKod
            // 
            this.tbx_Vegz2_VegzKod.BackColor = System.Drawing.Color.White;
            this.tbx_Vegz2_VegzKod.Ertek = "";
            this.tbx_Vegz2_VegzKod.ForeColor = System.Drawing.Color.Black;
            this.tbx_Vegz2_VegzKod.Location = new System.Drawing.Point(160, 64);
            this.tbx_Vegz2_VegzKod.Name = "tbx_Vegz2_VegzKod";
            this.tbx_Vegz2_VegzKod.Size = new System.Drawing.Size(168, 20);
            this.tbx_Vegz2_VegzKod.TabIndex = 947;
            this.tbx_Vegz2_VegzKod.TabStop = false;
            this.tbx_Vegz2_VegzKod.Text = "";
            // 
            // lbl_Vegz1_AllamilagTamogatott
            // 
            this.lbl_Vegz1_AllamilagTamogatott.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz1_AllamilagTamogatott.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz1_AllamilagTamogatott.Location = new System.Drawing.Point(16, 256);
            this.lbl_Vegz1_AllamilagTamogatott.Name = "lbl_Vegz1_AllamilagTamogatott";
            this.lbl_Vegz1_AllamilagTamogatott.Size = new System.Drawing.Size(144, 23);
            this.lbl_Vegz1_AllamilagTamogatott.TabIndex = 914;
            this.lbl_Vegz1_AllamilagTamogatott.Text = "Államilag támogatott:";
            this.lbl_Vegz1_AllamilagTamogatott.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_Vegz1_AllamilagTamogatott
            // 
            this.cbx_Vegz1_AllamilagTamogatott.BackColor = System.Drawing.Color.White;
            this.cbx_Vegz1_AllamilagTamogatott.Ertek = -1;
            this.cbx_Vegz1_AllamilagTamogatott.ForeColor = System.Drawing.Color.Black;
            this.cbx_Vegz1_AllamilagTamogatott.Location = new System.Drawing.Point(160, 256);
            this.cbx_Vegz1_AllamilagTamogatott.Name = "cbx_Vegz1_AllamilagTamogatott";
            this.cbx_Vegz1_AllamilagTamogatott.ReadOnly = false;
            this.cbx_Vegz1_AllamilagTamogatott.Size = new System.Drawing.Size(199, 21);
            this.cbx_Vegz1_AllamilagTamogatott.TabIndex = 19;
            // 
            // lbl_Vegz2_AllamilagTamogatott
            // 
            this.lbl_Vegz2_AllamilagTamogatott.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz2_AllamilagTamogatott.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz2_AllamilagTamogatott.Location = new System.Drawing.Point(16, 256);
            this.lbl_Vegz2_AllamilagTamogatott.Name = "lbl_Vegz2_AllamilagTamogatott";
            this.lbl_Vegz2_AllamilagTamogatott.Size = new System.Drawing.Size(144, 23);
            this.lbl_Vegz2_AllamilagTamogatott.TabIndex = 916;
            this.lbl_Vegz2_AllamilagTamogatott.Text = "Államilag támogatott:";
            this.lbl_Vegz2_AllamilagTamogatott.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_Vegz2_AllamilagTamogatott
            // 
            this.cbx_Vegz2_AllamilagTamogatott.BackColor = System.Drawing.Color.White;
            this.cbx_Vegz2_AllamilagTamogatott.Ertek = -1;
            this.cbx_Vegz2_AllamilagTamogatott.ForeColor = System.Drawing.Color.Black;
            this.cbx_Vegz2_AllamilagTamogatott.Location = new System.Drawing.Point(160, 256);
            this.cbx_Vegz2_AllamilagTamogatott.Name = "cbx_Vegz2_AllamilagTamogatott";
            this.cbx_Vegz2_AllamilagTamogatott.ReadOnly = false;
            this.cbx_Vegz2_AllamilagTamogatott.Size = new System.Drawing.Size(199, 21);
            this.cbx_Vegz2_AllamilagTamogatott.TabIndex = 29;
            // 
            // cbx_Neme
            // 
            this.cbx_Neme.BackColor = System.Drawing.Color.White;
            this.cbx_Neme.Ertek = -1;
            this.cbx_Neme.ForeColor = System.Drawing.Color.Black;
            this.cbx_Neme.Location = new System.Drawing.Point(168, 56);
            this.cbx_Neme.Name = "cbx_Neme";
            this.cbx_Neme.ReadOnly = false;
            this.cbx_Neme.Size = new System.Drawing.Size(200, 21);
            this.cbx_Neme.TabIndex = 1;
            // 
            // lbl_Neme
            // 
            this.lbl_Neme.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Neme.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Neme.Location = new System.Drawing.Point(16, 56);
            this.lbl_Neme.Name = "lbl_Neme";
            this.lbl_Neme.Size = new System.Drawing.Size(144, 24);
            this.lbl_Neme.TabIndex = 952;
            this.lbl_Neme.Text = "Hallgató neme:";
            this.lbl_Neme.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_ElsoDiploma
            // 
            this.lbl_ElsoDiploma.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ElsoDiploma.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_ElsoDiploma.Location = new System.Drawing.Point(440, 88);
            this.lbl_ElsoDiploma.Name = "lbl_ElsoDiploma";
            this.lbl_ElsoDiploma.Size = new System.Drawing.Size(144, 24);
            this.lbl_ElsoDiploma.TabIndex = 948;
            this.lbl_ElsoDiploma.Text = "Első szakképzettség vagy oklevél:";
            this.lbl_ElsoDiploma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_ElsoDiploma
            // 
            this.cbx_ElsoDiploma.BackColor = System.Drawing.Color.White;
            this.cbx_ElsoDiploma.Ertek = -1;
            this.cbx_ElsoDiploma.ForeColor = System.Drawing.Color.Black;
            this.cbx_ElsoDiploma.Location = new System.Drawing.Point(584, 88);
            this.cbx_ElsoDiploma.Name = "cbx_ElsoDiploma";
            this.cbx_ElsoDiploma.ReadOnly = false;
            this.cbx_ElsoDiploma.Size = new System.Drawing.Size(200, 21);
            this.cbx_ElsoDiploma.TabIndex = 5;
            // 
            // lbl_Kulfoldi1
            // 
            this.lbl_Kulfoldi1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Kulfoldi1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Kulfoldi1.Location = new System.Drawing.Point(440, 24);
            this.lbl_Kulfoldi1.Name = "lbl_Kulfoldi1";
            this.lbl_Kulfoldi1.Size = new System.Drawing.Size(144, 23);
            this.lbl_Kulfoldi1.TabIndex = 947;
            this.lbl_Kulfoldi1.Text = "Külföldi állampolgárság 1:";
            this.lbl_Kulfoldi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_Kulfoldi1
            // 
            this.cbx_Kulfoldi1.BackColor = System.Drawing.Color.White;
            this.cbx_Kulfoldi1.Ertek = -1;
            this.cbx_Kulfoldi1.ForeColor = System.Drawing.Color.Black;
            this.cbx_Kulfoldi1.Location = new System.Drawing.Point(584, 24);
            this.cbx_Kulfoldi1.Name = "cbx_Kulfoldi1";
            this.cbx_Kulfoldi1.ReadOnly = false;
            this.cbx_Kulfoldi1.Size = new System.Drawing.Size(200, 21);
            this.cbx_Kulfoldi1.TabIndex = 3;
            // 
            // lbl_SzuletesiEv
            // 
            this.lbl_SzuletesiEv.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SzuletesiEv.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_SzuletesiEv.Location = new System.Drawing.Point(16, 88);
            this.lbl_SzuletesiEv.Name = "lbl_SzuletesiEv";
            this.lbl_SzuletesiEv.Size = new System.Drawing.Size(144, 23);
            this.lbl_SzuletesiEv.TabIndex = 950;
            this.lbl_SzuletesiEv.Text = "Születési év:";
            this.lbl_SzuletesiEv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_SzuletesiEv
            // 
            this.cbx_SzuletesiEv.BackColor = System.Drawing.Color.White;
            this.cbx_SzuletesiEv.Ertek = 0;
            this.cbx_SzuletesiEv.ForeColor = System.Drawing.Color.Black;
            this.cbx_SzuletesiEv.Items.AddRange(new object[] {
            0});
            this.cbx_SzuletesiEv.Location = new System.Drawing.Point(168, 88);
            this.cbx_SzuletesiEv.MaxErtek = 0;
            this.cbx_SzuletesiEv.MinErtek = 0;
            this.cbx_SzuletesiEv.MinuszJel = true;
            this.cbx_SzuletesiEv.Name = "cbx_SzuletesiEv";
            this.cbx_SzuletesiEv.ReadOnly = false;
            this.cbx_SzuletesiEv.Size = new System.Drawing.Size(200, 21);
            this.cbx_SzuletesiEv.TabIndex = 2;
            // 
            // gpb_Vegzettseg1
            // 
            this.gpb_Vegzettseg1.Controls.Add(this.lbl_Vegz1_KreditMobilitas);
            this.gpb_Vegzettseg1.Controls.Add(this.cbx_Vegz1_KreditMobilitas);
            this.gpb_Vegzettseg1.Controls.Add(this.cbx_Vegz1_NeylvizsgMiattOklNem);
            this.gpb_Vegzettseg1.Controls.Add(this.lbl_Alap2);
            this.gpb_Vegzettseg1.Controls.Add(this.tbx_Vegz1_VegzSzint);
            this.gpb_Vegzettseg1.Controls.Add(this.lbl_Vegz1_VegzSzint);
            this.gpb_Vegzettseg1.Controls.Add(this.btn_Tagozat1_Urit);
            this.gpb_Vegzettseg1.Controls.Add(this.lbl_Vegz1_Tagozat);
            this.gpb_Vegzettseg1.Controls.Add(this.btn_Tagozat1);
            this.gpb_Vegzettseg1.Controls.Add(this.btn_Vegz1_Urit);
            this.gpb_Vegzettseg1.Controls.Add(this.cbx_Vegz1_AllamilagTamogatott);
            this.gpb_Vegzettseg1.Controls.Add(this.lbl_Vegz1_AllamilagTamogatott);
            this.gpb_Vegzettseg1.Controls.Add(this.lbl_Vegz1_OklSzerzett);
            this.gpb_Vegzettseg1.Controls.Add(this.cbx_Vegz1_Honositott);
            this.gpb_Vegzettseg1.Controls.Add(this.cbx_Vegz1_ZVizsgMegjelent);
            this.gpb_Vegzettseg1.Controls.Add(this.tbx_Vegz1_VegzKod);
            this.gpb_Vegzettseg1.Controls.Add(this.lbl_Vegz1_TanarSzak);
            this.gpb_Vegzettseg1.Controls.Add(this.lbl_Vegz1_ZVizsgMegjelent);
            this.gpb_Vegzettseg1.Controls.Add(this.lbl_Vegz1_VegzKod);
            this.gpb_Vegzettseg1.Controls.Add(this.tbx_Vegz1_TanarSzak);
            this.gpb_Vegzettseg1.Controls.Add(this.btn_Vegz1);
            this.gpb_Vegzettseg1.Controls.Add(this.lbl_Vegz1_Honositott);
            this.gpb_Vegzettseg1.Controls.Add(this.cbx_Vegz1_OklSzerzett);
            this.gpb_Vegzettseg1.Controls.Add(this.tbx_Vegz1_Tagozat);
            this.gpb_Vegzettseg1.Controls.Add(this.cbx_Vegz1_Tagozat);
            this.gpb_Vegzettseg1.Location = new System.Drawing.Point(8, 160);
            this.gpb_Vegzettseg1.Name = "gpb_Vegzettseg1";
            this.gpb_Vegzettseg1.Size = new System.Drawing.Size(408, 360);
            this.gpb_Vegzettseg1.TabIndex = 8;
            this.gpb_Vegzettseg1.TabStop = false;
            this.gpb_Vegzettseg1.Text = "Végzettség 1";
            // 
            // cbx_Vegz1_NeylvizsgMiattOklNem
            // 
            this.cbx_Vegz1_NeylvizsgMiattOklNem.BackColor = System.Drawing.Color.White;
            this.cbx_Vegz1_NeylvizsgMiattOklNem.Ertek = -1;
            this.cbx_Vegz1_NeylvizsgMiattOklNem.ForeColor = System.Drawing.Color.Black;
            this.cbx_Vegz1_NeylvizsgMiattOklNem.Location = new System.Drawing.Point(160, 288);
            this.cbx_Vegz1_NeylvizsgMiattOklNem.Name = "cbx_Vegz1_NeylvizsgMiattOklNem";
            this.cbx_Vegz1_NeylvizsgMiattOklNem.ReadOnly = false;
            this.cbx_Vegz1_NeylvizsgMiattOklNem.Size = new System.Drawing.Size(199, 21);
            this.cbx_Vegz1_NeylvizsgMiattOklNem.TabIndex = 958;
            // 
            // lbl_Alap2
            // 
            this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap2.Location = new System.Drawing.Point(16, 288);
            this.lbl_Alap2.Name = "lbl_Alap2";
            this.lbl_Alap2.Size = new System.Drawing.Size(144, 23);
            this.lbl_Alap2.TabIndex = 959;
            this.lbl_Alap2.Text = "Nyelvvizsga hiánya miatt oklevelet nem szerzett:";
            this.lbl_Alap2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_Vegz1_VegzSzint
            // 
            this.tbx_Vegz1_VegzSzint.BackColor = System.Drawing.Color.White;
            this.tbx_Vegz1_VegzSzint.Ertek = "";
            this.tbx_Vegz1_VegzSzint.ForeColor = System.Drawing.Color.Black;
            this.tbx_Vegz1_VegzSzint.Location = new System.Drawing.Point(160, 96);
            this.tbx_Vegz1_VegzSzint.Name = "tbx_Vegz1_VegzSzint";
            this.tbx_Vegz1_VegzSzint.ReadOnly = true;
            this.tbx_Vegz1_VegzSzint.Size = new System.Drawing.Size(200, 20);
            this.tbx_Vegz1_VegzSzint.TabIndex = 14;
            this.tbx_Vegz1_VegzSzint.Text = "";
            // 
            // lbl_Vegz1_VegzSzint
            // 
            this.lbl_Vegz1_VegzSzint.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz1_VegzSzint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz1_VegzSzint.Location = new System.Drawing.Point(16, 96);
            this.lbl_Vegz1_VegzSzint.Name = "lbl_Vegz1_VegzSzint";
            this.lbl_Vegz1_VegzSzint.Size = new System.Drawing.Size(144, 23);
            this.lbl_Vegz1_VegzSzint.TabIndex = 957;
            this.lbl_Vegz1_VegzSzint.Text = "Végzettség szintje:";
            this.lbl_Vegz1_VegzSzint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_Tagozat1_Urit
            // 
            this.btn_Tagozat1_Urit.Location = new System.Drawing.Point(344, 32);
            this.btn_Tagozat1_Urit.Name = "btn_Tagozat1_Urit";
            this.btn_Tagozat1_Urit.Size = new System.Drawing.Size(16, 20);
            this.btn_Tagozat1_Urit.TabIndex = 921;
            this.btn_Tagozat1_Urit.TabStop = false;
            this.btn_Tagozat1_Urit.Text = "x";
            this.btn_Tagozat1_Urit.Click += new System.EventHandler(this.btn_Tagozat1_Urit_Click);
            // 
            // lbl_Vegz1_Tagozat
            // 
            this.lbl_Vegz1_Tagozat.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz1_Tagozat.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz1_Tagozat.Location = new System.Drawing.Point(16, 32);
            this.lbl_Vegz1_Tagozat.Name = "lbl_Vegz1_Tagozat";
            this.lbl_Vegz1_Tagozat.Size = new System.Drawing.Size(136, 23);
            this.lbl_Vegz1_Tagozat.TabIndex = 953;
            this.lbl_Vegz1_Tagozat.Text = "Tagozat:";
            this.lbl_Vegz1_Tagozat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_Tagozat1
            // 
            this.btn_Tagozat1.Location = new System.Drawing.Point(328, 32);
            this.btn_Tagozat1.Name = "btn_Tagozat1";
            this.btn_Tagozat1.Size = new System.Drawing.Size(16, 20);
            this.btn_Tagozat1.TabIndex = 11;
            this.btn_Tagozat1.Text = ">";
            this.btn_Tagozat1.Click += new System.EventHandler(this.btn_Tagozat1_Click);
            // 
            // btn_Vegz1_Urit
            // 
            this.btn_Vegz1_Urit.Location = new System.Drawing.Point(344, 64);
            this.btn_Vegz1_Urit.Name = "btn_Vegz1_Urit";
            this.btn_Vegz1_Urit.Size = new System.Drawing.Size(16, 20);
            this.btn_Vegz1_Urit.TabIndex = 927;
            this.btn_Vegz1_Urit.TabStop = false;
            this.btn_Vegz1_Urit.Text = "x";
            this.btn_Vegz1_Urit.Click += new System.EventHandler(this.btn_Vegz1_Urit_Click);
            // 
            // tbx_Vegz1_Tagozat
            // 
            this.tbx_Vegz1_Tagozat.BackColor = System.Drawing.Color.White;
            this.tbx_Vegz1_Tagozat.Ertek = "";
            this.tbx_Vegz1_Tagozat.ForeColor = System.Drawing.Color.Black;
            this.tbx_Vegz1_Tagozat.Location = new System.Drawing.Point(160, 32);
            this.tbx_Vegz1_Tagozat.Name = "tbx_Vegz1_Tagozat";
            this.tbx_Vegz1_Tagozat.Size = new System.Drawing.Size(168, 20);
            this.tbx_Vegz1_Tagozat.TabIndex = 917;
            this.tbx_Vegz1_Tagozat.TabStop = false;
            this.tbx_Vegz1_Tagozat.Text = "";
            // 
            // cbx_Vegz1_Tagozat
            // 
            this.cbx_Vegz1_Tagozat.BackColor = System.Drawing.Color.White;
            this.cbx_Vegz1_Tagozat.Ertek = -1;
            this.cbx_Vegz1_Tagozat.Font = new System.Drawing.Font("Microsoft Sans Serif", 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(238)));
            this.cbx_Vegz1_Tagozat.ForeColor = System.Drawing.Color.Black;
            this.cbx_Vegz1_Tagozat.Location = new System.Drawing.Point(160, 34);
            this.cbx_Vegz1_Tagozat.Name = "cbx_Vegz1_Tagozat";
            this.cbx_Vegz1_Tagozat.ReadOnly = false;
            this.cbx_Vegz1_Tagozat.Size = new System.Drawing.Size(48, 15);
            this.cbx_Vegz1_Tagozat.TabIndex = 954;
            // 
            // lbl_Vegz1_ProgramTipus
            // 
            this.lbl_Vegz1_ProgramTipus.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz1_ProgramTipus.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz1_ProgramTipus.Location = new System.Drawing.Point(864, 64);
            this.lbl_Vegz1_ProgramTipus.Name = "lbl_Vegz1_ProgramTipus";
            this.lbl_Vegz1_ProgramTipus.Size = new System.Drawing.Size(128, 23);
            this.lbl_Vegz1_ProgramTipus.TabIndex = 956;
            this.lbl_Vegz1_ProgramTipus.Text = "Program típus:";
            this.lbl_Vegz1_ProgramTipus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_Vegz1_ProgramTipus
            // 
            this.cbx_Vegz1_ProgramTipus.BackColor = System.Drawing.Color.White;
            this.cbx_Vegz1_ProgramTipus.Ertek = -1;
            this.cbx_Vegz1_ProgramTipus.ForeColor = System.Drawing.Color.Black;
            this.cbx_Vegz1_ProgramTipus.Location = new System.Drawing.Point(984, 64);
            this.cbx_Vegz1_ProgramTipus.Name = "cbx_Vegz1_ProgramTipus";
            this.cbx_Vegz1_ProgramTipus.ReadOnly = false;
            this.cbx_Vegz1_ProgramTipus.Size = new System.Drawing.Size(200, 21);
            this.cbx_Vegz1_ProgramTipus.TabIndex = 12;
            // 
            // gpb_Vegzettseg2
            // 
            this.gpb_Vegzettseg2.Controls.Add(this.lbl_Vegz2_KreditMobilitas);
            this.gpb_Vegzettseg2.Controls.Add(this.cbx_Vegz2_KreditMobilitas);
            this.gpb_Vegzettseg2.Controls.Add(this.cbx_Vegz2_NeylvizsgMiattOklNem);
            this.gpb_Vegzettseg2.Controls.Add(this.lbl_Alap3);
            this.gpb_Vegzettseg2.Controls.Add(this.lbl_Vegz2_Vegzszint);
            this.gpb_Vegzettseg2.Controls.Add(this.tbx_Vegz2_VegzSzint);
            this.gpb_Vegzettseg2.Controls.Add(this.btn_Tagozat2_Urit);
            this.gpb_Vegzettseg2.Controls.Add(this.lbl_Vegz2_Tagozat);
            this.gpb_Vegzettseg2.Controls.Add(this.btn_Tagozat2);
            this.gpb_Vegzettseg2.Controls.Add(this.btn_Vegz2_Urit);
            this.gpb_Vegzettseg2.Controls.Add(this.lbl_Vegz2_TanarSzak);
            this.gpb_Vegzettseg2.Controls.Add(this.cbx_Vegz2_AllamilagTamogatott);
            this.gpb_Vegzettseg2.Controls.Add(this.lbl_Vegz2_VegzKod);
            this.gpb_Vegzettseg2.Controls.Add(this.btn_Vegz2);
            this.gpb_Vegzettseg2.Controls.Add(this.tbx_Vegz2_TanarSzak);
            this.gpb_Vegzettseg2.Controls.Add(this.cbx_Vegz2_OklSzerzett);
            this.gpb_Vegzettseg2.Controls.Add(this.lbl_Vegz2_ZVizsgMegjelent);
            this.gpb_Vegzettseg2.Controls.Add(this.cbx_Vegz2_Honositott);
            this.gpb_Vegzettseg2.Controls.Add(this.lbl_Vegz2_OklSzerzett);
            this.gpb_Vegzettseg2.Controls.Add(this.lbl_Vegz2_AllamilagTamogatott);
            this.gpb_Vegzettseg2.Controls.Add(this.lbl_Vegz2_Honositott);
            this.gpb_Vegzettseg2.Controls.Add(this.tbx_Vegz2_VegzKod);
            this.gpb_Vegzettseg2.Controls.Add(this.cbx_Vegz2_ZVizsgMegjelent);
            this.gpb_Vegzettseg2.Controls.Add(this.tbx_Vegz2_Tagozat);
            this.gpb_Vegzettseg2.Controls.Add(this.cbx_Vegz2_Tagozat);
            this.gpb_Vegzettseg2.Location = new System.Drawing.Point(424, 160);
            this.gpb_Vegzettseg2.Name = "gpb_Vegzettseg2";
            this.gpb_Vegzettseg2.Size = new System.Drawing.Size(408, 360);
            this.gpb_Vegzettseg2.TabIndex = 20;
            this.gpb_Vegzettseg2.TabStop = false;
            this.gpb_Vegzettseg2.Text = "Végzettség 2";
            // 
            // cbx_Vegz2_NeylvizsgMiattOklNem
            // 
            this.cbx_Vegz2_NeylvizsgMiattOklNem.BackColor = System.Drawing.Color.White;
            this.cbx_Vegz2_NeylvizsgMiattOklNem.Ertek = -1;
            this.cbx_Vegz2_NeylvizsgMiattOklNem.ForeColor = System.Drawing.Color.Black;
            this.cbx_Vegz2_NeylvizsgMiattOklNem.Location = new System.Drawing.Point(160, 288);
            this.cbx_Vegz2_NeylvizsgMiattOklNem.Name = "cbx_Vegz2_NeylvizsgMiattOklNem";
            this.cbx_Vegz2_NeylvizsgMiattOklNem.ReadOnly = false;
            this.cbx_Vegz2_NeylvizsgMiattOklNem.Size = new System.Drawing.Size(199, 21);
            this.cbx_Vegz2_NeylvizsgMiattOklNem.TabIndex = 965;
            // 
            // lbl_Alap3
            // 
            this.lbl_Alap3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap3.Location = new System.Drawing.Point(16, 288);
            this.lbl_Alap3.Name = "lbl_Alap3";
            this.lbl_Alap3.Size = new System.Drawing.Size(144, 23);
            this.lbl_Alap3.TabIndex = 966;
            this.lbl_Alap3.Text = "Nyelvvizsga hiánya miatt oklevelet nem szerzett:";
            this.lbl_Alap3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Vegz2_Vegzszint
            // 
            this.lbl_Vegz2_Vegzszint.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz2_Vegzszint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz2_Vegzszint.Location = new System.Drawing.Point(16, 96);
            this.lbl_Vegz2_Vegzszint.Name = "lbl_Vegz2_Vegzszint";
            this.lbl_Vegz2_Vegzszint.Size = new System.Drawing.Size(144, 23);
            this.lbl_Vegz2_Vegzszint.TabIndex = 964;
            this.lbl_Vegz2_Vegzszint.Text = "Végzettség szintje:";
            this.lbl_Vegz2_Vegzszint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_Vegz2_VegzSzint
            // 
            this.tbx_Vegz2_VegzSzint.BackColor = System.Drawing.Color.White;
            this.tbx_Vegz2_VegzSzint.Ertek = "";
            this.tbx_Vegz2_VegzSzint.ForeColor = System.Drawing.Color.Black;
            this.tbx_Vegz2_VegzSzint.Location = new System.Drawing.Point(160, 96);
            this.tbx_Vegz2_VegzSzint.Name = "tbx_Vegz2_VegzSzint";
            this.tbx_Vegz2_VegzSzint.ReadOnly = true;
            this.tbx_Vegz2_VegzSzint.Size = new System.Drawing.Size(200, 20);
            this.tbx_Vegz2_VegzSzint.TabIndex = 24;
            this.tbx_Vegz2_VegzSzint.Text = "";
            // 
            // btn_Tagozat2_Urit
            // 
            this.btn_Tagozat2_Urit.Location = new System.Drawing.Point(344, 32);
            this.btn_Tagozat2_Urit.Name = "btn_Tagozat2_Urit";
            this.btn_Tagozat2_Urit.Size = new System.Drawing.Size(16, 20);
            this.btn_Tagozat2_Urit.TabIndex = 945;
            this.btn_Tagozat2_Urit.TabStop = false;
            this.btn_Tagozat2_Urit.Text = "x";
            this.btn_Tagozat2_Urit.Click += new System.EventHandler(this.btn_Tagozat2_Urit_Click);
            // 
            // lbl_Vegz2_Tagozat
            // 
            this.lbl_Vegz2_Tagozat.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz2_Tagozat.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz2_Tagozat.Location = new System.Drawing.Point(16, 32);
            this.lbl_Vegz2_Tagozat.Name = "lbl_Vegz2_Tagozat";
            this.lbl_Vegz2_Tagozat.Size = new System.Drawing.Size(136, 23);
            this.lbl_Vegz2_Tagozat.TabIndex = 953;
            this.lbl_Vegz2_Tagozat.Text = "Tagozat:";
            this.lbl_Vegz2_Tagozat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_Tagozat2
            // 
            this.btn_Tagozat2.Location = new System.Drawing.Point(328, 32);
            this.btn_Tagozat2.Name = "btn_Tagozat2";
            this.btn_Tagozat2.Size = new System.Drawing.Size(16, 20);
            this.btn_Tagozat2.TabIndex = 21;
            this.btn_Tagozat2.Text = ">";
            this.btn_Tagozat2.Click += new System.EventHandler(this.btn_Tagozat2_Click);
            // 
            // btn_Vegz2_Urit
            // 
            this.btn_Vegz2_Urit.Location = new System.Drawing.Point(344, 64);
            this.btn_Vegz2_Urit.Name = "btn_Vegz2_Urit";
            this.btn_Vegz2_Urit.Size = new System.Drawing.Size(16, 20);
            this.btn_Vegz2_Urit.TabIndex = 951;
            this.btn_Vegz2_Urit.TabStop = false;
            this.btn_Vegz2_Urit.Text = "x";
            this.btn_Vegz2_Urit.Click += new System.EventHandler(this.btn_Vegz2_Urit_Click);
            // 
            // tbx_Vegz2_Tagozat
            // 
            this.tbx_Vegz2_Tagozat.BackColor = System.Drawing.Color.White;
            this.tbx_Vegz2_Tagozat.Ertek = "";
            this.tbx_Vegz2_Tagozat.ForeColor = System.Drawing.Color.Black;
            this.tbx_Vegz2_Tagozat.Location = new System.Drawing.Point(160, 32);
            this.tbx_Vegz2_Tagozat.Name = "tbx_Vegz2_Tagozat";
            this.tbx_Vegz2_Tagozat.Size = new System.Drawing.Size(168, 20);
            this.tbx_Vegz2_Tagozat.TabIndex = 941;
            this.tbx_Vegz2_Tagozat.TabStop = false;
            this.tbx_Vegz2_Tagozat.Text = "";
            // 
            // cbx_Vegz2_Tagozat
            // 
            this.cbx_Vegz2_Tagozat.BackColor = System.Drawing.Color.White;
            this.cbx_Vegz2_Tagozat.Ertek = -1;
            this.cbx_Vegz2_Tagozat.Font = new System.Drawing.Font("Microsoft Sans Serif", 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((System.Byte)(238)));
            this.cbx_Vegz2_Tagozat.ForeColor = System.Drawing.Color.Black;
            this.cbx_Vegz2_Tagozat.Location = new System.Drawing.Point(160, 34);
            this.cbx_Vegz2_Tagozat.Name = "cbx_Vegz2_Tagozat";
            this.cbx_Vegz2_Tagozat.ReadOnly = false;
            this.cbx_Vegz2_Tagozat.Size = new System.Drawing.Size(48, 15);
            this.cbx_Vegz2_Tagozat.TabIndex = 954;
            // 
            // cbx_Vegz2_ProgramTipus
            // 
            this.cbx_Vegz2_ProgramTipus.BackColor = System.Drawing.Color.White;
            this.cbx_Vegz2_ProgramTipus.Ertek = -1;
            this.cbx_Vegz2_ProgramTipus.ForeColor = System.Drawing.Color.Black;
            this.cbx_Vegz2_ProgramTipus.Location = new System.Drawing.Point(984, 104);
            this.cbx_Vegz2_ProgramTipus.Name = "cbx_Vegz2_ProgramTipus";
            this.cbx_Vegz2_ProgramTipus.ReadOnly = false;
            this.cbx_Vegz2_ProgramTipus.Size = new System.Drawing.Size(200, 21);
            this.cbx_Vegz2_ProgramTipus.TabIndex = 22;
            // 
            // lbl_Vegz2_ProgramTipus
            // 
            this.lbl_Vegz2_ProgramTipus.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz2_ProgramTipus.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz2_ProgramTipus.Location = new System.Drawing.Point(864, 104);
            this.lbl_Vegz2_ProgramTipus.Name = "lbl_Vegz2_ProgramTipus";
            this.lbl_Vegz2_ProgramTipus.Size = new System.Drawing.Size(127, 23);
            this.lbl_Vegz2_ProgramTipus.TabIndex = 962;
            this.lbl_Vegz2_ProgramTipus.Text = "Program típus:";
            this.lbl_Vegz2_ProgramTipus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Kulfoldi2
            // 
            this.lbl_Kulfoldi2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Kulfoldi2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Kulfoldi2.Location = new System.Drawing.Point(440, 56);
            this.lbl_Kulfoldi2.Name = "lbl_Kulfoldi2";
            this.lbl_Kulfoldi2.Size = new System.Drawing.Size(144, 23);
            this.lbl_Kulfoldi2.TabIndex = 954;
            this.lbl_Kulfoldi2.Text = "Külföldi állampolgárság 2:";
            this.lbl_Kulfoldi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_Kulfoldi2
            // 
            this.cbx_Kulfoldi2.BackColor = System.Drawing.Color.White;
            this.cbx_Kulfoldi2.Ertek = -1;
            this.cbx_Kulfoldi2.ForeColor = System.Drawing.Color.Black;
            this.cbx_Kulfoldi2.Location = new System.Drawing.Point(584, 56);
            this.cbx_Kulfoldi2.Name = "cbx_Kulfoldi2";
            this.cbx_Kulfoldi2.ReadOnly = false;
            this.cbx_Kulfoldi2.Size = new System.Drawing.Size(200, 21);
            this.cbx_Kulfoldi2.TabIndex = 4;
            // 
            // rbtn_VegzettsegPar
            // 
            this.rbtn_VegzettsegPar.Location = new System.Drawing.Point(160, 128);
            this.rbtn_VegzettsegPar.Name = "rbtn_VegzettsegPar";
            this.rbtn_VegzettsegPar.Size = new System.Drawing.Size(136, 24);
            this.rbtn_VegzettsegPar.TabIndex = 7;
            this.rbtn_VegzettsegPar.TabStop = true;
            this.rbtn_VegzettsegPar.Text = "Végzettségpár felvitel";
            this.rbtn_VegzettsegPar.CheckedChanged += new System.EventHandler(this.rbtn_VegzettsegPar_CheckedChanged);
            // 
            // rbtn_Vegzettseg
            // 
            this.rbtn_Vegzettseg.Location = new System.Drawing.Point(16, 128);
            this.rbtn_Vegzettseg.Name = "rbtn_Vegzettseg";
            this.rbtn_Vegzettseg.Size = new System.Drawing.Size(136, 24);
            this.rbtn_Vegzettseg.TabIndex = 6;
            this.rbtn_Vegzettseg.TabStop = true;
            this.rbtn_Vegzettseg.Text = "Végzettség felvitel";
            this.rbtn_Vegzettseg.CheckedChanged += new System.EventHandler(this.rbtn_Vegzettseg_CheckedChanged);
            // 
            // lbl_Alap1
            // 
            this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap1.Location = new System.Drawing.Point(16, 24);
            this.lbl_Alap1.Name = "lbl_Alap1";
            this.lbl_Alap1.Size = new System.Drawing.Size(144, 24);
            this.lbl_Alap1.TabIndex = 955;
            this.lbl_Alap1.Text = "Képzési hely:";
            this.lbl_Alap1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_kepz_hely
            // 
            this.tbx_kepz_hely.BackColor = System.Drawing.Color.White;
            this.tbx_kepz_hely.Ertek = "";
            this.tbx_kepz_hely.ForeColor = System.Drawing.Color.Black;
            this.tbx_kepz_hely.Location = new System.Drawing.Point(168, 24);
            this.tbx_kepz_hely.Name = "tbx_kepz_hely";
            this.tbx_kepz_hely.ReadOnly = true;
            this.tbx_kepz_hely.Size = new System.Drawing.Size(200, 20);
            this.tbx_kepz_hely.TabIndex = 956;
            this.tbx_kepz_hely.TabStop = false;
            this.tbx_kepz_hely.Text = "";
            // 
            // lbl_Vegz1_KreditMobilitas
            // 
            this.lbl_Vegz1_KreditMobilitas.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz1_KreditMobilitas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz1_KreditMobilitas.Location = new System.Drawing.Point(16, 320);
            this.lbl_Vegz1_KreditMobilitas.Name = "lbl_Vegz1_KreditMobilitas";
            this.lbl_Vegz1_KreditMobilitas.Size = new System.Drawing.Size(144, 23);
            this.lbl_Vegz1_KreditMobilitas.TabIndex = 961;
            this.lbl_Vegz1_KreditMobilitas.Text = "Kredit mobilitásban részt vett:";
            this.lbl_Vegz1_KreditMobilitas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_Vegz1_KreditMobilitas
            // 
            this.cbx_Vegz1_KreditMobilitas.BackColor = System.Drawing.Color.White;
            this.cbx_Vegz1_KreditMobilitas.Ertek = -1;
            this.cbx_Vegz1_KreditMobilitas.ForeColor = System.Drawing.Color.Black;
            this.cbx_Vegz1_KreditMobilitas.Location = new System.Drawing.Point(160, 320);
            this.cbx_Vegz1_KreditMobilitas.Name = "cbx_Vegz1_KreditMobilitas";
            this.cbx_Vegz1_KreditMobilitas.ReadOnly = false;
            this.cbx_Vegz1_KreditMobilitas.Size = new System.Drawing.Size(199, 21);
            this.cbx_Vegz1_KreditMobilitas.TabIndex = 960;
            // 
            // lbl_Vegz2_KreditMobilitas
            // 
            this.lbl_Vegz2_KreditMobilitas.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Vegz2_KreditMobilitas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Vegz2_KreditMobilitas.Location = new System.Drawing.Point(16, 320);
            this.lbl_Vegz2_KreditMobilitas.Name = "lbl_Vegz2_KreditMobilitas";
            this.lbl_Vegz2_KreditMobilitas.Size = new System.Drawing.Size(144, 23);
            this.lbl_Vegz2_KreditMobilitas.TabIndex = 968;
            this.lbl_Vegz2_KreditMobilitas.Text = "Kredit mobilitásban részt vett:";
            this.lbl_Vegz2_KreditMobilitas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_Vegz2_KreditMobilitas
            // 
            this.cbx_Vegz2_KreditMobilitas.BackColor = System.Drawing.Color.White;
            this.cbx_Vegz2_KreditMobilitas.Ertek = -1;
            this.cbx_Vegz2_KreditMobilitas.ForeColor = System.Drawing.Color.Black;
            this.cbx_Vegz2_KreditMobilitas.Location = new System.Drawing.Point(160, 320);
            this.cbx_Vegz2_KreditMobilitas.Name = "cbx_Vegz2_KreditMobilitas";
            this.cbx_Vegz2_KreditMobilitas.ReadOnly = false;
            this.cbx_Vegz2_KreditMobilitas.Size = new System.Drawing.Size(199, 21);
            this.cbx_Vegz2_KreditMobilitas.TabIndex = 967;
            // 
            // frm_Hallgatoi_Vegzettseg
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btn_Megse;
            this.ClientSize = new System.Drawing.Size(834, 559);
            this.Controls.Add(this.tbx_kepz_hely);
            this.Controls.Add(this.lbl_Alap1);
            this.Controls.Add(this.rbtn_VegzettsegPar);
            this.Controls.Add(this.rbtn_Vegzettseg);
            this.Controls.Add(this.lbl_Kulfoldi2);
            this.Controls.Add(this.cbx_Kulfoldi2);
            this.Controls.Add(this.gpb_Vegzettseg2);
            this.Controls.Add(this.gpb_Vegzettseg1);
            this.Controls.Add(this.cbx_Neme);
            this.Controls.Add(this.lbl_Neme);
            this.Controls.Add(this.lbl_ElsoDiploma);
            this.Controls.Add(this.cbx_ElsoDiploma);
            this.Controls.Add(this.lbl_Kulfoldi1);
            this.Controls.Add(this.cbx_Kulfoldi1);
            this.Controls.Add(this.lbl_SzuletesiEv);
            this.Controls.Add(this.cbx_SzuletesiEv);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Megse);
            this.Controls.Add(this.lbl_Vegz1_ProgramTipus);
            this.Controls.Add(this.cbx_Vegz1_ProgramTipus);
            this.Controls.Add(this.lbl_Vegz2_ProgramTipus);
            this.Controls.Add(this.cbx_Vegz2_ProgramTipus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frm_Hallgatoi_Vegzettseg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Végzettség";
            this.Load += new System.EventHandler(this.frm_Hallgatoi_Vegzettseg_Load);
            this.gpb_Vegzettseg1.ResumeLayout(false);
            this.gpb_Vegzettseg2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Fills lookups first and creates the bindings afterwards, so each bound Ertek value has a
        /// populated list to match against. It then chooses the one- or two-qualification mode and
        /// enables dependent combos from the loaded levels.
        /// </summary>
        private void frm_Hallgatoi_Vegzettseg_Load(object sender, System.EventArgs e)
        {
            // Covers a failed constructor: without a table or row there is nothing to edit or
            // bind, so the form closes before touching Rows[0].
            if (_adatok == null || _adatok.Rows.Count == 0)
            {
                this.Close();
                return;
            }
            try
            {
                // Looks up the training institution from KepzHelyAzon only to show its short name
                // in the read-only tbx_kepz_hely.
                Intezmeny intez = new Intezmeny(Altalanos.Konv_int(_adatok.Rows[0]["KepzHelyAzon"]));
                tbx_kepz_hely.Ertek = intez.Rovid_nev.ToString();

                cbx_Neme.Feltolt("SELECT Azonosito as Ertek, Neme as Szoveg FROM Nemek ORDER BY Azonosito");

                // Limits birth years relative to today. If the current year is Y, the selectable
                // range is Y-100 to Y-5.
                cbx_SzuletesiEv.MinErtek = System.DateTime.Now.Year - 100;
                cbx_SzuletesiEv.MaxErtek = System.DateTime.Now.Year - 5;

                cbx_ElsoDiploma.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");

                // Both citizenship combos get the same country list, ordered by name and keyed by
                // oecdkod.
                cbx_Kulfoldi1.Feltolt("SELECT oecdkod as Ertek, orszagnev as Szoveg FROM Orszagok ORDER BY OrszagNev");
                cbx_Kulfoldi2.Feltolt("SELECT oecdkod as Ertek, orszagnev as Szoveg FROM Orszagok ORDER BY OrszagNev");

                cbx_Vegz1_ProgramTipus.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM ProgramTipusok ORDER BY Azonosito");

                cbx_Vegz1_Honositott.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Vegz1_ZVizsgMegjelent.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Vegz1_OklSzerzett.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Vegz1_AllamilagTamogatott.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Vegz1_KreditMobilitas.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");

                cbx_Vegz2_ProgramTipus.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM ProgramTipusok ORDER BY Azonosito");

                cbx_Vegz2_Honositott.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Vegz2_ZVizsgMegjelent.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Vegz2_OklSzerzett.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Vegz2_AllamilagTamogatott.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Vegz2_KreditMobilitas.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");

                cbx_Vegz1_Tagozat.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Tagozatok ORDER BY Azonosito");
                cbx_Vegz2_Tagozat.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Tagozatok ORDER BY Azonosito");

                cbx_Vegz1_NeylvizsgMiattOklNem.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Vegz2_NeylvizsgMiattOklNem.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");

            }
            catch (Exception ex)
            {
                // A failing query stops the remaining fills, but execution still continues to the
                // bindings below, so some combos may be bound with empty lists.
                Uzen.Hiba(ex.Message);
            }

            // The qualification objects take the code and teacher-subject code from the row. Their
            // name and level properties feed the bound text boxes and the level checks further
            // down.
            _vegz1 = new Szak(Altalanos.Konv_int(_adatok.Rows[0]["vegz1_VegzKod"]), false, Altalanos.Konv_int(_adatok.Rows[0]["vegz1_TanarSzak"]));
            _vegz2 = new Szak(Altalanos.Konv_int(_adatok.Rows[0]["vegz2_VegzKod"]), false, Altalanos.Konv_int(_adatok.Rows[0]["vegz2_TanarSzak"]));

            _tagozat1 = new TagozatTipus(Altalanos.Konv_int(_adatok.Rows[0]["vegz1_TagozatAzon"]));
            _tagozat2 = new TagozatTipus(Altalanos.Konv_int(_adatok.Rows[0]["vegz2_TagozatAzon"]));

            // Binding to the DataTable binds to its current row, which is the only one, so combo
            // changes write straight into Rows[0].
            cbx_Neme.DataBindings.Add("Ertek", _adatok, "Neme");
            cbx_SzuletesiEv.DataBindings.Add("Ertek", _adatok, "SzulEv");
            cbx_ElsoDiploma.DataBindings.Add("Ertek", _adatok, "ElsoDiploma");
            cbx_Kulfoldi1.DataBindings.Add("Ertek", _adatok, "Kulfoldi1");
            cbx_Kulfoldi2.DataBindings.Add("Ertek", _adatok, "Kulfoldi2");

            cbx_Vegz1_ProgramTipus.DataBindings.Add("Ertek", _adatok, "Vegz1_ProgramTipus");
            cbx_Vegz1_Honositott.DataBindings.Add("Ertek", _adatok, "Vegz1_Honositott");
            cbx_Vegz1_ZVizsgMegjelent.DataBindings.Add("Ertek", _adatok, "Vegz1_ZVizsgMegjelent");
            cbx_Vegz1_OklSzerzett.DataBindings.Add("Ertek", _adatok, "Vegz1_OklSzerzett");
            cbx_Vegz1_AllamilagTamogatott.DataBindings.Add("Ertek", _adatok, "Vegz1_AllamilagTamogatott");
            cbx_Vegz1_KreditMobilitas.DataBindings.Add("Ertek", _adatok, "Vegz1_KreditMobilitas");

            cbx_Vegz2_ProgramTipus.DataBindings.Add("Ertek", _adatok, "Vegz2_ProgramTipus");
            cbx_Vegz2_Honositott.DataBindings.Add("Ertek", _adatok, "Vegz2_Honositott");
            cbx_Vegz2_ZVizsgMegjelent.DataBindings.Add("Ertek", _adatok, "Vegz2_ZVizsgMegjelent");
            cbx_Vegz2_OklSzerzett.DataBindings.Add("Ertek", _adatok, "Vegz2_OklSzerzett");
            cbx_Vegz2_AllamilagTamogatott.DataBindings.Add("Ertek", _adatok, "Vegz2_AllamilagTamogatott");
            cbx_Vegz2_KreditMobilitas.DataBindings.Add("Ertek", _adatok, "Vegz2_KreditMobilitas");

            cbx_Vegz1_NeylvizsgMiattOklNem.DataBindings.Add("Ertek", _adatok, "Vegz1_NeylvizsgMiattOklNem");
            cbx_Vegz2_NeylvizsgMiattOklNem.DataBindings.Add("Ertek", _adatok, "Vegz2_NeylvizsgMiattOklNem");

            // These text boxes show properties of the Szak objects rather than row columns, so
            // they change only when the handlers update _vegz1 or _vegz2.
            tbx_Vegz1_VegzKod.DataBindings.Add("Ertek", _vegz1, "VegzettsegNev");
            tbx_Vegz1_VegzSzint.DataBindings.Add("Ertek", _vegz1, "KepzesSzintNev");
            tbx_Vegz2_VegzKod.DataBindings.Add("Ertek", _vegz2, "VegzettsegNev");
            tbx_Vegz2_VegzSzint.DataBindings.Add("Ertek", _vegz2, "KepzesSzintNev");

            tbx_Vegz1_TanarSzak.DataBindings.Add("Ertek", _vegz1, "TanarSzakNev");
            tbx_Vegz2_TanarSzak.DataBindings.Add("Ertek", _vegz2, "TanarSzakNev");

            tbx_Vegz1_Tagozat.DataBindings.Add("Ertek", _tagozat1, "TipusNev");
            tbx_Vegz2_Tagozat.DataBindings.Add("Ertek", _tagozat2, "TipusNev");
            cbx_Vegz1_Tagozat.DataBindings.Add("Ertek", _tagozat1, "TipusKod");
            cbx_Vegz2_Tagozat.DataBindings.Add("Ertek", _tagozat2, "TipusKod");

            // Read-only so the codes can change only through the picker and clear buttons, which
            // update the row and the object together.
            tbx_Vegz1_VegzKod.ReadOnly = true;
            tbx_Vegz1_TanarSzak.ReadOnly = true;
            tbx_Vegz1_Tagozat.ReadOnly = true;
            tbx_Vegz2_VegzKod.ReadOnly = true;
            tbx_Vegz2_TanarSzak.ReadOnly = true;
            tbx_Vegz2_Tagozat.ReadOnly = true;

            // A second qualification code of -1 selects single mode. Setting Checked raises the
            // matching CheckedChanged handler. In single mode, that handler resets every Vegz2
            // column of the row to -1 and its training mode to 0.
            if (Altalanos.Konv_int(_adatok.Rows[0]["Vegz2_VegzKod"]) != -1)
            {
                rbtn_VegzettsegPar.Checked = true;
            }
            else
            {
                rbtn_Vegzettseg.Checked = true;
            }

            // The Honosított combo is usable only when the qualification's KepzesSzintNev equals
            // "p", the same test the picker handlers apply.
            cbx_Vegz1_Honositott.Enabled = _vegz1.KepzesSzintNev == "p";
            cbx_Vegz2_Honositott.Enabled = _vegz2.KepzesSzintNev == "p";

            // Enables or resets the program-type combos according to each loaded qualification's
            // level code.
            ProgramTipusBeallit_Vegz1(_vegz1);
            ProgramTipusBeallit_Vegz2(_vegz2);
        }

        /// <summary>
        /// Cancels the row's pending edit before closing, so values written through bindings and
        /// handlers are rolled back if the row is still in an edit.
        /// </summary>
        private void btn_Megse_Click(object sender, System.EventArgs e)
        {
            _adatok.Rows[0].CancelEdit();

            this.Close();
        }

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            // A true result from Kitoltetlen leaves the form open with nothing committed.
            // Otherwise EndEdit commits the row, subscribers receive the whole table, and the form
            // closes.
            if (!tbl_HallgatoiVegzettseg.Kitoltetlen(this, _cellaTipusok))
            {
                _adatok.Rows[0].EndEdit();

                if (AdatAtadas != null)
                {
                    AdatAtadas(sender, _adatok);
                }
                this.Close();
            }
        }

        /// <summary>
        /// Writes -1 to both the row column and the combo and disables the combo. Used whenever a
        /// qualification is cleared or replaced by one whose level is not "p".
        /// </summary>
        private void HonositottUrit(string oszlop, Cbx_short cbx)
        {
            _adatok.Rows[0][oszlop] = -1;
            cbx.Ertek = -1;
            cbx.Enabled = false;
        }

        /// <summary>
        /// Opens the qualification picker modally with the MDI parent as owner. On OK, the chained
        /// assignments put the picked code and teacher-subject code into _vegz1 and the row alike.
        /// The picker is disposed whether or not a choice was made.
        /// </summary>
        private void btn_Vegz1_Click(object sender, System.EventArgs e)
        {
            frm_SzakValaszto SzakValaszto = new frm_SzakValaszto(frm_SzakValaszto.KepzesMod.Vegzettseg, engedelyezettKepzSzintek);
            SzakValaszto.ShowDialog(this.MdiParent);

            if (SzakValaszto.DialogResult == DialogResult.OK)
            {
                _adatok.Rows[0]["vegz1_VegzKod"] = _vegz1.SzakKod = SzakValaszto.Szak.SzakKod;
                _adatok.Rows[0]["vegz1_TanarSzak"] = _vegz1.TanarSzakTri = SzakValaszto.Szak.TanarSzakTri;

                // Mirrors the Load rule: level "p" enables Honosított, any other level clears and
                // disables it.
                if (SzakValaszto.Szak.KepzesSzintNev == "p")
                {
                    cbx_Vegz1_Honositott.Enabled = true;
                }
                else
                {
                    HonositottUrit("vegz1_Honositott", cbx_Vegz1_Honositott);
                }
                // Uses the picked Szak's level, so the program-type combo follows the new choice,
                // for example reset to -1 and disabled if the level code is neither 2 nor 3.
                ProgramTipusBeallit_Vegz1(SzakValaszto.Szak);
            }
            SzakValaszto.Dispose();
        }

        /// <summary>
        /// Same flow as btn_Vegz1_Click, for the second qualification's columns, object and combos.
        /// </summary>
        private void btn_Vegz2_Click(object sender, System.EventArgs e)
        {
            frm_SzakValaszto SzakValaszto = new frm_SzakValaszto(frm_SzakValaszto.KepzesMod.Vegzettseg, engedelyezettKepzSzintek);
            SzakValaszto.ShowDialog(this.MdiParent);

            if (SzakValaszto.DialogResult == DialogResult.OK)
            {
                _adatok.Rows[0]["vegz2_VegzKod"] = _vegz2.SzakKod = SzakValaszto.Szak.SzakKod;
                _adatok.Rows[0]["vegz2_TanarSzak"] = _vegz2.TanarSzakTri = SzakValaszto.Szak.TanarSzakTri;

                if (SzakValaszto.Szak.KepzesSzintNev == "p")
                {
                    cbx_Vegz2_Honositott.Enabled = true;
                }
                else
                {
                    HonositottUrit("vegz2_Honositott", cbx_Vegz2_Honositott);
                }
                ProgramTipusBeallit_Vegz2(SzakValaszto.Szak);
            }
            SzakValaszto.Dispose();
        }

        /// <summary>
        /// Sets both codes to -1 in the object and the row, then clears and disables Honosított.
        /// </summary>
        private void btn_Vegz1_Urit_Click(object sender, System.EventArgs e)
        {
            _adatok.Rows[0]["vegz1_VegzKod"] = _vegz1.SzakKod = -1;
            _adatok.Rows[0]["vegz1_TanarSzak"] = _vegz1.TanarSzakTri = -1;

            HonositottUrit("vegz1_Honositott", cbx_Vegz1_Honositott);
        }

        /// <summary>
        /// Same reset as btn_Vegz1_Urit_Click, for the second qualification.
        /// </summary>
        private void btn_Vegz2_Urit_Click(object sender, System.EventArgs e)
        {
            _adatok.Rows[0]["vegz2_VegzKod"] = _vegz2.SzakKod = -1;
            _adatok.Rows[0]["vegz2_TanarSzak"] = _vegz2.TanarSzakTri = -1;

            HonositottUrit("vegz2_Honositott", cbx_Vegz2_Honositott);
        }

        /// <summary>
        /// Runs on both check and uncheck, but acts only when single mode becomes selected. It
        /// disables the second group and writes -1 to every Vegz2 combo and its row column, so a
        /// saved record carries no stale second-qualification data.
        /// </summary>
        private void rbtn_Vegzettseg_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbtn_Vegzettseg.Checked)
            {
                gpb_Vegzettseg2.Enabled = false;
                cbx_Vegz2_ProgramTipus.Ertek = -1;
                cbx_Vegz2_Honositott.Ertek = -1;
                cbx_Vegz2_ZVizsgMegjelent.Ertek = -1;
                cbx_Vegz2_OklSzerzett.Ertek = -1;
                cbx_Vegz2_AllamilagTamogatott.Ertek = -1;
                cbx_Vegz2_NeylvizsgMiattOklNem.Ertek = -1;
                cbx_Vegz2_KreditMobilitas.Ertek = -1;

                _adatok.Rows[0]["Vegz2_ProgramTipus"] = -1;
                _adatok.Rows[0]["Vegz2_Honositott"] = -1;
                _adatok.Rows[0]["Vegz2_ZVizsgMegjelent"] = -1;
                _adatok.Rows[0]["Vegz2_OklSzerzett"] = -1;
                _adatok.Rows[0]["Vegz2_AllamilagTamogatott"] = -1;
                _adatok.Rows[0]["Vegz2_NeylvizsgMiattOklNem"] = -1;
                _adatok.Rows[0]["Vegz2_KreditMobilitas"] = -1;

                _adatok.Rows[0]["Vegz2_VegzKod"] = _vegz2.SzakKod = -1;
                _adatok.Rows[0]["Vegz2_TanarSzak"] = _vegz2.TanarSzakTri = -1;
                // The training mode is reset to 0, matching the clear buttons, not -1.
                _adatok.Rows[0]["Vegz2_TagozatAzon"] = _tagozat2.TipusKod = 0;
            }
        }

        /// <summary>
        /// Only re-enables the second group; values cleared by single mode stay cleared until
        /// edited again.
        /// </summary>
        private void rbtn_VegzettsegPar_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbtn_VegzettsegPar.Checked)
            {
                gpb_Vegzettseg2.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the selector for the record's training institution. On OK, the returned Azonosito
        /// goes into _tagozat1 and the row together, and the selector is disposed in either case.
        /// </summary>
        private void btn_Tagozat1_Click(object sender, System.EventArgs e)
        {
            frm_AdatlapValaszto Tipus = new frm_AdatlapValaszto(5, Altalanos.Konv_int(_adatok.Rows[0]["KepzHelyAzon"]));
            Tipus.ShowDialog(this.MdiParent);

            if (Tipus.DialogResult == DialogResult.OK)
            {
                _adatok.Rows[0]["vegz1_TagozatAzon"] = _tagozat1.TipusKod = Tipus.Azonosito;
            }
            Tipus.Dispose();
        }

        /// <summary>
        /// Same as btn_Tagozat1_Click, writing to the second training mode.
        /// </summary>
        private void btn_Tagozat2_Click(object sender, System.EventArgs e)
        {
            frm_AdatlapValaszto Tipus = new frm_AdatlapValaszto(5, Altalanos.Konv_int(_adatok.Rows[0]["KepzHelyAzon"]));
            Tipus.ShowDialog(this.MdiParent);

            if (Tipus.DialogResult == DialogResult.OK)
            {
                _adatok.Rows[0]["vegz2_TagozatAzon"] = _tagozat2.TipusKod = Tipus.Azonosito;
            }
            Tipus.Dispose();
        }

        /// <summary>
        /// Clears the first training mode by writing 0 to the object and the row.
        /// </summary>
        private void btn_Tagozat1_Urit_Click(object sender, System.EventArgs e)
        {
            _adatok.Rows[0]["vegz1_TagozatAzon"] = _tagozat1.TipusKod = 0;
        }

        /// <summary>
        /// Clears the second training mode by writing 0 to the object and the row.
        /// </summary>
        private void btn_Tagozat2_Urit_Click(object sender, System.EventArgs e)
        {
            _adatok.Rows[0]["vegz2_TagozatAzon"] = _tagozat2.TipusKod = 0;
        }

        /// <summary>
        /// The program type applies only to level codes 2 and 3. A level of 3 enables the combo and
        /// keeps its value. A level of 1, or an empty Szak, resets the combo and row column to -1
        /// and disables it.
        /// </summary>
        private void ProgramTipusBeallit_Vegz1(Szak vegz)
        {
            if (vegz.KepzesSzintKod != 2 && vegz.KepzesSzintKod != 3)
            {
                cbx_Vegz1_ProgramTipus.Ertek = -1;
                _adatok.Rows[0]["vegz1_ProgramTipus"] = -1;
                cbx_Vegz1_ProgramTipus.Enabled = false;
            }
            else
            {
                cbx_Vegz1_ProgramTipus.Enabled = true;
            }
        }

        /// <summary>
        /// Same rule as ProgramTipusBeallit_Vegz1, applied to the second qualification's combo and
        /// vegz2_ProgramTipus column.
        /// </summary>
        private void ProgramTipusBeallit_Vegz2(Szak vegz)
        {
            if (vegz.KepzesSzintKod != 2 && vegz.KepzesSzintKod != 3)
            {
                cbx_Vegz2_ProgramTipus.Ertek = -1;
                _adatok.Rows[0]["vegz2_ProgramTipus"] = -1;
                cbx_Vegz2_ProgramTipus.Enabled = false;
            }
            else
            {
                cbx_Vegz2_ProgramTipus.Enabled = true;
            }
        }
    }
}
