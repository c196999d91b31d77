/*
 * Holds the controls and edit state of the a04t01 form, which edits one row or a pair of rows and
 * tracks whether the user changed anything. Text, check and selection changes are routed into
 * S1Modosult or S2Modosult. These set adatmodosult once loading has ended, and for row 1 they also
 * copy the row into row 2 while the rows are tied. Changes to the six year fields recompute each
 * row's total. The two Szak objects raise events that write the szak name, teacher flag and level
 * into the fields, and a level change fires the enablement events of the dependent fields.
 * Felvitel and OnClosing share the same order: check required fields, then call AdatMentes.
 * OnClosing_Kulso lets the main window's closing be cancelled while this form stays open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using fs12_kliens.Komponensek;
using fs12_kliens.Ellenorzes;

namespace fs12_kliens
{
	/// <summary>
	/// Az a04t01 segédűrlap (hallgatói létszámok szakonként, sor vagy sorpár): vezérlők, konstruktor, zárás, felvitel és a változások kezelése.
	/// </summary>
	public partial class frm_a04t01_k : Frm_Alap
	{
		/// <summary>
		/// Row-1 controls carry "_s1o" and row-2 controls "_s2o" in their names, followed by the
		/// field number. AdatModosult_TextChanged routes a change by the "tbx_s1" prefix, and the
		/// required-field check finds controls by their name in cellaTipusok. Renaming a control
		/// therefore changes both behaviours.
		/// </summary>
		private System.Windows.Forms.Panel pnl_alap;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.GroupBox gbx_s1o04;
		private fs12_kliens.Komponensek.Chk_bool chk_s1o04_1;
		private fs12_kliens.Komponensek.Chk_bool chk_s1o04_2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox gbx_s2o04;
		private fs12_kliens.Komponensek.Chk_bool chk_s2o04_1;
		private fs12_kliens.Komponensek.Chk_bool chk_s2o04_2;
		private System.Windows.Forms.GroupBox groupBox17;
		private System.Windows.Forms.GroupBox groupBox16;
		private System.Windows.Forms.GroupBox gpb_szak1;
		private System.Windows.Forms.GroupBox groupBox19;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s1o38;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o38;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s1o37;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o37;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s1o36;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o36;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s1o35;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o35;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s1o34;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o34;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap31;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o28;
		private System.Windows.Forms.GroupBox groupBox1;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap28;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap27;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o27;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o26;
		private System.Windows.Forms.GroupBox groupBox10;
		private fs12_kliens.Komponensek.Cbx_int cbx_s1o03;
		private System.Windows.Forms.GroupBox groupBox3;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_o15;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_o14;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_o13;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_o12;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_o11;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_o10;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_o09;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o14;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o13;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o12;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o11;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o10;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o09;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o15;
		private System.Windows.Forms.GroupBox groupBox9;
		private fs12_kliens.Komponensek.Btn_Alap btn_s1_SzakValasztas;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o05;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap1;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap3;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o07;
		private fs12_kliens.Komponensek.Chk_bool chk_s1o06;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox6;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap7;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap6;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap5;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap4;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_o20;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_o19;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_o18;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_o17;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_o16;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o24;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o23;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o22;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o21;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o20;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o19;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o18;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o17;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o16;
		private System.Windows.Forms.GroupBox gbx_o08;
		private fs12_kliens.Komponensek.Cbx_int cbx_s1o08;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o25;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap8;
		private System.Windows.Forms.GroupBox groupBox18;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s1o33;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o33;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s1o32;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o32;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s1o31;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o31;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s1o30;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o30;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s1o29;
		private fs12_kliens.Komponensek.Tbx_string tbx_s1o29;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox gpb_szak2;
		private System.Windows.Forms.Panel pnl_s2_adatok;
		private System.Windows.Forms.GroupBox groupBox20;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s2o38;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o38;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s2o37;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o37;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s2o36;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o36;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s2o35;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o35;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s2o34;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o34;
		private System.Windows.Forms.GroupBox groupBox21;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s2o33;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o33;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s2o32;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o32;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s2o31;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o31;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s2o30;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o30;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_s2o29;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o29;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap32;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o28;
		private System.Windows.Forms.GroupBox groupBox5;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap29;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap30;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o27;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o26;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap26;
		private System.Windows.Forms.GroupBox groupBox7;
		private fs12_kliens.Komponensek.Cbx_int cbx_s2o03;
		private System.Windows.Forms.GroupBox groupBox11;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap2;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap9;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap10;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap11;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap12;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap13;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap14;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o14;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o13;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o12;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o11;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o10;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o09;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o15;
		private System.Windows.Forms.GroupBox groupBox13;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap17;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap20;
		private System.Windows.Forms.GroupBox groupBox14;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap18;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap19;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap21;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap22;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap23;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap24;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap25;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o24;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o23;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o22;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o21;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o20;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o19;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o18;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o17;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o16;
		private System.Windows.Forms.GroupBox groupBox15;
		private fs12_kliens.Komponensek.Cbx_int cbx_s2o08;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o25;
		private System.Windows.Forms.GroupBox groupBox12;
		private fs12_kliens.Komponensek.Btn_Alap btn_s2_SzakValasztas;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o05;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap15;
		private fs12_kliens.Komponensek.Tbx_string tbx_s2o07;
		private fs12_kliens.Komponensek.Chk_bool chk_s2o06;
		private fs12_kliens.Komponensek.Lbl_Alap lbl_Alap16;
		private System.Windows.Forms.RadioButton rdb_2sorvan;
		private System.Windows.Forms.RadioButton rdb_1sorvan;
		/// <summary>
		/// When ticked, row 2 mirrors row 1: S1Modosult copies the row after every row-1 change,
		/// and _sorEgyezesKezeles copies it at the moment the box is ticked.
		/// </summary>
		private fs12_kliens.Komponensek.Chk_bool chk_1es2ugyanaz;
		private fs12_kliens.Komponensek.Btn_Alap btn_Megsem;
		private fs12_kliens.Komponensek.Btn_Alap btn_Felvitel;

		/// <summary>
		/// Container for designer components. It stays null unless something assigns it; if it is
		/// set, Dispose releases it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The three identifiers are -1 until the constructor overwrites them with the values it is
		/// given.
		/// </summary>
		private int int_id = -1;
		private int l_id = -1;
		private int s_id = -1;

		/// <summary>Igaz, amíg az űrlap betöltése tart.</summary>
		private bool _mostLoad = true;
		/// <summary>
		/// Set by the change handlers only after loading has ended (_mostLoad false). OnClosing
		/// reads it to decide whether to ask about saving.
		/// </summary>
		private bool adatmodosult = false;

		/// <summary>Az 1. és a 2. sor szakja.</summary>
		private Szak _szak1, _szak2;
		/// <summary>A betöltött 1. és 2. sor s_id-je (0: nincs).</summary>
		private int _sorSzam1, _sorSzam2;

		/// <summary>A ...Changed események kezelői (s2_AdatEngedelyezett, s1o16o21Engedelyezett, s2o16o21Engedelyezett, s1o04Engedelyezett, s2o04Engedelyezett).</summary>
		private EventHandler _s2_AdatEngedelyezettChanged, _s1o16o21EngedelyezettChanged, _s2o16o21EngedelyezettChanged, _s1o04EngedelyezettChanged, _s2o04EngedelyezettChanged;

		/// <summary>
		/// Maps control name to cell type (1 required, 2 disabled), in the form built by
		/// Vizsgalatok.SegedUrlapTipFeltoltes. It must be filled before Felvitel or a close with
		/// changes, because the required-field check reads its Count and its entries.
		/// </summary>
		private ParameterLista cellaTipusok;

		/// <summary>A választható szakok képzési szintjei (a doktori képzés az a04t02-be tartozik).</summary>
		private string engedelyezettKepzSzintek = "afesbom";

		public frm_a04t01_k(int pInt_id, int pL_id, int pS_id)
		{
			// The identifiers are stored before InitializeComponent runs, so any handler fired
			// while the controls are set up already sees them.
			int_id = pInt_id; l_id = pL_id; s_id = pS_id;
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// Only the disposing path releases the container; the base class is disposed in both
			// cases.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Felvitel, kilépés

		/// <summary>
		/// The &amp;&amp; stops before AdatMentes when a required enabled control is empty. The
		/// form closes with OK only when AdatMentes reports success.
		/// </summary>
		private void btn_Felvitel_Click(object sender, EventArgs e)
		{
			if (Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok) && AdatMentes())
			{
				this.DialogResult = DialogResult.OK;
				// Close runs OnClosing, which prompts again if adatmodosult is still true at this
				// point.
				this.Close();
			}
		}

		/// <summary>A főablakból kezdeményezett záráshoz: ha az űrlap nyitva marad, a főablak sem zárul be.</summary>
		public void OnClosing_Kulso(Object sender, CancelEventArgs e)
		{
			// Close runs OnClosing. If the user chose Cancel there, or a check or save failed, the
			// form stays visible. Setting e.Cancel then stops the main window from closing over
			// this form.
			this.Close();
			if (this.Visible) e.Cancel = true;
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// With no change since loading, the form closes without a prompt.
			if (adatmodosult)
			{
				DialogResult dlgEredmeny = MessageBox.Show(this, "Az űrlap adatai megváltoztak. Menti a változásokat?", "Adatmentés", MessageBoxButtons.YesNoCancel);
				// No: close and drop the edits.
				if (dlgEredmeny == DialogResult.No)
				{
					e.Cancel = false;
				}
				else if (dlgEredmeny == DialogResult.Yes)
				{
					// Yes: the same required-field check as Felvitel. On failure it has already
					// shown the message and focused the empty control, so the close is cancelled
					// and the user can fill it in.
					if (Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
					{
						// A failed save keeps the form open. A successful one closes with OK, so
						// the caller can tell that data was saved.
						e.Cancel = !AdatMentes();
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
			// base.OnClosing raises the Closing event with the Cancel value decided above, so
			// subscribers see the final outcome.
			base.OnClosing(e);
		}

		#endregion

		#region Szak, sorok egyezése

		/// <summary>Az 1. sor választott szakjának kiírása: név és tanári szak.</summary>
		private void _s1SzakKiiras(object sender, EventArgs e)
		{
			// Runs on _szak1's change events. Assigning Ertek sets the text box Text, which raises
			// its TextChanged, so after loading this also counts as an edit.
			tbx_s1o05.Ertek = _szak1.SzakNev;
			chk_s1o06.Ertek = _szak1.TanarSzak;
		}

		/// <summary>A 2. sor választott szakjának kiírása: név és tanári szak.</summary>
		private void _s2SzakKiiras(object sender, EventArgs e)
		{
			// Same as for row 1, driven by _szak2.
			tbx_s2o05.Ertek = _szak2.SzakNev;
			chk_s2o06.Ertek = _szak2.TanarSzak;
		}

		/// <summary>Az 1. sor szakjához tartozó képzési szint kiírása (ettől függ az új belépő és az első szakképzettség mező).</summary>
		private void _s1KepzesSzintBeallitas(object sender, EventArgs e)
		{
			// The level text is what tbx_s1o07_TextChanged reacts to when it fires the o16–o21 and
			// o04 enablement events.
			tbx_s1o07.Ertek = _szak1.KepzesSzintNev;
		}

		/// <summary>A 2. sor szakjához tartozó képzési szint kiírása.</summary>
		private void _s2KepzesSzintBeallitas(object sender, EventArgs e)
		{
			// Its text change drives tbx_s2o07_TextChanged in the same way.
			tbx_s2o07.Ertek = _szak2.KepzesSzintNev;
		}

		/// <summary>"A 2. sor egyezzen meg az 1. sorral": bejelölve a 2. sor az 1. sor másolata, és a 2. sor adatai nem szerkeszthetők.</summary>
		private void _sorEgyezesKezeles(object sender, EventArgs e)
		{
			// The copy comes before the enablement event, so row 2 already holds row 1's values
			// when its editability is re-read. Unticking copies nothing, and row 2 keeps the
			// values it last received.
			if (chk_1es2ugyanaz.Ertek) SorMasolas();
			if (_s2_AdatEngedelyezettChanged != null) _s2_AdatEngedelyezettChanged(this, EventArgs.Empty);
		}

		#endregion

		#region Változások

		/// <summary>Az 1. sor egy adata változott: az űrlap módosult, és ha a 2. sor egyezik az 1. sorral, átmásoljuk.</summary>
		private void S1Modosult()
		{
			// During loading, the field assignments raise the same change events. Returning here
			// keeps them from marking the form modified or copying a half-loaded row 1 into row 2.
			if (_mostLoad) return;
			adatmodosult = true;
			// While the rows are tied, every row-1 change recopies the row through SorMasolas, so
			// row 2 follows each edit.
			if (chk_1es2ugyanaz.Ertek) SorMasolas();
		}

		/// <summary>A 2. sor egy adata változott.</summary>
		private void S2Modosult()
		{
			// Row-2 changes only set the flag; nothing is copied back to row 1.
			if (!_mostLoad) adatmodosult = true;
		}

		/// <summary>Az 1. sor I.-VI. évfolyamának összege az összesen mezőbe.</summary>
		private void S1Osszesen()
		{
			// Sum of the six year fields. For example, 10, 20, 5, 0, 0 and 1 give "36" in
			// tbx_s1o15. The text is converted with Altalanos.Konv_int. During loading the total
			// is not recomputed, so it is shown as loaded.
			if (!_mostLoad)
				tbx_s1o15.Ertek = (Altalanos.Konv_int(tbx_s1o09.Ertek) + Altalanos.Konv_int(tbx_s1o10.Ertek) + Altalanos.Konv_int(tbx_s1o11.Ertek) +
					Altalanos.Konv_int(tbx_s1o12.Ertek) + Altalanos.Konv_int(tbx_s1o13.Ertek) + Altalanos.Konv_int(tbx_s1o14.Ertek)).ToString();
		}

		/// <summary>A 2. sor I.-VI. évfolyamának összege az összesen mezőbe.</summary>
		private void S2Osszesen()
		{
			// Same for row 2, for example 4, 4, 0, 0, 0 and 0 give "8" in tbx_s2o15.
			if (!_mostLoad)
				tbx_s2o15.Ertek = (Altalanos.Konv_int(tbx_s2o09.Ertek) + Altalanos.Konv_int(tbx_s2o10.Ertek) + Altalanos.Konv_int(tbx_s2o11.Ertek) +
					Altalanos.Konv_int(tbx_s2o12.Ertek) + Altalanos.Konv_int(tbx_s2o13.Ertek) + Altalanos.Konv_int(tbx_s2o14.Ertek)).ToString();
		}

		/// <summary>A két sor o29-o38 mezőinek közös kezelője.</summary>
		private void AdatModosult_TextChanged(object sender, EventArgs e)
		{
			// Any sender whose name does not start with "tbx_s1" counts as row 2, so this handler
			// only suits the text boxes of the two rows.
			if (((Control)sender).Name.StartsWith("tbx_s1")) S1Modosult();
			else S2Modosult();
		}

		/// <summary>
		/// Both a text edit and a list selection of cbx_s1o03 count as row-1 changes. One choice
		/// can run S1Modosult twice, which only repeats the flag and the copy.
		/// </summary>
		private void cbx_s1o03_TextChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		private void cbx_s1o03_SelectedIndexChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		/// <summary>
		/// Goes through S1Modosult, like the other row-1 fields, for the load guard and the copy
		/// into row 2.
		/// </summary>
		private void cbx_s1o08_TextChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		/// <summary>
		/// Row-2 list changes only mark the form modified.
		/// </summary>
		private void cbx_s2o03_TextChanged(object sender, EventArgs e)
		{
			S2Modosult();
		}

		private void cbx_s2o08_TextChanged(object sender, EventArgs e)
		{
			S2Modosult();
		}

		/// <summary>Alapképzés és kiegészítő alapképzés közül csak az egyik lehet.</summary>
		private void chk_s1o04_1_Click(object sender, EventArgs e)
		{
			// Ticking one of the pair clears the other. Unticking leaves the other alone, so both
			// may end up clear.
			if (chk_s1o04_1.Ertek) chk_s1o04_2.Ertek = false;
		}

		private void chk_s1o04_2_Click(object sender, EventArgs e)
		{
			if (chk_s1o04_2.Ertek) chk_s1o04_1.Ertek = false;
		}

		private void chk_s2o04_1_Click(object sender, EventArgs e)
		{
			if (chk_s2o04_1.Ertek) chk_s2o04_2.Ertek = false;
		}

		private void chk_s2o04_2_Click(object sender, EventArgs e)
		{
			if (chk_s2o04_2.Ertek) chk_s2o04_1.Ertek = false;
		}

		/// <summary>
		/// The row-1 pair counts as row data, so its change also reaches row 2 while the rows are
		/// tied.
		/// </summary>
		private void chk_s1o04_1_CheckedChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		private void chk_s1o04_2_CheckedChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		/// <summary>
		/// The row-2 pair only marks the form modified.
		/// </summary>
		private void chk_s2o04_1_CheckedChanged(object sender, EventArgs e)
		{
			S2Modosult();
		}

		private void chk_s2o04_2_CheckedChanged(object sender, EventArgs e)
		{
			S2Modosult();
		}

		/// <summary>
		/// Sets the flag directly, with the load guard, but bypasses S1Modosult, so this change is
		/// not copied into row 2.
		/// </summary>
		private void chk_s1o04_1_TextChanged(object sender, EventArgs e)
		{
			if (!_mostLoad) adatmodosult = true;
		}

		private void chk_s1o04_2_TextChanged(object sender, EventArgs e)
		{
			if (!_mostLoad) adatmodosult = true;
		}

		private void chk_s1o06_TextChanged(object sender, EventArgs e)
		{
			if (!_mostLoad) adatmodosult = true;
		}

		/// <summary>
		/// Marks the form modified; unlike S1Modosult, it does not copy row 1 into row 2.
		/// </summary>
		private void chk_s1o06_CheckedChanged(object sender, EventArgs e)
		{
			if (!_mostLoad) adatmodosult = true;
		}

		private void chk_s2o06_CheckedChanged(object sender, EventArgs e)
		{
			if (!_mostLoad) adatmodosult = true;
		}

		/// <summary>
		/// A new szak name marks the form modified without copying into row 2.
		/// </summary>
		private void tbx_s1o05_TextChanged(object sender, EventArgs e)
		{
			if (!_mostLoad) adatmodosult = true;
		}

		private void tbx_s2o05_TextChanged(object sender, EventArgs e)
		{
			if (!_mostLoad) adatmodosult = true;
		}

		/// <summary>Az 1. sor képzési szintje változott: az ettől függő engedélyezések újraolvasása.</summary>
		private void tbx_s1o07_TextChanged(object sender, EventArgs e)
		{
			// Only the flag is guarded by _mostLoad. The two events below fire during loading as
			// well, so the dependent enablement already matches the loaded level.
			if (!_mostLoad) adatmodosult = true;
			// Each event fires only when something has subscribed. Subscribers re-read whether
			// o16–o21 and o04 may be edited at the new level.
			if (_s1o16o21EngedelyezettChanged != null) _s1o16o21EngedelyezettChanged(this, EventArgs.Empty);
			if (_s1o04EngedelyezettChanged != null) _s1o04EngedelyezettChanged(this, EventArgs.Empty);
		}

		/// <summary>A 2. sor képzési szintje változott: az ettől függő engedélyezések újraolvasása.</summary>
		private void tbx_s2o07_TextChanged(object sender, EventArgs e)
		{
			// Same as for row 1: the flag waits for the end of loading, the enablement events do
			// not.
			if (!_mostLoad) adatmodosult = true;
			if (_s2o16o21EngedelyezettChanged != null) _s2o16o21EngedelyezettChanged(this, EventArgs.Empty);
			if (_s2o04EngedelyezettChanged != null) _s2o04EngedelyezettChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// The total is computed before S1Modosult, so a copy into row 2 already carries the new
		/// o15.
		/// </summary>
		private void tbx_s1o09_TextChanged(object sender, EventArgs e)
		{
			S1Osszesen();
			S1Modosult();
		}

		private void tbx_s1o10_TextChanged(object sender, EventArgs e)
		{
			S1Osszesen();
			S1Modosult();
		}

		private void tbx_s1o11_TextChanged(object sender, EventArgs e)
		{
			S1Osszesen();
			S1Modosult();
		}

		private void tbx_s1o12_TextChanged(object sender, EventArgs e)
		{
			S1Osszesen();
			S1Modosult();
		}

		private void tbx_s1o13_TextChanged(object sender, EventArgs e)
		{
			S1Osszesen();
			S1Modosult();
		}

		private void tbx_s1o14_TextChanged(object sender, EventArgs e)
		{
			S1Osszesen();
			S1Modosult();
		}

		/// <summary>
		/// A change of the total, including its own recomputation, only goes through S1Modosult;
		/// the year fields are not recalculated from it.
		/// </summary>
		private void tbx_s1o15_TextChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		/// <summary>
		/// The fields from o16 on have no derived value; each change only passes through
		/// S1Modosult.
		/// </summary>
		private void tbx_s1o16_TextChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		private void tbx_s1o17_TextChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		private void tbx_s1o18_TextChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		private void tbx_s1o19_TextChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		private void tbx_s1o20_TextChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		private void tbx_s1o21_TextChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		private void tbx_s1o22_TextChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		private void tbx_s1o23_TextChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		private void tbx_s1o24_TextChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		private void tbx_s1o25_TextChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		private void tbx_s1o26_TextChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		private void tbx_s1o27_TextChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		private void tbx_s1o28_TextChanged(object sender, EventArgs e)
		{
			S1Modosult();
		}

		/// <summary>
		/// Row 2 keeps its own total in the same order: sum first, then the flag.
		/// </summary>
		private void tbx_s2o09_TextChanged(object sender, EventArgs e)
		{
			S2Osszesen();
			S2Modosult();
		}

		private void tbx_s2o10_TextChanged(object sender, EventArgs e)
		{
			S2Osszesen();
			S2Modosult();
		}

		private void tbx_s2o11_TextChanged(object sender, EventArgs e)
		{
			S2Osszesen();
			S2Modosult();
		}

		private void tbx_s2o12_TextChanged(object sender, EventArgs e)
		{
			S2Osszesen();
			S2Modosult();
		}

		private void tbx_s2o13_TextChanged(object sender, EventArgs e)
		{
			S2Osszesen();
			S2Modosult();
		}

		private void tbx_s2o14_TextChanged(object sender, EventArgs e)
		{
			S2Osszesen();
			S2Modosult();
		}

		/// <summary>
		/// As in row 1, a change of the total only marks the form modified.
		/// </summary>
		private void tbx_s2o15_TextChanged(object sender, EventArgs e)
		{
			S2Modosult();
		}

		/// <summary>
		/// The remaining row-2 fields only set the flag through S2Modosult once loading has ended.
		/// </summary>
		private void tbx_s2o16_TextChanged(object sender, EventArgs e)
		{
			S2Modosult();
		}

		private void tbx_s2o17_TextChanged(object sender, EventArgs e)
		{
			S2Modosult();
		}

		private void tbx_s2o18_TextChanged(object sender, EventArgs e)
		{
			S2Modosult();
		}

		private void tbx_s2o19_TextChanged(object sender, EventArgs e)
		{
			S2Modosult();
		}

		private void tbx_s2o20_TextChanged(object sender, EventArgs e)
		{
			S2Modosult();
		}

		private void tbx_s2o21_TextChanged(object sender, EventArgs e)
		{
			S2Modosult();
		}

		private void tbx_s2o22_TextChanged(object sender, EventArgs e)
		{
			S2Modosult();
		}

		private void tbx_s2o23_TextChanged(object sender, EventArgs e)
		{
			S2Modosult();
		}

		private void tbx_s2o24_TextChanged(object sender, EventArgs e)
		{
			S2Modosult();
		}

		private void tbx_s2o25_TextChanged(object sender, EventArgs e)
		{
			S2Modosult();
		}

		private void tbx_s2o26_TextChanged(object sender, EventArgs e)
		{
			S2Modosult();
		}

		private void tbx_s2o27_TextChanged(object sender, EventArgs e)
		{
			S2Modosult();
		}

		/// <summary>
		/// The last row-2 field follows the same rule: S2Modosult, with no copy and no derived
		/// value.
		/// </summary>
		private void tbx_s2o28_TextChanged(object sender, EventArgs e)
		{
			S2Modosult();
		}
		#endregion
	}
}
