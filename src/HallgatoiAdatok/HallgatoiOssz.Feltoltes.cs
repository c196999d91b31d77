/*
 * Rebuilds a group of report tables from matching source queries named ne_Hallgatoi_<table>, one
 * sheet (l_id) at a time, inside the HallgatoiOssz class. HallgOsszesitesGumiSzamitasok picks the
 * tables from szakOsszesites and tablaNev, writes progress into FolyParam, and calls the Feltolt_
 * method for each one. Each Feltolt_ method first calls TablaUrit to delete the non-fixed rows,
 * then reads the source rows. For each row it asks UjSorID for the next s_id on that sheet and
 * runs a hand-built INSERT. The class-level lapkod limits work to one sheet, intkod fills every
 * int_id, and deleting before numbering keeps the new s_id values directly after the fixed rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using fs12_kliens.Komponensek;

namespace fs12_kliens.HallgatoiAdatok
{
    public partial class HallgatoiOssz
    {
        /// <summary>
        /// Entry point for the refill. With szakOsszesites set, it can fill six tables (a04t01,
        /// a04t02, a04t03, a04t10, a04t40, a04t41); otherwise it can fill only a04t13. An empty
        /// tablaNev fills every table in the chosen branch, while a table name fills only that
        /// table. A name that belongs to the other branch fills nothing. reszFolyamat true marks
        /// the call as one step of a larger run, so the end-of-operation signal is skipped.
        /// </summary>
        private void HallgOsszesitesGumiSzamitasok
            (bool reszFolyamat,Komponensek.DB db)
        {

            // One DB instance is created here if needed and passed to every Feltolt_ call, so the
            // callees reuse it instead of each building their own.
            if (db == null) db = new Komponensek.DB();

            // The two branches do not overlap, so a04t13 is never refilled together with the
            // a04t0x/a04t4x tables in a single call.
            if (szakOsszesites)
            {
                // Each block first sets the progress table name and resets the sheet number to "-"
                // before filling starts. The Feltolt_ method then overwrites the name with a
                // per-row "name (n/total)" counter while it runs.
                if (tablaNev == string.Empty || tablaNev == "a04t01")
                {
                    FolyParam.TablaNev = "a04t01";
                    FolyParam.LapSorszam = "-";
                    Feltolt_a04t01(db);
                }
                if (tablaNev == string.Empty || tablaNev == "a04t02")
                {
                    FolyParam.TablaNev = "a04t02";
                    FolyParam.LapSorszam = "-";
                    Feltolt_a04t02(db);
                }
                if (tablaNev == string.Empty || tablaNev == "a04t03")
                {
                    FolyParam.TablaNev = "a04t03";
                    FolyParam.LapSorszam = "-";
                    Feltolt_a04t03(db);
                }
                if (tablaNev == string.Empty || tablaNev == "a04t10")
                {
                    FolyParam.TablaNev = "a04t10";
                    FolyParam.LapSorszam = "-";
                    Feltolt_a04t10(db);
                }
                if (tablaNev == string.Empty || tablaNev == "a04t40")
                {
                    FolyParam.TablaNev = "a04t40";
                    FolyParam.LapSorszam = "-";
                    Feltolt_a04t40(db);
                }
                if (tablaNev == string.Empty || tablaNev == "a04t41")
                {
                    FolyParam.TablaNev = "a04t41";
                    FolyParam.LapSorszam = "-";
                    Feltolt_a04t41(db);
                }
            }
            else
            {
                // a04t13 is the only table handled when szakOsszesites is false.
                if (tablaNev == string.Empty || tablaNev == "a04t13")
                {
                    FolyParam.TablaNev = "a04t13";
                    FolyParam.LapSorszam = "-";
                    Feltolt_a04t13(db);
                }
            }
            // The finish signal is raised only for a standalone run, and only after every selected
            // table has been filled.
            if (!reszFolyamat)
                MuveletVegeJelzes(null, null);
        }

        /// <summary>
        /// Returns the next free row number for sheet lapID in table tabla, as MAX(s_id)+1 over
        /// that sheet's rows. An empty sheet gives 0+1 = 1, and a sheet holding s_id 1..5 gives 6.
        /// The lookup filters only on l_id, not on int_id.
        /// </summary>
        private int UjSorID(string tabla, Komponensek.DB db,int lapID)
        {
            if (db == null) db = new Komponensek.DB();
            // -1 is the result left over when the query throws, after the error has been shown to
            // the user.
            int visz = -1;
            try
            {
                // The table name and sheet id are concatenated straight into the SQL, so tabla
                // must be a plain table name. The IIF/ISNULL wrapper turns the NULL that MAX
                // returns on an empty sheet into 0.
                string s = "SELECT IIF(ISNULL(MAX(s_id)),0,MAX(s_id))+1 FROM " +
                        tabla +
                        " Where l_id=" + lapID.ToString();
                // The scalar result is converted to int. A conversion failure lands in the same
                // catch block and also yields -1.
                visz = Convert.ToInt32(
                    db.SkalarErtekStrSQL(s, true));
            }
            catch (Exception e)
            {
                Uzen.Hiba(e.Message);
            }
            return visz;
        }

        /// <summary>
        /// Clears the generated rows of tablaNev ahead of a refill. The parameter hides the class
        /// field of the same name. The return value is an error flag, true on failure, which is why
        /// callers test !TablaUrit(...) before inserting.
        /// </summary>
        private bool TablaUrit(string tablaNev,Komponensek.DB db)
        {
            if (db == null) db = new Komponensek.DB();
            DataTable adat;
            // fixSor is the number of leading rows per sheet that must survive. Only rows with
            // s_id above it are deleted.
            int fixSor = 0;
            // The flag starts as failure and is cleared only after every delete has run, so any
            // exception leaves the method returning true.
            bool hiba = true;
            string where="";
            // When lapkod is positive, only that sheet is cleared. Otherwise every sheet listed in
            // ne_Hallgatoi_FrissithetoLapok is cleared.
            if (lapkod > 0) where=" WHERE l_id="+lapkod.ToString();
            try
            {
                // The list of refreshable sheets drives the deletes, so sheets missing from that
                // query keep all their rows.
                adat = db.ListaStrSql(
                    "SELECT l_id FROM ne_Hallgatoi_FrissithetoLapok " + where + " ORDER BY l_id;");
                // The fixed-row count is read from def_Tablak for this table. The name is quoted
                // there with single quotes doubled, and a null name is treated as an empty string.
                fixSor = Altalanos.Konv_int(
                    db.SkalarErtekStrSQL("SELECT FixSor FROM def_Tablak WHERE tablaNev='" +
                    (tablaNev ?? "").Replace("'", "''") + "'", true));
                // One DELETE runs per sheet. For example, with fixSor = 2 and rows s_id 1..7, rows
                // 3..7 are removed, and the next UjSorID call for that sheet then returns 3.
                foreach (DataRow r in adat.Rows)
                {
                    db.FuttatStrSql("DELETE FROM " + tablaNev
                        + " WHERE l_id=" + r["l_id"] + " AND s_id>" + fixSor, true);
                }
                hiba = false;
            }
            catch (Exception e)
            {
                Uzen.Hiba(e.Message);
            }
            // This returns false on success, which is the reverse of the usual "did it work" flag.
            return hiba;
        }

        /// <summary>
        /// Fills a04t01 with one row for each source row's first program. A second row is added
        /// when the source row carries a second program code. Both rows share one sorparid, which
        /// links the pair, and o02 tells them apart with 1 or 2.
        /// </summary>
        private void Feltolt_a04t01(Komponensek.DB db)
        {
            if (db == null) db = new Komponensek.DB();
            DataTable adat;
            string sql;
            // id holds the s_id of the row being inserted. sorparid keeps the first row's s_id so
            // the optional second row can point back to it.
            int id,sorparid;
            string sqlWhere = "";
            int rekordSzam = 0;
            // The same sheet filter used by TablaUrit is applied to the source query, so only the
            // sheets just cleared are refilled.
            if (lapkod > 0) sqlWhere= " WHERE l_id="+lapkod.ToString();
            // Inserting happens only when clearing reported no error. A failed clear therefore
            // leaves the table unchanged instead of adding duplicates on top of old rows.
            if (!TablaUrit("a04t01", db))
            {
                // SELECT * is used, and columns are then read by name. Each name used below must
                // exist in the source query, or the row indexer throws.
                adat = db.ListaStrSql("SELECT * FROM ne_Hallgatoi_a04t01"+sqlWhere);
                foreach (DataRow r in adat.Rows)
                {
                    rekordSzam++;
                    // A fresh s_id is fetched for each insert, because UjSorID reads the current
                    // maximum, which rises with every row added to the sheet.
                    id = sorparid = UjSorID("a04t01", db, Convert.ToInt32(r["l_id"]));
                    // This is the progress text shown for the run, such as "a04t01 (3/10)" for the
                    // third of ten source rows. The second-program insert does not change it.
                    folyParam.TablaNev =
                        "a04t01 (" + rekordSzam.ToString() + "/" +
                        adat.Rows.Count.ToString() + ")";
                    // The column list and the value list below must stay in the same order and
                    // count: int_id, l_id, s_id, o01..o38 and sorparid.
                    sql = "INSERT INTO a04t01 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,o08,o09,o10,o11,";
                    sql += "o12,o13,o14,o15,o16,o17,o18,o19,o20,o21,o22,o23,o24,o25,o26,o27,o28,";
                    sql += "o29,o30,o31,o32,o33,o34,o35,o36,o37,o38,sorparid) VALUES (";
                    // Numeric values are concatenated without quotes, taking the DataRow value's
                    // string form. Only text columns are wrapped in quotes.
                    sql = sql + intkod.ToString() + ",";
                    sql = sql + r["l_id"] + ",";
                    sql = sql + id.ToString() + ",";
                    sql = sql + r["ElsoBeirEv"] + ",";
                    // o02 is the literal 1 for the first-program row. The matching block below
                    // writes 2.
                    sql += "1,";
                    sql = sql + r["Szak_KepzesTipus"] + ",";
                    sql = sql + r["szak1_ProgramTipus"] + ",";
                    sql = sql + r["szak1_SzakKod"] + ",";
                    // Text value: it is quoted, and single quotes inside it are doubled so the
                    // value cannot end the SQL string early.
                    sql = sql + "'" + r["szak1_TanarSzak"].ToString().Replace("'", "''") + "',";
                    sql = sql + r["szakok_1_KepzesSzint"] + ",";
                    sql = sql + r["szak1_KepzesNyelv"] + ",";
                    sql = sql + r["szak1_evfolyam1"] + ",";
                    sql = sql + r["szak1_evfolyam2"] + ",";
                    sql = sql + r["szak1_evfolyam3"] + ",";
                    sql = sql + r["szak1_evfolyam4"] + ",";
                    sql = sql + r["szak1_evfolyam5"] + ",";
                    sql = sql + r["szak1_evfolyam6"] + ",";
                    sql = sql + r["szak1_evfolyamossz"] + ",";
                    sql = sql + r["szak1_ujbelepo"] + ",";
                    sql = sql + r["szak1_visszalepo"] + ",";
                    sql = sql + r["szak1_folytato"] + ",";
                    sql = sql + r["no"] + ",";
                    sql = sql + r["szak1_utolsoeves"] + ",";
                    sql = sql + r["elsodiploma"] + ",";
                    sql = sql + r["szak1_allamilagtamogatott"] + ",";
                    sql = sql + r["kulfoldiOsszesen"] + ",";
                    sql = sql + r["kulfoldiAllando"] + ",";
                    sql = sql + r["szak1_elsoEvfAllamilagFin"] + ",";
                    sql = sql + r["szak1_tamogAtsoroltKoltsTer"] + ",";
                    sql = sql + r["szak1_tamogAtsoroltAllami"] + ",";
                    sql = sql + r["szak1_TulfutoKtsTerit"] + ",";
                    sql = sql + r["szak1_ElsoevfAllamiOsztondijas"] + ",";
                    sql = sql + r["szak1_ElsoevfAllamiReszOsztondijas"] + ",";
                    sql = sql + r["szak1_ElsoevfKozszolgOsztondijas"] + ",";
                    sql = sql + r["szak1_ElsoevfKoltsegteriteses"] + ",";
                    sql = sql + r["szak1_ElsoevfOnkoltseges"] + ",";
                    sql = sql + r["szak1_AllamiOsztondijas"] + ",";
                    sql = sql + r["szak1_AllamiReszOsztondijas"] + ",";
                    sql = sql + r["szak1_KozszolgOsztondijas"] + ",";
                    sql = sql + r["szak1_Koltsegteriteses"] + ",";
                    sql = sql + r["szak1_Onkoltseges"] + ",";
                    // For the first row, sorparid equals its own s_id.
                    sql = sql + sorparid.ToString() + ")";
                    db.FuttatStrSql(sql,true);

                    // The second-program row is written only when szak2_SzakKod converts to a
                    // positive integer.
                    if (Altalanos.Konv_int(
                        r["szak2_SzakKod"]) > 0)
                    {
                        // Only id is renewed here. sorparid still holds the first row's s_id, so
                        // the pair stays linked. Example: first row s_id 4, second row s_id 5,
                        // both with sorparid 4.
                        id = UjSorID("a04t01", db, Convert.ToInt32(r["l_id"]));
                        sql = "INSERT INTO a04t01 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,o08,o09,o10,o11,";
                        sql += "o12,o13,o14,o15,o16,o17,o18,o19,o20,o21,o22,o23,o24,o25,o26,o27,o28,";
                        sql += "o29,o30,o31,o32,o33,o34,o35,o36,o37,o38,sorparid) VALUES (";
                        sql = sql + intkod.ToString() + ",";
                        sql = sql + r["l_id"] + ",";
                        sql = sql + id.ToString() + ",";
                        sql = sql + r["ElsoBeirEvSzak2"] + ",";
                        // This row takes the first entry year of the second program
                        // (ElsoBeirEvSzak2) and the szak2_ columns, while the shared fields
                        // (Szak_KepzesTipus, no, elsodiploma, kulfoldi*) come from the same source
                        // row.
                        sql += "2,";
                        sql = sql + r["Szak_KepzesTipus"] + ",";
                        sql = sql + r["szak2_ProgramTipus"] + ",";
                        sql = sql + r["szak2_SzakKod"] + ",";
                        sql = sql + "'" + r["szak2_TanarSzak"].ToString().Replace("'", "''") + "',";
                        sql = sql + r["szakok_2_KepzesSzint"] + ",";
                        sql = sql + r["szak2_KepzesNyelv"] + ",";
                        sql = sql + r["szak2_evfolyam1"] + ",";
                        sql = sql + r["szak2_evfolyam2"] + ",";
                        sql = sql + r["szak2_evfolyam3"] + ",";
                        sql = sql + r["szak2_evfolyam4"] + ",";
                        sql = sql + r["szak2_evfolyam5"] + ",";
                        sql = sql + r["szak2_evfolyam6"] + ",";
                        sql = sql + r["szak2_evfolyamossz"] + ",";
                        sql = sql + r["szak2_ujbelepo"] + ",";
                        sql = sql + r["szak2_visszalepo"] + ",";
                        sql = sql + r["szak2_folytato"] + ",";
                        sql = sql + r["no"] + ",";
                        sql = sql + r["szak2_utolsoeves"] + ",";
                        sql = sql + r["elsodiploma"] + ",";
                        sql = sql + r["szak2_allamilagtamogatott"] + ",";
                        sql = sql + r["kulfoldiOsszesen"] + ",";
                        sql = sql + r["kulfoldiAllando"] + ",";
                        sql = sql + r["szak2_elsoEvfAllamilagFin"] + ",";
                        sql = sql + r["szak2_tamogAtsoroltKoltsTer"] + ",";
                        sql = sql + r["szak2_tamogAtsoroltAllami"] + ",";
                        sql = sql + r["szak2_TulfutoKtsTerit"] + ",";
                        sql = sql + r["szak2_ElsoevfAllamiOsztondijas"] + ",";
                        sql = sql + r["szak2_ElsoevfAllamiReszOsztondijas"] + ",";
                        sql = sql + r["szak2_ElsoevfKozszolgOsztondijas"] + ",";
                        sql = sql + r["szak2_ElsoevfKoltsegteriteses"] + ",";
                        sql = sql + r["szak2_ElsoevfOnkoltseges"] + ",";
                        sql = sql + r["szak2_AllamiOsztondijas"] + ",";
                        sql = sql + r["szak2_AllamiReszOsztondijas"] + ",";
                        sql = sql + r["szak2_KozszolgOsztondijas"] + ",";
                        sql = sql + r["szak2_Koltsegteriteses"] + ",";
                        sql = sql + r["szak2_Onkoltseges"] + ",";
                        // sorparid points to the first-program row inserted just above.
                        sql = sql + sorparid.ToString() + ")";
                        db.FuttatStrSql(sql,true);
                    }
                }
            }            
        }
        /// <summary>
        /// Fills a04t02 with exactly one row per source row. There is no pairing and no sorparid
        /// column.
        /// </summary>
        private void Feltolt_a04t02(Komponensek.DB db)
        {
            if (db == null) db = new Komponensek.DB();
            DataTable adat;
            string sql;
            int id = 0;
            int rekordSzam = 0;
            string sqlWhere = "";
            if (lapkod > 0) sqlWhere = " WHERE l_id=" + lapkod.ToString();
            // The insert loop runs only when clearing succeeded.
            if (!TablaUrit("a04t02", db))
            {
                adat = db.ListaStrSql("SELECT * FROM ne_Hallgatoi_a04t02" + sqlWhere);
                foreach (DataRow r in adat.Rows)
                {
                    rekordSzam++;
                    // Each row gets the next s_id on its own sheet, so rows from different sheets
                    // are numbered independently.
                    id = UjSorID("a04t02", db, Convert.ToInt32(r["l_id"]));
                    folyParam.TablaNev =
                        "a04t02 (" + rekordSzam.ToString() + "/" +
                        adat.Rows.Count.ToString() + ")";
                    // Fourteen source values map to o01..o14 in the order appended below.
                    sql = "INSERT INTO a04t02 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,";
                    sql += "o08,o09,o10,o11,o12,o13,o14) VALUES (";
                    sql = sql + intkod.ToString() + ",";
                    sql = sql + r["l_id"] + ",";
                    sql = sql + id.ToString() + ",";
                    sql = sql + r["tud_AgKod"] + ",";
                    sql = sql + r["tud_Finanszirozas"] + ",";
                    sql = sql + r["ElsoBeirEv"] + ",";
                    sql = sql + r["tud_evfolyam1"] + ",";
                    sql = sql + r["tud_evfolyam2"] + ",";
                    sql = sql + r["tud_evfolyam3"] + ",";
                    sql = sql + r["tud_evfolyamossz"] + ",";
                    sql = sql + r["tud_ujbelepo"] + ",";
                    sql = sql + r["tud_visszalepo"] + ",";
                    sql = sql + r["tud_folytato"] + ",";
                    sql = sql + r["no"] + ",";
                    sql = sql + r["tud_utolsoeves"] + ",";
                    sql = sql + r["kulfoldiOsszesen"] + ",";
                    sql = sql + r["kulfoldiAllando"] + ")";
                    db.FuttatStrSql(sql,true);
                }
            }
        }
        /// <summary>
        /// Fills a04t03 with one row per source row, then calls GumiTablaSzamit for the table.
        /// </summary>
        private void Feltolt_a04t03(Komponensek.DB db)
        {
            if (db == null) db = new Komponensek.DB();
            DataTable adat;
            string sql;
            int id = 0;
            int rekordSzam = 0;
            string sqlWhere = "";
            if (lapkod > 0) sqlWhere = " WHERE l_id=" + lapkod.ToString();
            if (!TablaUrit("a04t03", db))
            {
                adat = db.ListaStrSql("SELECT * FROM ne_Hallgatoi_a04t03" + sqlWhere);
                foreach (DataRow r in adat.Rows)
                {
                    rekordSzam++;
                    id = UjSorID("a04t03", db, Convert.ToInt32(r["l_id"]));
                    folyParam.TablaNev =
                        "a04t03 (" + rekordSzam.ToString() + "/" +
                        adat.Rows.Count.ToString() + ")";
                    sql = "INSERT INTO a04t03 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,";
                    sql += "o08,o09,o10,o11,o12,o13,o14,o15,o16,o17,o18,o19,o20,o21) VALUES (";
                    sql = sql + intkod.ToString() + ",";
                    sql = sql + r["l_id"] + ",";
                    sql = sql + id.ToString() + ",";
                    sql = sql + r["ElsoBeirEv"] + ",";
                    sql = sql + r["Kulfoldi1"] + ",";
                    sql = sql + r["Hallg_Felsofoku"] + ",";
                    sql = sql + r["Hallg_Foiskolai"] + ",";
                    sql = sql + r["Hallg_Egyetemi"] + ",";
                    sql = sql + r["Hallg_AlapKepzes"] + ",";
                    sql = sql + r["Hallg_MesterKepzes"] + ",";
                    sql = sql + r["Hallg_Osztatlan"] + ",";
                    sql = sql + r["Hallg_Szakiranyu"] + ",";
                    sql = sql + r["Hallg_PHD"] + ",";
                    sql = sql + r["Hallg_Ossz"] + ",";
                    sql = sql + r["no"] + ",";
                    sql = sql + r["Hallg_KulfoldiAllando"] + ",";
                    sql = sql + r["Hallg_AllamilagTamogatott"] + ",";
                    sql = sql + r["Hallg_Miniszteri"] + ",";
                    sql = sql + r["Hallg_AllamiOsztondijas"] + ",";
                    sql = sql + r["Hallg_AllamiReszOsztondijas"] + ",";
                    sql = sql + r["Hallg_KozszolgOsztondijas"] + ",";
                    sql = sql + r["Hallg_Koltsegteriteses"] + ",";
                    sql = sql + r["Hallg_Onkoltseges"] + ",";
                    // The last value is added without a trailing comma, and the closing
                    // parenthesis is appended on the next line.
                    sql = sql + r["Hallg_MagyarKettosAllampolgar"];
                    sql += ")";
                    db.FuttatStrSql(sql,true);
                }
            }
            // This runs after the block whether or not TablaUrit reported an error, and also when
            // the source query returned no rows.
            GumiTablaSzamit("a04t03", intkod, db);
        }
        /// <summary>
        /// Fills a04t10 with one row per source row (o01..o05), then calls GumiTablaSzamit.
        /// </summary>
        private void Feltolt_a04t10(Komponensek.DB db)
        {
            if (db == null) db = new Komponensek.DB();
            DataTable adat;
            string sql;
            int id = 0;
            int rekordSzam = 0;
            string sqlWhere = "";
            if (lapkod > 0) sqlWhere = " WHERE l_id=" + lapkod.ToString();
            if (!TablaUrit("a04t10", db))
            {
                adat = db.ListaStrSql("SELECT * FROM ne_Hallgatoi_a04t10" + sqlWhere);
                foreach (DataRow r in adat.Rows)
                {
                    rekordSzam++;
                    id = UjSorID("a04t10", db, Convert.ToInt32(r["l_id"]));
                    folyParam.TablaNev =
                        "a04t10 (" + rekordSzam.ToString() + "/" +
                        adat.Rows.Count.ToString() + ")";
                    // Five source values map to o01..o05 after the three key columns.
                    sql = "INSERT INTO a04t10 (int_id,l_id,s_id,o01,o02,o03,o04,o05) VALUES (";
                    sql = sql + intkod.ToString() + ",";
                    sql = sql + r["l_id"] + ",";
                    sql = sql + id.ToString() + ",";
                    sql = sql + r["Azonosito"] + ",";
                    sql = sql + r["nyelv_Idegen1"] + ",";
                    sql = sql + r["nyelv_Idegen2"] + ",";
                    sql = sql + r["nyelv_Ossz"] + ",";
                    sql = sql + r["Oktato"] + ")";
                    db.FuttatStrSql(sql,true);
                }
            }
            // Like a04t03, this call sits outside the clear-and-insert block and runs in every
            // case.
            GumiTablaSzamit("a04t10", intkod, db);
        }
        /// <summary>
        /// Fills a04t13 with one row for each source row's first qualification. A second row is
        /// added when a second code is present. The pairing and the 1/2 marker in o02 follow the
        /// same scheme as a04t01.
        /// </summary>
        private void Feltolt_a04t13
           (Komponensek.DB db)
        {
            if (db == null) db = new Komponensek.DB();
            DataTable adat;
            string sql;
            int id,sorparid;
            int rekordSzam = 0;
            string sqlWhere = "";
            if (lapkod > 0)
                sqlWhere = " WHERE l_id=" + lapkod.ToString();
            if (!TablaUrit("a04t13", db))
            {
                adat = db.ListaStrSql(
                    "SELECT * FROM ne_Hallgatoi_a04t13"+sqlWhere);

                foreach (DataRow r in adat.Rows)
                {
                    rekordSzam++;
                    // For the first row, s_id and sorparid start from the same new number.
                    id = sorparid = UjSorID("a04t13", db, Convert.ToInt32(r["l_id"]));
                    folyParam.TablaNev =
                        "a04t13 (" + rekordSzam.ToString() + "/" +
                        adat.Rows.Count.ToString() + ")";
                    sql = "INSERT INTO a04t13 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,";
                    sql += "o08,o09,o10,o11,o12,o13,o14,o15,sorparid) VALUES (";
                    sql = sql + intkod.ToString() + ",";
                    sql = sql + r["l_id"] + ",";
                    sql = sql + id.ToString() + ",";
                    // The new row number is also written into o01, so o01 repeats s_id.
                    sql = sql + id.ToString() + ",";
                    // o02 is 1 for the first entry. The second-entry block writes 2.
                    sql += "1,";
                    sql = sql + r["vegz1_VegzKod"] + ",";
                    sql = sql + r["szakok_1_KepzesSzint"] + ",";
                    // The two text columns are quoted with single quotes doubled. All other values
                    // go in unquoted.
                    sql = sql + "'" + r["vegz1_Honositott"].ToString().Replace("'", "''") + "',";
                    sql = sql + "'" + r["vegz1_TanarSzak"].ToString().Replace("'", "''") + "',";
                    sql = sql + r["vegz1_zVizsgMegjelent"] + ",";
                    sql = sql + r["vegz1_OklSzerzett"] + ",";
                    sql = sql + r["vegz1_OklNo"] + ",";
                    sql = sql + r["vegz1_OklKulfoldi"] + ",";
                    sql = sql + r["vegz1_OklElsoDiploma"] + ",";
                    sql = sql + r["vegz1_OklAllamilagTamogatott"] + ",";
                    sql = sql + r["vegz1_OklKoltsegTeriteses"] + ",";
                    sql = sql + r["Vegz1_NeylvizsgMiattOklNem"] + ",";
                    sql = sql + r["vegz1_KreditMobilitas"] + ",";
                    sql = sql + sorparid.ToString() + ")";
                    db.FuttatStrSql(sql,true);

                    // The second row is written only when vegz2_VegzKod converts to a positive
                    // integer.
                    if (Altalanos.Konv_int(
                        r["vegz2_VegzKod"]) > 0)
                    {
                        // id becomes the second row's s_id and is also written to its o01.
                        // sorparid keeps the first row's number, so both rows point to the first.
                        id = UjSorID("a04t13",db, Convert.ToInt32(r["l_id"]));
                        sql = "INSERT INTO a04t13 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,";
                        sql += "o08,o09,o10,o11,o12,o13,o14,o15,sorparid) VALUES (";
                        sql = sql + intkod.ToString() + ",";
                        sql = sql + r["l_id"] + ",";
                        sql = sql + id.ToString() + ",";
                        sql = sql + id.ToString() + ",";
                        sql += "2,";
                        sql = sql + r["vegz2_VegzKod"] + ",";
                        sql = sql + r["szakok_2_KepzesSzint"] + ",";
                        sql = sql + "'" + r["vegz2_Honositott"].ToString().Replace("'", "''") + "',";
                        sql = sql + "'" + r["vegz2_TanarSzak"].ToString().Replace("'", "''") + "',";
                        sql = sql + r["vegz2_zVizsgMegjelent"] + ",";
                        sql = sql + r["vegz2_OklSzerzett"] + ",";
                        sql = sql + r["vegz2_OklNo"] + ",";
                        sql = sql + r["vegz2_OklKulfoldi"] + ",";
                        sql = sql + r["vegz2_OklElsoDiploma"] + ",";
                        sql = sql + r["vegz2_OklAllamilagTamogatott"] + ",";
                        sql = sql + r["vegz2_OklKoltsegTeriteses"] + ",";
                        sql = sql + r["Vegz2_NeylvizsgMiattOklNem"] + ",";
                        sql = sql + r["vegz2_KreditMobilitas"] + ",";
                        // This links the second row back to the first-entry row inserted earlier
                        // in the same iteration.
                        sql = sql + sorparid.ToString() + ")";
                        db.FuttatStrSql(sql,true);
                    }
                }
            }            
        }
        /// <summary>
        /// Fills a04t40 with one row per source row, keyed by the LakhelyOrszag value in o01, then
        /// calls GumiTablaSzamit.
        /// </summary>
        private void Feltolt_a04t40(Komponensek.DB db)
        {

            if (db == null) db = new Komponensek.DB();
            DataTable adat;
            string sql;
            int id = 0;
            int rekordSzam = 0;
            string sqlWhere = "";
            if (lapkod > 0) sqlWhere = " WHERE l_id=" + lapkod.ToString();
            // The insert loop runs only when the clear returned false, meaning no error.
            if (!TablaUrit("a04t40", db))
            {
                adat = db.ListaStrSql("SELECT * FROM ne_Hallgatoi_a04t40" + sqlWhere);
                foreach (DataRow r in adat.Rows)
                {
                    rekordSzam++;
                    id = UjSorID("a04t40", db, Convert.ToInt32(r["l_id"]));
                    folyParam.TablaNev =
                        "a04t40 (" + rekordSzam.ToString() + "/" +
                        adat.Rows.Count.ToString() + ")";
                    sql = "INSERT INTO a04t40 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,";
                    sql += "o08,o09,o10,o11,o12) VALUES (";
                    sql = sql + intkod.ToString() + ",";
                    sql = sql + r["l_id"] + ",";
                    sql = sql + id.ToString() + ",";
                    // o01 takes LakhelyOrszag, and o02..o12 take the student counts in the order
                    // below.
                    sql = sql + r["LakhelyOrszag"] + ",";
                    sql = sql + r["Hallg_Felsofoku"] + ",";
                    sql = sql + r["Hallg_Foiskolai"] + ",";
                    sql = sql + r["Hallg_Egyetemi"] + ",";
                    sql = sql + r["Hallg_AlapKepzes"] + ",";
                    sql = sql + r["Hallg_MesterKepzes"] + ",";
                    sql = sql + r["Hallg_Osztatlan"] + ",";
                    sql = sql + r["Hallg_Szakiranyu"] + ",";
                    sql = sql + r["Hallg_PHD"] + ",";
                    sql = sql + r["Hallg_Ossz"] + ",";
                    sql = sql + r["no"] + ",";
                    sql = sql + r["Hallg_KulfoldiOsszesen"] + ")";
                    db.FuttatStrSql(sql,true);
                }
            }
            // This call runs after the block whatever the outcome of the clear and the inserts.
            GumiTablaSzamit("a04t40", intkod, db);
        }
        /// <summary>
        /// Fills a04t41 with the same column layout as a04t40. Only o01 differs: it comes from
        /// ElovegzOrszag instead of LakhelyOrszag.
        /// </summary>
        private void Feltolt_a04t41(Komponensek.DB db)
        {
            if (db == null) db = new Komponensek.DB();
            DataTable adat;
            string sql;
            int id = 0;
            int rekordSzam = 0;
            string sqlWhere = "";
            if (lapkod > 0) sqlWhere = " WHERE l_id=" + lapkod.ToString();
            if (!TablaUrit("a04t41", db))
            {
                adat =
                    db.ListaStrSql("SELECT * FROM ne_Hallgatoi_a04t41" + sqlWhere);
                foreach (DataRow r in adat.Rows)
                {
                    rekordSzam++;
                    id = UjSorID("a04t41", db,Convert.ToInt32(r["l_id"]));
                    folyParam.TablaNev =
                        "a04t41 (" + rekordSzam.ToString() + "/" +
                        adat.Rows.Count.ToString() + ")";
                    sql = "INSERT INTO a04t41 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,";
                    sql += "o08,o09,o10,o11,o12) VALUES (";
                    sql = sql + intkod.ToString() + ",";
                    sql = sql + r["l_id"] + ",";
                    sql = sql + id.ToString() + ",";
                    // ElovegzOrszag is the only source column that differs from a04t40. The
                    // remaining eleven values come from the same Hallg_ and no columns, in the
                    // same order.
                    sql = sql + r["ElovegzOrszag"] + ",";
                    sql = sql + r["Hallg_Felsofoku"] + ",";
                    sql = sql + r["Hallg_Foiskolai"] + ",";
                    sql = sql + r["Hallg_Egyetemi"] + ",";
                    sql = sql + r["Hallg_AlapKepzes"] + ",";
                    sql = sql + r["Hallg_MesterKepzes"] + ",";
                    sql = sql + r["Hallg_Osztatlan"] + ",";
                    sql = sql + r["Hallg_Szakiranyu"] + ",";
                    sql = sql + r["Hallg_PHD"] + ",";
                    sql = sql + r["Hallg_Ossz"] + ",";
                    sql = sql + r["no"] + ",";
                    sql = sql + r["Hallg_KulfoldiOsszesen"] + ")";
                    db.FuttatStrSql(sql,true);
                }
            }
            // As with the other tables that call it, GumiTablaSzamit runs even when clearing
            // failed and no rows were inserted.
            GumiTablaSzamit("a04t41", intkod, db);
        }
    }
}
