/*
 * Backs a two-row data-entry form. Each row has a course-type combo, two mutually exclusive
 * checkboxes, a teacher-course flag and many text fields. On load, the combos are filled from
 * lookup queries and two Szak objects are created. Binding then wires control states to computed
 * properties and to those objects, and both rows are cleared and refilled from the rows of table
 * a04t01 that share one sorparID. Several computed properties change the form when they are read:
 * they clear fields, clear checkboxes and recolour cells. That is why the order of calls during
 * load matters.
 */
using System;
using System.Data;
using System.Windows.Forms;
using fs12_kliens.Komponensek;
using fs12_kliens.Ellenorzes;

namespace fs12_kliens
{
    public partial class frm_a04t01_k : Frm_Alap
    {
        /// <summary>
        /// These add and remove accessors store handlers in private delegates. The bindings added
        /// in EngedelyBind target properties whose names match these events minus the "Changed"
        /// suffix. Invoking a delegate makes the bound control read its property again, as
        /// Adatfeltoltes does after loading each row.
        /// </summary>
        public event EventHandler s2_AdatEngedelyezettChanged
        {
            add { _s2_AdatEngedelyezettChanged += value; }
            remove { _s2_AdatEngedelyezettChanged -= value; }
        }
        public event EventHandler s1o16o21EngedelyezettChanged
        {
            add { _s1o16o21EngedelyezettChanged += value; }
            remove { _s1o16o21EngedelyezettChanged -= value; }
        }
        public event EventHandler s2o16o21EngedelyezettChanged
        {
            add { _s2o16o21EngedelyezettChanged += value; }
            remove { _s2o16o21EngedelyezettChanged -= value; }
        }
        public event EventHandler s1o04EngedelyezettChanged
        {
            add { _s1o04EngedelyezettChanged += value; }
            remove { _s1o04EngedelyezettChanged -= value; }
        }
        public event EventHandler s2o04EngedelyezettChanged
        {
            add { _s2o04EngedelyezettChanged += value; }
            remove { _s2o04EngedelyezettChanged -= value; }
        }

        /// <summary>
        /// Form identifier passed to Vizsgalatok.SegedUrlapTipFeltoltes during load to get the cell
        /// types for this form.
        /// </summary>
        public string Nev { get { return "a04t01"; } }

        /// <summary>1es2 ugyanaz checkbox</summary>
        public bool s2_AdatEngedelyezett
        {
            // Negation of the checkbox: while it is ticked, the bound second-row panel is
            // disabled, so row 2 can only be edited when the box is clear.
            get { return !chk_1es2ugyanaz.Ertek; }
        }

        /// <summary>
        /// The getter has side effects on every read by its binding. It is bound to both the
        /// Enabled state of tbx_s1o16 and that of tbx_s1o21, so one notification can run it twice.
        /// </summary>
        public bool s1o16o21Engedelyezett
        {
            get
            {
                // The comparison is case-insensitive because the text is lower-cased first. For
                // example, "E" or "f" blocks both fields, while "" or any other text enables them.
                // When blocked, any text already in the two fields is discarded, and data loaded
                // from the database for them is lost.
                if (tbx_s1o07.Ertek.ToLower() == "f" || tbx_s1o07.Ertek.ToLower() == "e")
                {
                    if (tbx_s1o16.Ertek != string.Empty)
                    {
                        tbx_s1o16.Ertek = string.Empty;
                    }
                    if (tbx_s1o21.Ertek != string.Empty)
                    {
                        tbx_s1o21.Ertek = string.Empty;
                    }
                    tbx_s1o16.BackColor = PrgParameterek.Szin_CellaTiltott;
                    tbx_s1o21.BackColor = PrgParameterek.Szin_CellaTiltott;
                    return false;
                }
                tbx_s1o16.BackColor = PrgParameterek.Szin_CellaHatter;
                tbx_s1o21.BackColor = PrgParameterek.Szin_CellaHatter;
                return true;
            }
        }

        /// <summary>
        /// Mirrors s1o16o21Engedelyezett for row 2, but the blocking letters in tbx_s2o07 are "s"
        /// and "m" instead of "f" and "e". A change to one row's rule does not carry over to the
        /// other.
        /// </summary>
        public bool s2o16o21Engedelyezett
        {
            get
            {
                if (tbx_s2o07.Ertek.ToLower() == "s" || tbx_s2o07.Ertek.ToLower() == "m")
                {
                    if (tbx_s2o16.Ertek != string.Empty)
                    {
                        tbx_s2o16.Ertek = string.Empty;
                    }
                    if (tbx_s2o21.Ertek != string.Empty)
                    {
                        tbx_s2o21.Ertek = string.Empty;
                    }
                    tbx_s2o16.BackColor = PrgParameterek.Szin_CellaTiltott;
                    tbx_s2o21.BackColor = PrgParameterek.Szin_CellaTiltott;
                    return false;
                }
                tbx_s2o16.BackColor = PrgParameterek.Szin_CellaHatter;
                tbx_s2o21.BackColor = PrgParameterek.Szin_CellaHatter;
                return true;
            }
        }

        /// <summary>
        /// Maps the two checkboxes to a code: 1, 2, or -1 when neither is ticked.
        /// </summary>
        public int s1o04Ertek
        {
            get
            {
                // The first checkbox wins. If both are ticked, the getter returns 1.
                if (chk_s1o04_1.Ertek)
                {
                    return 1;
                }
                else if (chk_s1o04_2.Ertek)
                {
                    return 2;
                }
                else { return -1; }
            }
            set
            {
                // Only 1 and 2 tick a checkbox. Any other number, such as -1, 0 or a stray 3 read
                // from the database, clears both, after which the getter returns -1.
                switch (value)
                {
                    case 1:
                        chk_s1o04_1.Ertek = true;
                        chk_s1o04_2.Ertek = false;
                        break;
                    case 2:
                        chk_s1o04_1.Ertek = false;
                        chk_s1o04_2.Ertek = true;
                        break;
                    default:


                        chk_s1o04_1.Ertek = chk_s1o04_2.Ertek =false;
                        break;
                }
               
            }
        }

        /// <summary>
        /// Same encoding as s1o04Ertek, applied to the row-2 checkbox pair.
        /// </summary>
        public int s2o04Ertek
        {
            get
            {
                if (chk_s2o04_1.Ertek)
                {
                    return 1;
                }
                else if (chk_s2o04_2.Ertek)
                {
                    return 2;
                }
                else { return -1; }
            }
            set
            {
                switch (value)
                {
                    case 1:
                        chk_s2o04_1.Ertek = true;
                        chk_s2o04_2.Ertek = false;
                        break;
                    case 2:
                        chk_s2o04_1.Ertek = false;
                        chk_s2o04_2.Ertek = true;
                        break;
                    default:


                        chk_s2o04_1.Ertek = chk_s2o04_2.Ertek = false;
                        break;
                }

            }
        }

        /// <summary>
        /// Maps the checkbox to "t" when ticked and "-" when not.
        /// </summary>
        public string s1o06Ertek
        {
            get
            {
                if(chk_s1o06.Ertek)
                {
                    return "t";
                }
                else
                {
                    return "-";
                }
            }
            set
            {
                // Only the exact lower-case string "t" ticks the box. "T", null, an empty string
                // or "-" all leave it unticked.
                chk_s1o06.Ertek = value == "t";
            }
        }

        public string s2o06Ertek
        {
            get
            {
                if (chk_s2o06.Ertek)
                {
                    return "t";
                }
                else
                {
                    return "-";
                }
            }
            set
            {
                chk_s2o06.Ertek = value == "t";
            }
        }

        

        /// <summary>
        /// Always returns false, and as a side effect clears the row's two checkboxes whenever the
        /// value is not already -1. Its binding therefore keeps the group box disabled, and every
        /// read empties the pair. The s2o04Engedelyezett getter below does the same for row 2.
        /// </summary>
        public bool s1o04Engedelyezett
        {
            get
            {
                if (s1o04Ertek != -1)
                {
                    s1o04Ertek = -1;
                }
                return false;
            }
        }

        public bool s2o04Engedelyezett
        {
            get
            {
                if (s2o04Ertek != -1)
                {
                    s2o04Ertek = -1;
                }
                return false;
            }
        }

        /// <summary>
        /// Load sequence. The combos must be filled and the Szak objects created before
        /// EngedelyBind, because the bindings need their sources. The bindings must exist before
        /// Adatfeltoltes, which invokes the change delegates.
        /// </summary>
        private void frm_a04t01_k_Load(object sender, EventArgs e)
        {
            try
            {
                // Both course-type combos receive the same list. Feltolt takes a query that
                // returns an Ertek column and a Szoveg column.
                cbx_s1o03.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM KepzesTipusok ORDER BY Azonosito");
                cbx_s2o03.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM KepzesTipusok ORDER BY Azonosito");

                // Only languages flagged Kepzesi appear, plus the entry with Azonosito -1, which
                // Urit uses as the combo's reset value.
                cbx_s1o08.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM IdegenNyelvek WHERE Kepzesi=true OR Azonosito=-1 ORDER BY Azonosito");

                cbx_s2o08.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM IdegenNyelvek WHERE Kepzesi=true OR Azonosito=-1 ORDER BY Azonosito");

                // These start with -1 codes and false. They serve as data sources for the 05, 06
                // and 07 controls of each row, and Adatfeltoltes overwrites their codes from the
                // loaded rows.
                _szak1 = new Szak(-1, false, -1);
                _szak2 = new Szak(-1, false, -1);

                // Hatterszin beallitasa
                this.BackColor = urlapHatterSzin;
                pnl_alap.BackColor = urlapHatterSzin;
                pnl_s2_adatok.BackColor = urlapHatterSzin;

                // Tabla mezőinek engedélyezése/tiltása az űrlap típus alapján
                cellaTipusok = Vizsgalatok.SegedUrlapTipFeltoltes(Nev);
                // EngedelyBind adds bindings each time it runs, so it is called once here.
                // Adatfeltoltes comes after it and runs VezElemEngedelyezes after the data is in
                // place.
                EngedelyBind();
                Adatfeltoltes();
                Vizsgalatok.VezElemEngedelyezes(this, cellaTipusok, false);
                
                // Ha nincs id, akkor ez új felvitel

                tbx_s1o05.ReadOnly = true;
                // Fields 05 and 07 are filled only through the bindings to the Szak objects, so
                // the user cannot type in them.
                tbx_s2o05.ReadOnly = true;
                tbx_s1o07.ReadOnly = true;
                tbx_s2o07.ReadOnly = true;

                // For a new entry the checkbox pair is reset, and the row-1 language defaults to
                // the value in HallgatoiAdatok.Hallgatoi.MagyarNyelvKodja.
                if (s_id == 0)
                {
                    s1o04Ertek = -1;
                    cbx_s1o08.Ertek = HallgatoiAdatok.Hallgatoi.MagyarNyelvKodja;
                }
                // The radio-button handlers are called directly with null arguments so that the
                // form's state matches the current radio selection, which Adatfeltoltes may have
                // set.
                rdb_1sorvan_CheckedChanged(null, null);
                rdb_2sorvan_CheckedChanged(null, null);
                // Cleared only on a successful load. If an exception occurs, the catch below skips
                // this line.
                _mostLoad = false;
            }
            catch (Exception ex)
            {
                // Any failure in the steps above is shown as a message. Steps after the failing
                // one do not run.
                Uzen.Hiba(ex.Message);
            }
        }

        /// <summary>
        /// Az adott sor összes értékének alaphelyzetbe rakása
        /// </summary>
        /// <param name="sorID">1-es vagy 2-es sor</param>
        private void Urit(int sorID)
        {
            // Only 1 and 2 are handled; any other sorID changes nothing. Combos go to -1, the
            // checkbox pair is cleared through the s1o04Ertek setter, the flag is unticked through
            // "-", and every text field is emptied.
            if (sorID==1)
            {
                cbx_s1o03.Ertek = -1;
                s1o04Ertek = -1;
                tbx_s1o05.Ertek = string.Empty;
                s1o06Ertek = "-";
                tbx_s1o07.Ertek = string.Empty;
                cbx_s1o08.Ertek = -1;
                tbx_s1o09.Ertek = string.Empty;
                tbx_s1o10.Ertek = string.Empty;
                tbx_s1o11.Ertek = string.Empty;
                tbx_s1o12.Ertek = string.Empty;
                tbx_s1o13.Ertek = string.Empty;
                tbx_s1o14.Ertek = string.Empty;
                tbx_s1o15.Ertek = string.Empty;
                tbx_s1o16.Ertek = string.Empty;
                tbx_s1o17.Ertek = string.Empty;
                tbx_s1o18.Ertek = string.Empty;
                tbx_s1o19.Ertek = string.Empty;
                tbx_s1o20.Ertek = string.Empty;
                tbx_s1o21.Ertek = string.Empty;
                tbx_s1o22.Ertek = string.Empty;
                tbx_s1o23.Ertek = string.Empty;
                tbx_s1o24.Ertek = string.Empty;
                tbx_s1o25.Ertek = string.Empty;

                // 6.7.11. hg-11819
                tbx_s1o26.Ertek = string.Empty;
                tbx_s1o27.Ertek = string.Empty;
                tbx_s1o28.Ertek = string.Empty;
                tbx_s1o29.Ertek = string.Empty;
                tbx_s1o30.Ertek = string.Empty;
                tbx_s1o31.Ertek = string.Empty;
                tbx_s1o32.Ertek = string.Empty;
                tbx_s1o33.Ertek = string.Empty;
                tbx_s1o34.Ertek = string.Empty;
                tbx_s1o35.Ertek = string.Empty;
                tbx_s1o36.Ertek = string.Empty;
                tbx_s1o37.Ertek = string.Empty;
                tbx_s1o38.Ertek = string.Empty;
            
            }
            else if(sorID==2)
            {
                cbx_s2o03.Ertek = -1;
                s2o04Ertek = -1;
                tbx_s2o05.Ertek = string.Empty;
                s2o06Ertek = "-";
                tbx_s2o07.Ertek = string.Empty;
                cbx_s2o08.Ertek = -1;
                tbx_s2o09.Ertek = string.Empty;
                tbx_s2o10.Ertek = string.Empty;
                tbx_s2o11.Ertek = string.Empty;
                tbx_s2o12.Ertek = string.Empty;
                tbx_s2o13.Ertek = string.Empty;
                tbx_s2o14.Ertek = string.Empty;
                tbx_s2o15.Ertek = string.Empty;
                tbx_s2o16.Ertek = string.Empty;
                tbx_s2o17.Ertek = string.Empty;
                tbx_s2o18.Ertek = string.Empty;
                tbx_s2o19.Ertek = string.Empty;
                tbx_s2o20.Ertek = string.Empty;
                tbx_s2o21.Ertek = string.Empty;
                tbx_s2o22.Ertek = string.Empty;
                tbx_s2o23.Ertek = string.Empty;
                tbx_s2o24.Ertek = string.Empty;
                tbx_s2o25.Ertek = string.Empty;

                // 6.7.11. hg-11819
                tbx_s2o26.Ertek = string.Empty;
                tbx_s2o27.Ertek = string.Empty;
                tbx_s2o28.Ertek = string.Empty;
                tbx_s2o29.Ertek = string.Empty;
                tbx_s2o30.Ertek = string.Empty;
                tbx_s2o31.Ertek = string.Empty;
                tbx_s2o32.Ertek = string.Empty;
                tbx_s2o33.Ertek = string.Empty;
                tbx_s2o34.Ertek = string.Empty;
                tbx_s2o35.Ertek = string.Empty;
                tbx_s2o36.Ertek = string.Empty;
                tbx_s2o37.Ertek = string.Empty;
                tbx_s2o38.Ertek = string.Empty;
            }
        }

        /// <summary>
        /// Az űrlap kitöltése az adatok alapján 
        /// </summary>
        private void Adatfeltoltes()
        {
            string s = string.Empty;
            // Both rows are emptied first, so a new entry or a pair with only one stored row
            // leaves no leftover values.
            Urit(1);
            Urit(2);

            // An s_id of 0 means a new entry, and the method stops after clearing.
            if (s_id != 0)
            {
                DB db = new DB();
                // First finds the sorparID of the record identified by int_id, l_id and s_id. For
                // example, if s_id 57 has sorparID 9, the next query loads every row with sorparID
                // 9 under the same int_id and l_id.
                s = "Select sorparID FROM a04t01 WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=" + s_id.ToString();
                int sorPar = Altalanos.Konv_int( db.SkalarErtekStrSQL(s));
                // Sorting by o02 processes row 1 before row 2.
                s = "Select * FROM a04t01 WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And sorparID=" + sorPar.ToString() + " order by o02";
                DataTable AdatTabla = db.ListaStrSql(s);

             

                if (AdatTabla.Rows.Count > 0)
                {
                    // o02 selects the form row: 1 fills row 1, 2 fills row 2, and rows with any
                    // other value are skipped.
                    foreach (DataRow dr in AdatTabla.Rows)
                    {
                        if (Altalanos.Konv_int(dr["o02"]) == 1)
                        {
                            _sorSzam1 = Altalanos.Konv_int(dr["s_id"]);
                            cbx_s1o03.Ertek = Altalanos.Konv_int(dr["o03"]);
                            s1o04Ertek = Altalanos.Konv_int(dr["o04"]);
                            cbx_s1o08.Ertek = Altalanos.Konv_int(dr["o08"]);
                            tbx_s1o09.Ertek = Altalanos.Konv_string(dr["o09"]);
                            tbx_s1o10.Ertek = Altalanos.Konv_string(dr["o10"]);
                            tbx_s1o11.Ertek = Altalanos.Konv_string(dr["o11"]);
                            tbx_s1o12.Ertek = Altalanos.Konv_string(dr["o12"]);
                            tbx_s1o13.Ertek = Altalanos.Konv_string(dr["o13"]);
                            tbx_s1o14.Ertek = Altalanos.Konv_string(dr["o14"]);
                            tbx_s1o15.Ertek = Altalanos.Konv_string(dr["o15"]);
                            tbx_s1o16.Ertek = Altalanos.Konv_string(dr["o16"]);
                            tbx_s1o17.Ertek = Altalanos.Konv_string(dr["o17"]);
                            tbx_s1o18.Ertek = Altalanos.Konv_string(dr["o18"]);
                            tbx_s1o19.Ertek = Altalanos.Konv_string(dr["o19"]);
                            tbx_s1o20.Ertek = Altalanos.Konv_string(dr["o20"]);
                            tbx_s1o21.Ertek = Altalanos.Konv_string(dr["o21"]);
                            tbx_s1o22.Ertek = Altalanos.Konv_string(dr["o22"]);
                            tbx_s1o23.Ertek = Altalanos.Konv_string(dr["o23"]);
                            tbx_s1o24.Ertek = Altalanos.Konv_string(dr["o24"]);
                            tbx_s1o25.Ertek = Altalanos.Konv_string(dr["o25"]);

                            // hg-11819
                            tbx_s1o26.Ertek = Altalanos.Konv_string(dr["o26"]);
                            tbx_s1o27.Ertek = Altalanos.Konv_string(dr["o27"]);
                            tbx_s1o28.Ertek = Altalanos.Konv_string(dr["o28"]);
                            tbx_s1o29.Ertek = Altalanos.Konv_string(dr["o29"]);
                            tbx_s1o30.Ertek = Altalanos.Konv_string(dr["o30"]);
                            tbx_s1o31.Ertek = Altalanos.Konv_string(dr["o31"]);
                            tbx_s1o32.Ertek = Altalanos.Konv_string(dr["o32"]);
                            tbx_s1o33.Ertek = Altalanos.Konv_string(dr["o33"]);
                            tbx_s1o34.Ertek = Altalanos.Konv_string(dr["o34"]);
                            tbx_s1o35.Ertek = Altalanos.Konv_string(dr["o35"]);
                            tbx_s1o36.Ertek = Altalanos.Konv_string(dr["o36"]);
                            tbx_s1o37.Ertek = Altalanos.Konv_string(dr["o37"]);
                            tbx_s1o38.Ertek = Altalanos.Konv_string(dr["o38"]);


                            // Codes o05 and o07 go into the Szak object, not the text boxes. The
                            // bound read-only fields then show the names that Szak exposes as
                            // SzakNev and KepzesSzintNev.
                            _szak1.SzakKod = Altalanos.Konv_int(dr["o05"]);
                            _szak1.KepzesSzintKod = Altalanos.Konv_int(dr["o07"]);
                            // s1o06Ertek is set first and then copied into TanarSzak, so the Szak
                            // object holds the same flag as the checkbox.
                            s1o06Ertek = Altalanos.Konv_string(dr["o06"]);
                            _szak1.TanarSzak = chk_s1o06.Ertek;
                            // Tells the binding to re-read s1o16o21Engedelyezett now that o07 is
                            // known. If the level text blocks fields 16 and 21, the values just
                            // loaded into them are cleared.
                            _s1o16o21EngedelyezettChanged(null,null);
                        }
                        else if (Altalanos.Konv_int(dr["o02"]) == 2)
                        {
                            _sorSzam2 = Altalanos.Konv_int(dr["s_id"]);
                            cbx_s2o03.Ertek = Altalanos.Konv_int(dr["o03"]);
                            s2o04Ertek = Altalanos.Konv_int(dr["o04"]);
                            cbx_s2o08.Ertek = Altalanos.Konv_int(dr["o08"]);
                            tbx_s2o09.Ertek = Altalanos.Konv_string(dr["o09"]);
                            tbx_s2o10.Ertek = Altalanos.Konv_string(dr["o10"]);
                            tbx_s2o11.Ertek = Altalanos.Konv_string(dr["o11"]);
                            tbx_s2o12.Ertek = Altalanos.Konv_string(dr["o12"]);

                            tbx_s2o13.Ertek = Altalanos.Konv_string(dr["o13"]);
                            tbx_s2o14.Ertek = Altalanos.Konv_string(dr["o14"]);
                            tbx_s2o15.Ertek = Altalanos.Konv_string(dr["o15"]);
                            tbx_s2o16.Ertek = Altalanos.Konv_string(dr["o16"]);
                            tbx_s2o17.Ertek = Altalanos.Konv_string(dr["o17"]);
                            tbx_s2o18.Ertek = Altalanos.Konv_string(dr["o18"]);
                            tbx_s2o19.Ertek = Altalanos.Konv_string(dr["o19"]);
                            tbx_s2o20.Ertek = Altalanos.Konv_string(dr["o20"]);
                            tbx_s2o21.Ertek = Altalanos.Konv_string(dr["o21"]);
                            tbx_s2o22.Ertek = Altalanos.Konv_string(dr["o22"]);
                            tbx_s2o23.Ertek = Altalanos.Konv_string(dr["o23"]);

                            tbx_s2o24.Ertek = Altalanos.Konv_string(dr["o24"]);
                            tbx_s2o25.Ertek = Altalanos.Konv_string(dr["o25"]);

                            // hg-11819
                            tbx_s2o26.Ertek = Altalanos.Konv_string(dr["o26"]);
                            tbx_s2o27.Ertek = Altalanos.Konv_string(dr["o27"]);
                            tbx_s2o28.Ertek = Altalanos.Konv_string(dr["o28"]);
                            tbx_s2o29.Ertek = Altalanos.Konv_string(dr["o29"]);
                            tbx_s2o30.Ertek = Altalanos.Konv_string(dr["o30"]);
                            tbx_s2o31.Ertek = Altalanos.Konv_string(dr["o31"]);
                            tbx_s2o32.Ertek = Altalanos.Konv_string(dr["o32"]);
                            tbx_s2o33.Ertek = Altalanos.Konv_string(dr["o33"]);
                            tbx_s2o34.Ertek = Altalanos.Konv_string(dr["o34"]);

                            tbx_s2o35.Ertek = Altalanos.Konv_string(dr["o35"]);
                            tbx_s2o36.Ertek = Altalanos.Konv_string(dr["o36"]);
                            tbx_s2o37.Ertek = Altalanos.Konv_string(dr["o37"]);
                            tbx_s2o38.Ertek = Altalanos.Konv_string(dr["o38"]);


                            _szak2.SzakKod = Altalanos.Konv_int(dr["o05"]);
                            _szak2.KepzesSzintKod = Altalanos.Konv_int(dr["o07"]);
                            s2o06Ertek = Altalanos.Konv_string(dr["o06"]);
                            _szak2.TanarSzak = chk_s2o06.Ertek;


                            // Same re-read for row 2. Here the "s" and "m" rule may clear
                            // tbx_s2o16 and tbx_s2o21.
                            _s2o16o21EngedelyezettChanged(null, null);
                        }
                    }
                    // The second row counts as present when a row-2 record gave _sorSzam2 a
                    // positive s_id.
                    rdb_2sorvan.Checked = _sorSzam2 > 0;

                    // For a stored pair, the row count and the same-data choice are locked. This
                    // only happens when the query returned rows; with an empty result they stay
                    // editable.
                    rdb_1sorvan.Enabled = rdb_2sorvan.Enabled = chk_1es2ugyanaz.Enabled = false;
                }

            }
        }
        #region Bindolasok

        /// <summary>
        /// Adds one-way display bindings and two-way value bindings. Each call adds new Binding
        /// objects, so it is called once, from Load.
        /// </summary>
        private void EngedelyBind()
        {
            // The same-data checkbox is shown, and the second course group enabled, only while the
            // second-row radio button is checked.
            chk_1es2ugyanaz.DataBindings.Add(new Binding("Visible", rdb_2sorvan, "Checked"));
            gpb_szak2.DataBindings.Add(new Binding("Enabled", rdb_2sorvan, "Checked"));
            // The form itself is the source for these bindings. The public events above notify
            // them when the computed properties need to be read again.
            pnl_s2_adatok.DataBindings.Add(new Binding("Enabled", this, "s2_AdatEngedelyezett"));
            // Fields 16 and 21 of a row share one property, so both are enabled or disabled
            // together.
            tbx_s1o16.DataBindings.Add(new Binding("Enabled", this, "s1o16o21Engedelyezett"));
            tbx_s2o16.DataBindings.Add(new Binding("Enabled", this, "s2o16o21Engedelyezett"));
            // Because these properties always return false and clear the checkboxes, both groups
            // stay disabled.
            gbx_s1o04.DataBindings.Add(new Binding("Enabled", this, "s1o04Engedelyezett"));
            gbx_s2o04.DataBindings.Add(new Binding("Enabled", this, "s2o04Engedelyezett"));
            tbx_s1o21.DataBindings.Add(new Binding("Enabled", this, "s1o16o21Engedelyezett"));
            tbx_s2o21.DataBindings.Add(new Binding("Enabled", this, "s2o16o21Engedelyezett"));
            // The read-only name fields show text derived from the Szak codes, which Adatfeltoltes
            // sets.
            tbx_s1o05.DataBindings.Add(new Binding("Ertek", _szak1, "SzakNev"));
            tbx_s1o07.DataBindings.Add(new Binding("Ertek", _szak1, "KepzesSzintNev"));
            tbx_s2o05.DataBindings.Add(new Binding("Ertek", _szak2, "SzakNev"));
            tbx_s2o07.DataBindings.Add(new Binding("Ertek", _szak2, "KepzesSzintNev"));
            // The checkbox and TanarSzak are bound in both directions, alongside the explicit copy
            // made in Adatfeltoltes.
            chk_s1o06.DataBindings.Add(new Binding("Ertek", _szak1, "TanarSzak"));
            chk_s2o06.DataBindings.Add(new Binding("Ertek", _szak2, "TanarSzak"));
        }
        #endregion
    }
}
