/*
 * Imports student records from a user-chosen .mdb file into the local database, and checks them
 * before anything final is overwritten. Importalas asks for confirmation, picks the file, starts
 * ImportalasMuveletek on a new thread and shows a modal progress form bound to the shared
 * FolyParam object. The worker first compares the table layouts, then copies the source rows into
 * _Temp tables through TablaFeltoltes. Next it runs checks driven by the rows of Hallg_Ellenorzes,
 * plus two fixed checks. Only when every check passes does it copy the _Temp rows into the final
 * tables. Messages are collected into hibaUzenet, which the UI thread reads after the dialog
 * closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using fs12_kliens.Tablak;
using fs12_kliens.Komponensek;
using System.Threading;

namespace fs12_kliens.HallgatoiAdatok
{
    public class Hallgatoi
    {
        public const int MagyarorszagKodja = 348;
        public const int MagyarNyelvKodja = 18;

        private int _int_id;

        /// <summary>
        /// Az importálási művelet végén hívódik meg.
        /// </summary>
        public event EventHandler MuveletVege;

        /// <summary>
        /// Importalas subscribes the progress form's same handler to this event as to MuveletVege.
        /// </summary>
        public event EventHandler MuveletMegszakadt;

        /// <summary>
        /// Set by Importalas before the worker thread starts; the worker builds the source database
        /// path from its EleresiUt and FajlNev.
        /// </summary>
        private FajlAdatok fajlInfo;

        public Hallgatoi(int int_id)
        {
            _int_id = int_id;
        }

        /// <summary>
        /// Shared between threads: the worker writes TablaNev, FolyamatLeiras and LapSorszam, while
        /// the progress form created with this object shows them.
        /// </summary>
        private TblFolyamatParameterek folyParam = new TblFolyamatParameterek("", "", "-");

        /// <summary>
        /// A hallgatói adatok ellenőrzése során talált hibák, illetve a műveletet megszakító hiba szövege.
        /// </summary>
        private string hibaUzenet = String.Empty;

        /// <summary>
        /// Visszaadja a megadott tábla következő szabad HallgID értékét.
        /// </summary>
        /// <param name="tabla">A tábla neve</param>
        /// <returns>a következő HallgID, hiba esetén -1</returns>
        public static int UjHallgID(string tabla)
        {
            // Stays -1 if the query or the cast throws, because the assignment below is then
            // skipped.
            int Hallgid = -1;
            DB db = new DB();
            try
            {
                // For an empty table MAX is null, so IIF yields 0 and the first id is 1; with a
                // current maximum of 41 the result is 42.
                string sql = "SELECT IIF(ISNULL(MAX(HallgID)),0,MAX(HallgID))+1 FROM " + tabla;
                // The scalar is unboxed straight to int, so any other returned type throws and is
                // handled by the catch below.
                Hallgid = (int)db.SkalarErtekStrSQL(sql);
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
            return Hallgid;
        }

        /// <summary>
        /// Inverts a condition string textually, working left to right from start: it swaps = with
        /// &lt;&gt;, &lt; with &gt;, and AND with OR. Example: "A=1 AND B&lt;&gt;2" becomes
        /// "A&lt;&gt;1 AND B&lt;&gt;2" (= at 1, next start 3). It then becomes "A&lt;&gt;1 OR
        /// B&lt;&gt;2" (AND at 4, next start 6). Finally it becomes "A&lt;&gt;1 OR B=2" (&lt;&gt;
        /// at 9, next start 11, where nothing is left). Parentheses are not added or moved.
        /// </summary>
        private string FeltInv(string felt, int start)
        {
            // Each row holds the token to look for, the position where it was found (stored as a
            // string and rewritten on every call), and its replacement.
            string[,] Invertalas = new string[,] {{"<>", "-1", "="},
                                                {" AND ", "-1", " OR "}, 
                                                {" OR ", "-1", " AND "},
                                                {"=", "-1", "<>"},
                                                {"<", "-1", ">"},
                                                {">", "-1", "<"}};

            for (int i = 0; i < Invertalas.GetLength(0); i++)
            {
                // IndexOf from start returns -1 when the token does not occur after that point.
                Invertalas[i, 1] = felt.IndexOf(Invertalas[i, 0], start).ToString();
            }

            //Legkorábbi invertálandó hely keresése
            int pozicioLegkorabbi = -1;
            int pozicioLegkorabbiSorszama = -1;

            for (int i = 0; i < Invertalas.GetLength(0); i++)
            {
                // Picks the smallest non-negative position. Because the comparison is strict, a
                // tie keeps the earlier row, so "<>" is taken as one token rather than as "<" or
                // ">".
                if ((Altalanos.Konv_int(Invertalas[i, 1]) < pozicioLegkorabbi) || (pozicioLegkorabbi == -1))
                {
                    //Csak akkor számít, ha volt találat (-1 esetén nincs)
                    if (Altalanos.Konv_int(Invertalas[i, 1]) != -1)
                    {
                        pozicioLegkorabbi = Altalanos.Konv_int(Invertalas[i, 1]);
                        pozicioLegkorabbiSorszama = i;
                    }
                }
            }

            //Ha van ilyen elem, akkor lecseréljük és rekurzívan helyettesítünk mindent
            if (pozicioLegkorabbi != -1)
            {
                // Rebuilds the string in three parts: the text before start unchanged, the span
                // from start to the end of the chosen match with that token replaced, and the rest
                // after the match. The match is the first occurrence at or after start, so the
                // span holds only that one occurrence.
                felt = felt.Substring(0, start) + felt.Substring(start, Altalanos.Konv_int(Invertalas[pozicioLegkorabbiSorszama, 1]) + Invertalas[pozicioLegkorabbiSorszama, 0].Length - start).Replace(Invertalas[pozicioLegkorabbiSorszama, 0], Invertalas[pozicioLegkorabbiSorszama, 2]) + felt.Substring(Altalanos.Konv_int(Invertalas[pozicioLegkorabbiSorszama, 1]) + Invertalas[pozicioLegkorabbiSorszama, 0].Length, felt.Length - Altalanos.Konv_int(Invertalas[pozicioLegkorabbiSorszama, 1]) - Invertalas[pozicioLegkorabbiSorszama, 0].Length);

                // Continues two characters after the match position, so the operator just written
                // is not found and inverted again; e.g. " AND " at 4 becomes " OR " and searching
                // resumes at 6.
                felt = FeltInv(felt, Altalanos.Konv_int(Invertalas[pozicioLegkorabbiSorszama, 1]) + 2);
            }

            // With no operator at or after start, the string comes back unchanged; an empty string
            // returns empty.
            return felt;
        }

        /// <summary>
        /// Ellenőrzi, hogy a tábla szerkezete a két adatbázisban megegyezik-e.
        /// </summary>
        /// <param name="tablaNev"></param>
        /// <param name="db"></param>
        /// <param name="dbHallg"></param>
        /// <returns>eltérés esetén true</returns>
        private bool SzerkezetEll(string tablaNev, DB db, DBHallg dbHallg)
        {
            DataTable dtBefogado, dtBefogadando;
            bool hiba = false;

            // Both queries read only the schema of the same-named table, once from the local
            // database and once from the imported file.
            dtBefogado = db.ListaStrSqlSchema("SELECT * FROM " + tablaNev);
            dtBefogadando = dbHallg.ListaStrSqlSchema("SELECT * FROM " + tablaNev);

            // Columns are compared by position, so the same columns in a different order count as
            // a difference, and so does a differing column count.
            if (dtBefogado.Columns.Count == dtBefogadando.Columns.Count)
            {
                // Stops at the first name or data type mismatch.
                for (int i = 0; (i < dtBefogado.Columns.Count) && !hiba; i++)
                {
                    if (dtBefogado.Columns[i].ColumnName != dtBefogadando.Columns[i].ColumnName || dtBefogado.Columns[i].DataType != dtBefogadando.Columns[i].DataType)
                    {
                        hiba = true;
                    }
                }
            }
            else
            {
                hiba = true;
            }

            return hiba;
        }

        /// <summary>
        /// A céltábla feltöltése a forrástábla soraival
        /// </summary>
        /// <param name="celTablaNev">Ide kell feltölteni</param>
        /// <param name="forrasTablaNev">Ebből kiindulva kell feltölteni</param>
        /// <param name="db"></param>
        /// <param name="dbHallg"></param>
        private void TablaFeltoltes(string celTablaNev, string forrasTablaNev, DB db, DBHallg dbHallg)
        {
            string sql;
            DataTable dt;
            int sorSzamlalo = 0;
            ParameterLista pl = new ParameterLista();

            // Lets the progress form show which table is being filled.
            FolyParam.TablaNev = celTablaNev;
            // One connection is kept open for the delete and all the row inserts, and the finally
            // block closes it.
            db.OpenConn();
            try
            {
                //Kiürítjük a céltáblát
                sql = "DELETE FROM " + celTablaNev;
                // The target is emptied first, so afterwards it holds only the source rows; if a
                // later step throws, the target may be left empty or partly filled.
                db.FuttatStrSql(sql, true);

                // A null dbHallg means the source is in the local database; that is how the _Temp
                // tables are copied into the final ones.
                if (dbHallg != null)
                {
                    dt = dbHallg.ListaStrSql("SELECT * FROM " + forrasTablaNev);
                }
                else
                {
                    dt = db.ListaStrSql("SELECT * FROM " + forrasTablaNev);
                }

                foreach (DataRow row in dt.Rows)
                {
                    // The same parameter list is reused, so it is cleared for every row.
                    pl.Clear();

                    sorSzamlalo++;

                    foreach (DataColumn column in dt.Columns)
                    {
                        // String columns go through Konv_string and every other column through
                        // Konv_int, so each non-string column is passed as an int.
                        if (column.DataType == System.Type.GetType("System.String"))
                        {
                            // Each parameter is named "p" plus the column name, which the import
                            // command is expected to use.
                            pl.Add("p" + column.ColumnName, Altalanos.Konv_string(row[column.ColumnName]));
                        }
                        else
                        {
                            pl.Add("p" + column.ColumnName, Altalanos.Konv_int(row[column.ColumnName]));
                        }
                    }

                    // Progress text such as "3/120" for the third of 120 rows.
                    FolyParam.LapSorszam = sorSzamlalo.ToString() + "/" + dt.Rows.Count.ToString();

                    // Each row is written by a stored command whose name is built from the target
                    // table, e.g. ne_Hallgatok_Temp_Import.
                    db.Futtat("ne_" + celTablaNev + "_Import", pl, true);
                }
            }
            finally
            {
                db.CloseConn();
            }
        }

        /// <summary>
        /// Returns the single instance created at construction, so the worker and the progress form
        /// see the same values.
        /// </summary>
        public TblFolyamatParameterek FolyParam
        {
            get
            {
                return folyParam;
            }
        }

        public void Importalas()
        {
            if (MessageBox.Show("Biztosan elindítja a hallgatói adatok importálását ?", "Importálás", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // An empty FajlNev means no file was chosen, and then nothing else happens.
                fajlInfo = FajlUtil.FajlValaszto_OPEN(FajlUtil.KiterjesztesMdb, false);
                bool hiba = false;
                
                if (fajlInfo.FajlNev != String.Empty)
                {
                    // Cleared before each run, because the worker only writes to it and the code
                    // below decides what to show based on whether it is empty.
                    hibaUzenet = String.Empty;

                    Thread th = new Thread(ImportalasMuveletek);
                    frm_TblFolyamatok progressBar = new frm_TblFolyamatok(FolyParam, true);

                    // The worker raises MuveletVege directly in its finally block, so a
                    // subscription has to exist before th.Start; both events go to the same form
                    // handler.
                    MuveletVege += new EventHandler(progressBar.frm_TblFolyamatok_folyVege);
                    MuveletMegszakadt += new EventHandler(progressBar.frm_TblFolyamatok_folyVege);

                    th.Start();
                    // ShowDialog blocks the UI thread until the progress form closes, while the
                    // worker keeps running.
                    progressBar.ShowDialog();
                    // After the dialog closes, the worker gets 500 ms to finish. If it is still
                    // running, it is aborted and the run counts as failed, which suppresses the
                    // success message.
                    if (!th.Join(500))
                    {
                        th.Abort();
                        hiba = true;

                        // The final tables may already have been emptied or partly reloaded by
                        // TablaFeltoltes, so the user is offered a full clear.
                        if (MessageBox.Show("A hallgatói adatokat tartalmazó táblák inkonzisztenssé válhattak.\nKívánja törölni az egyedi hallgatói táblák tartalmát ?", "Törlés", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            tbl_Hallgatoi.TeljesTorles();
                            tbl_HallgatoiVegzettseg.TeljesTorles();
                        }
                    }

                    //Temp táblák ürítése
                    tbl_Hallgatoi.TeljesTorlesTemp();
                    // Both _Temp tables are emptied after every run that gets this far, whether it
                    // succeeded, failed validation or was aborted.
                    tbl_HallgatoiVegzettseg.TeljesTorlesTemp();

                    // A non-empty hibaUzenet holds either the collected validation messages or an
                    // exception message, and either one is shown in the check form instead of the
                    // success notice.
                    if (hibaUzenet != String.Empty)
                    {
                        frm_Hallgatoi_Ellenorzes frmEllenorzes = new frm_Hallgatoi_Ellenorzes(hibaUzenet);

                        frmEllenorzes.ShowDialog();
                    }
                    else
                    {
                        //Értessük a felhasználót, hogy minden sikeres volt a betöltésnél
                        if (!hiba)
                        {
                            Uzen.Info("Az importálás sikeresen befejeződött.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. A structure mismatch or any failed check leaves the final
        /// tables untouched and only fills hibaUzenet; when nothing fails, the _Temp data is copied
        /// into Hallgatok and HallgatoVegzettsegek. The messages are capped at about 20000
        /// characters, because each loop stops once the text reaches that length, though one
        /// message may push it past the limit.
        /// </summary>
        private void ImportalasMuveletek() 
        {
            DataTable dt, dt2;
            string 
                sql = String.Empty,
                vizsgHallgAdat = String.Empty;

            bool hiba = false;
            // A ThreadAbortException from Importalas is caught silently, and the runtime raises it
            // again at the end of that catch. Any other exception is shown and stored in
            // hibaUzenet. The finally block always raises MuveletVege, with null arguments, from
            // this thread.
            try
            {
                DB db = new DB();
                // Opens the chosen .mdb file as the source database.
                DBHallg dbHallg = new DBHallg(fajlInfo.EleresiUt + "\\" + fajlInfo.FajlNev);
                
                //Ellenőrzések
                if (SzerkezetEll("Hallgatok", db, dbHallg))
                {
                    // Because of the else-if, HallgatoVegzettsegek is compared only when Hallgatok
                    // matches, so at most one structure message is produced.
                    hiba = true;
                    vizsgHallgAdat += "A befogadó és a befogadni kívánt tábla szerkezete nem egyezik (Hallgatok)!";
                }
                else if (SzerkezetEll("HallgatoVegzettsegek", db, dbHallg))
                {
                    hiba = true;
                    vizsgHallgAdat += "A befogadó és a befogadni kívánt tábla szerkezete nem egyezik (HallgatoVegzettsegek)!";
                }

                // The _Temp tables are loaded and checked only when both structures match.
                if (!hiba)
                {
                    FolyParam.FolyamatLeiras = "Előkészítés az ellenőrzéshez";
                    //Temp tábla feltöltése
                    TablaFeltoltes("Hallgatok_Temp", "Hallgatok", db, dbHallg);
                    // Loads both _Temp tables from the source file, replacing their previous
                    // content.
                    TablaFeltoltes("HallgatoVegzettsegek_Temp", "HallgatoVegzettsegek", db, dbHallg);

                    FolyParam.LapSorszam = String.Empty;

                    //Mező ellenőrzés (NULL)
                    dt = db.ListaStrSql("SELECT * FROM Hallg_Ellenorzes");

                    // Every rule row is checked for NULLs in its MezoNev1 column of the matching
                    // _Temp table.
                    foreach (DataRow row in dt.Rows)
                    {
                        folyParam.TablaNev = row["Tabla1"].ToString();
                        FolyParam.FolyamatLeiras = "Hallgatói adatok ellenőrzése (" + row["MezoNev1"].ToString() + ")";

                        sql = "SELECT HallgID FROM " + row["Tabla1"] + "_Temp";
                        sql += " WHERE " + row["Tabla1"] + "_Temp." + row["MezoNev1"] + " IS NULL";
                        dt2 = db.ListaStrSql(sql);

                        if (dt2.Rows.Count > 0)
                        {
                            hiba = true;

                            // The loop condition caps the text, so a large error set is truncated
                            // rather than listed in full.
                            for (int i = 0; (i < dt2.Rows.Count) && (vizsgHallgAdat.Length < 20000); i++)
                            {
                                vizsgHallgAdat += "A " + row["Tabla1"] + " tábla " + row["MezoNev1"] + " mezője nem tartalmazhat NULL értéket " + "(HallgID: " + dt2.Rows[i]["HallgID"] + ")." + Environment.NewLine;
                            }
                        }
                    }

                    //Létezik e elem (FK)
                    dt = db.ListaStrSql("SELECT * FROM Hallg_Ellenorzes WHERE Tabla2<>'-'");

                    // Only rule rows with a lookup table (Tabla2 not "-") are checked here. A
                    // value counts as missing when the LEFT JOIN finds no matching row in Tabla2.
                    foreach (DataRow row in dt.Rows)
                    {
                        folyParam.TablaNev = row["Tabla1"].ToString();
                        FolyParam.FolyamatLeiras = "Hallgatói adatok ellenőrzése (" + row["MezoNev1"].ToString() + ")";

                        sql = "SELECT HallgID FROM " + row["Tabla1"] + "_Temp" + " LEFT OUTER JOIN " + row["Tabla2"] + " ON ";
                        sql += row["Tabla1"] + "_Temp." + row["MezoNev1"] + "=" + row["Tabla2"] + "." + row["MezoNev2"];
                        sql += " WHERE " + row["Tabla2"] + "." + row["MezoNev2"] + " IS NULL AND " + row["Tabla1"] + "_Temp.";
                        // Values that mean empty are not looked up: 0 for fields whose name
                        // contains Tagozat, and -1 for all others.
                        sql += row["MezoNev1"] + (row["MezoNev1"].ToString().IndexOf("Tagozat") > -1 ? "<>0" : "<>-1");
                        dt2 = db.ListaStrSql(sql);

                        if (dt2.Rows.Count > 0)
                        {
                            hiba = true;

                            for (int i = 0; (i < dt2.Rows.Count) && (vizsgHallgAdat.Length < 20000); i++)
                            {
                                vizsgHallgAdat += "A " + row["Tabla1"] + " tábla " + row["MezoNev1"] + " mezőjében található érték megfelelője nem található";
                                vizsgHallgAdat += "a(z) " + row["Tabla2"] + " táblában (HallgID: " + dt2.Rows[i]["HallgID"] + ")." + Environment.NewLine;
                            }
                        }
                    }

                    //Tiltott elemek
                    if (vizsgHallgAdat.Length < 20000)
                    {
                        // Only rule rows with a non-empty WhereFelt take part, and their condition
                        // text is inserted into the query as it stands.
                        dt = db.ListaStrSql("SELECT * FROM Hallg_Ellenorzes WHERE WhereFelt IS NOT NULL AND WhereFelt<>''");

                        foreach (DataRow row in dt.Rows)
                        {
                            folyParam.TablaNev = row["Tabla1"].ToString();
                            FolyParam.FolyamatLeiras = "Hallgatói adatok ellenőrzése (" + row["MezoNev1"].ToString() + ")";

                            sql = "SELECT HallgID FROM " + row["Tabla1"] + "_Temp";

                            // With a lookup table, an INNER JOIN lets WhereFelt refer to that
                            // table's columns; any row it matches is reported as a forbidden
                            // value.
                            if (row["Tabla2"].ToString() != "-")
                            {
                                sql += " INNER JOIN " + row["Tabla2"] + " ON " + row["Tabla1"] + "_Temp." + row["MezoNev1"];
                                sql += "=" + row["Tabla2"] + "." + row["MezoNev2"];
                            }

                            sql += " WHERE " + row["WhereFelt"];

                            dt2 = db.ListaStrSql(sql);

                            if (dt2.Rows.Count > 0)
                            {
                                hiba = true;

                                for (int i = 0; (i < dt2.Rows.Count) && (vizsgHallgAdat.Length < 20000); i++)
                                {
                                    vizsgHallgAdat += "A " + row["Tabla1"] + " tábla " + row["MezoNev1"] + " mezője tiltott értéket tartalmaz ";

                                    if (row["Tabla2"].ToString() != "-")
                                    {
                                        vizsgHallgAdat += "a(z) " + row["Tabla2"] + " táblából ";
                                    }

                                    vizsgHallgAdat += "(HallgID: " + dt2.Rows[i]["HallgID"] + ")." + Environment.NewLine;
                                }
                            }
                        }
                    }

                    //Kötelezően kitöltendő
                    if (vizsgHallgAdat.Length < 20000)
                    {
                        // Every rule row is checked here. KotelezoFelt names the records for which
                        // MezoNev1 must be filled, meaning neither NULL nor the empty marker.
                        dt = db.ListaStrSql("SELECT * FROM Hallg_Ellenorzes");

                        foreach (DataRow row in dt.Rows)
                        {
                            folyParam.TablaNev = row["Tabla1"].ToString();
                            FolyParam.FolyamatLeiras = "Hallgatói adatok ellenőrzése (" + row["MezoNev1"].ToString() + ")";

                            sql = "SELECT HallgID FROM " + row["Tabla1"] + "_Temp";

                            //Ha nem kapcsolótábla
                            if (row["MezoNev1"].ToString().IndexOf("Honositott") != -1)
                            {
                                // The join key is the first five characters of the field name plus
                                // _VegzKod; for a field named szak1_Honositott that is
                                // szak1_VegzKod matched against Szakok.Sorszam.
                                sql += " LEFT OUTER JOIN Szakok ON " + row["Tabla1"] + "_Temp.";
                                sql += row["MezoNev1"].ToString().Substring(0, 5) + "_VegzKod=Szakok.Sorszam";
                            }
                            else if (row["MezoNev1"].ToString().IndexOf("ProgramTipus") != -1)
                            {
                                // The join key is the first five characters, an underscore, the
                                // first four characters and Kod; for szak1_ProgramTipus that gives
                                // szak1_szakKod.
                                sql += " LEFT OUTER JOIN Szakok ON " + row["Tabla1"] + "_Temp.";
                                sql += row["MezoNev1"].ToString().Substring(0, 5) + "_" + row["MezoNev1"].ToString().Substring(0, 4) + "Kod=Szakok.Sorszam";
                            }

                            // The empty test uses =0 for Tagozat fields and =-1 otherwise, the
                            // same markers as in the foreign-key check.
                            sql += " WHERE " + row["KotelezoFelt"].ToString() + " AND (" + row["MezoNev1"] + " IS NULL OR ";
                            sql += row["MezoNev1"] + (row["MezoNev1"].ToString().IndexOf("Tagozat") > -1 ? "=0)" : "=-1)");

                            dt2 = db.ListaStrSql(sql);

                            if (dt2.Rows.Count > 0)
                            {
                                hiba = true;

                                for (int i = 0; (i < dt2.Rows.Count) && (vizsgHallgAdat.Length < 20000); i++)
                                {
                                    vizsgHallgAdat += "A " + row["Tabla1"] + " tábla " + row["MezoNev1"] + " mezője kötelezően kitöltendő ! ";
                                    vizsgHallgAdat += "(HallgID: " + dt2.Rows[i]["HallgID"] + ")." + Environment.NewLine;
                                }
                            }

                            // When KotelezoFeltInv is set, the opposite rule is also enforced:
                            // where the inverted condition holds, the field must be left empty.
                            if (Altalanos.Konv_bool(row["KotelezoFeltInv"]))
                            {
                                sql = "SELECT HallgID FROM " + row["Tabla1"] + "_Temp";

                                //Ha nem kapcsolótábla
                                if (row["MezoNev1"].ToString().IndexOf("Honositott") != -1)
                                {
                                    sql += " LEFT OUTER JOIN Szakok ON " + row["Tabla1"] + "_Temp.";
                                    sql += row["MezoNev1"].ToString().Substring(0, 5) + "_VegzKod=Szakok.Sorszam";
                                }
                                else if (row["MezoNev1"].ToString().IndexOf("ProgramTipus") != -1)
                                {
                                    sql += " LEFT OUTER JOIN Szakok ON " + row["Tabla1"] + "_Temp.";
                                    sql += row["MezoNev1"].ToString().Substring(0, 5) + "_" + row["MezoNev1"].ToString().Substring(0, 4) + "Kod=Szakok.Sorszam";
                                }

                                //Mivel a kötelezően ellenőrízendő mező NULL is lehet
                                sql += " WHERE " + FeltInv(row["KotelezoFelt"].ToString(), 0) + " AND (" + row["MezoNev1"] + " IS NOT NULL AND ";
                                // Only a field that is neither NULL nor the empty marker is
                                // reported as wrongly filled.
                                sql += row["MezoNev1"] + (row["MezoNev1"].ToString().IndexOf("Tagozat") > -1 ? "<>0)" : "<>-1)");

                                dt2 = db.ListaStrSql(sql);

                                if (dt2.Rows.Count > 0)
                                {
                                    hiba = true;

                                    for (int i = 0; (i < dt2.Rows.Count) && (vizsgHallgAdat.Length < 20000); i++)
                                    {
                                        vizsgHallgAdat += "A " + row["Tabla1"] + " tábla " + row["MezoNev1"] + " mezőjét nem szabad kitölteni ! ";
                                        vizsgHallgAdat += "(HallgID: " + dt2.Rows[i]["HallgID"] + ")." + Environment.NewLine;
                                    }
                                }
                            }
                        }
                    }

                    #region Külön hibák

                    //Hallgatok
                    {
                        //szak1_SzakKod és tud_AgKod közül az egyik kötelező
                        if (vizsgHallgAdat.Length < 20000)
                        {
                            // -1 marks an empty code, so a record with both codes empty is
                            // reported.
                            sql = "SELECT HallgID FROM Hallgatok_Temp WHERE szak1_SzakKod=-1 AND tud_AgKod=-1";
                            dt2 = db.ListaStrSql(sql);

                            if (dt2.Rows.Count > 0)
                            {
                                hiba = true;

                                for (int i = 0; (i < dt2.Rows.Count) && (vizsgHallgAdat.Length < 20000); i++)
                                {
                                    vizsgHallgAdat += "A Hallgatok táblában a szak1_SzakKod vagy a tud_AgKod mezők valamelyikének kitöltése kötelező ! ";
                                    vizsgHallgAdat += "(HallgID: " + dt2.Rows[i]["HallgID"] + ")." + Environment.NewLine;
                                }
                            }
                        }

                        //szak1_SzakKod és tud_AgKod egyszerre nem tölthető ki
                        if (vizsgHallgAdat.Length < 20000)
                        {
                            // A record with both codes filled is reported as well, so exactly one
                            // of the two must be filled.
                            sql = "SELECT HallgID FROM Hallgatok_Temp WHERE szak1_SzakKod<>-1 AND tud_AgKod<>-1";
                            dt2 = db.ListaStrSql(sql);

                            if (dt2.Rows.Count > 0)
                            {
                                hiba = true;

                                for (int i = 0; (i < dt2.Rows.Count) && (vizsgHallgAdat.Length < 20000); i++)
                                {
                                    vizsgHallgAdat += "A Hallgatok táblában nem szabad egyidejűleg kitölteni a szak1_SzakKod és a tud_AgKod mezőket ! ";
                                    vizsgHallgAdat += "(HallgID: " + dt2.Rows[i]["HallgID"] + ")." + Environment.NewLine;
                                }
                            }
                        }
                    }

                    #endregion Külön hibák
                }

                //Hibaüzenet a felhasználónak, hiba nélkül indul az importálás
                if (hiba)
                {
                    // On any failure only the messages are kept and the final tables are not
                    // touched.
                    hibaUzenet = vizsgHallgAdat;
                }
                else
                {
                    //A folyamat leírása frissítve.
                    FolyParam.FolyamatLeiras = "Hallgatói adatok importálása";

                    //Temp tábla adatainak átmásolása a végleges táblákba
                    TablaFeltoltes("Hallgatok", "Hallgatok_Temp", db, null);
                    // A null dbHallg makes TablaFeltoltes read the _Temp tables from the local
                    // database.
                    TablaFeltoltes("HallgatoVegzettsegek", "HallgatoVegzettsegek_Temp", db, null);

                    FolyParam.LapSorszam = String.Empty;
                }
            }
            catch (ThreadAbortException)
            {                    
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
                // Storing the message makes Importalas show it in the check form instead of the
                // success notice.
                hibaUzenet = ex.Message;
            }
            finally
            {
                //Elértük a progressbar max értéket
                MuveletVege(null, null);
            }
        }
    }
}
