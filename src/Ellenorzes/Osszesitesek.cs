/*
 * Recomputes the summary cells of data sheets from three sources: SQL sums over other tables,
 * formulas stored in def_CalcMezok, and total rows that OsszesitesekFixGumisorok rebuilds from
 * detail rows. OsszesitesBazisban stores its arguments in fields, starts
 * OsszesitesBazisbanMuveletek on a second thread and then blocks in a progress dialog; the dialog
 * shares the FolyParam object and handles the MuveletVege and MuveletMegszakadt events. The worker
 * walks the unchecked or faulty sheets and their tables. For each table it runs
 * OsszesitesFixSzamitasok and then OsszesitesBazisbanCalcMezok, which hands the loaded rows to the
 * static UrlapCalcMezok. The intkod, lapkod and tablaNev fields are shared state: the worker
 * overwrites them per sheet and table, and several helpers read them instead of parameters. During
 * a run the thread culture uses a period as the decimal separator, because numbers are written
 * into SQL text with ToString.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using fs12_kliens.Komponensek;

namespace fs12_kliens.Ellenorzes
{
    /// <summary>
    /// Adatlapok összesítő adatainak előállítására szolgáló osztály
    /// </summary>
    public class Osszesitesek
    {
        /// <summary>
        /// Összesítés befejeződött
        /// </summary>
        public event EventHandler MuveletVege;
        /// <summary>
        /// Összesítés megszakadt
        /// </summary>
        public event EventHandler MuveletMegszakadt;
        /// <summary>
        /// Folyamat-dialóg-hoz tartozó paraméterek
        /// </summary>
        private Tablak.TblFolyamatParameterek folyParam = new Tablak.TblFolyamatParameterek("", "", "-");
        /// <summary>
        /// Folyamat-dialóg-hoz tartozó paraméterek
        /// </summary>
        public Tablak.TblFolyamatParameterek FolyParam { get { return this.folyParam; } }
        /// <summary>
        /// Eredeti kulturális beállítás
        /// Az összesítés idejére a tizedes határoló pontra áll
        /// </summary>
        System.Globalization.CultureInfo ci_old = System.Threading.Thread.CurrentThread.CurrentCulture;

        /// <summary>
        /// Switches the current thread's culture in one of two directions. With alaphelyzet true it
        /// restores the culture saved in ci_old; with false it installs a copy of the current
        /// culture whose NumberDecimalSeparator is a period. Calls must come in pairs: false before
        /// numbers are formatted into SQL text, true afterwards. Two false calls in a row do no
        /// harm, because each one clones whatever is current, and the restore always returns to
        /// ci_old.
        /// </summary>
        private void tizesHataroloBeallit(bool alaphelyzet)
        {
            //  1 000 000 szám szövegessé konvertálásakor pl 1 000 000,000 Forint 
            //  hibát okozott, mert az 1000 tizedes határolót értelmezett, holott
            //  1,000 volt a szöveg

            if (alaphelyzet)
            {
                // ci_old is captured when the Osszesitesek object is created, on the thread that
                // creates it. The restore therefore sets that culture, not whatever was current
                // when the matching false call ran.
                System.Threading.Thread.CurrentThread.CurrentCulture = ci_old;
            }
            else
            {
                // A clone is changed rather than the current culture itself. The object returned
                // by CurrentCulture can be read-only, and writing to it would throw; Clone returns
                // a writable copy. With a culture that uses a comma, 1234.5.ToString() then gives
                // "1234.5" instead of "1234,5".
                System.Globalization.CultureInfo ci_uj = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
                // Only the decimal separator is replaced. The group separator and every other
                // setting of the cloned culture stay as they were.
                ci_uj.NumberFormat.NumberDecimalSeparator = ".";
                // The assignment affects only the current thread. The worker thread receives this
                // culture through the explicit assignment in OsszesitesBazisban.
                System.Threading.Thread.CurrentThread.CurrentCulture = ci_uj;        
            }
        }

        /// <summary>
        /// Belépési feltételek összesítésekor paraméterként
        /// átadott paraméterek
        /// </summary>
        private int intkod = -1;
        /// <summary>
        /// Belépési feltételek összesítésekor paraméterként
        /// átadott paraméterek
        /// </summary>
        private int lapkod = -1;
        /// <summary>
        /// Belépési feltételek összesítésekor paraméterként
        /// átadott paraméterek
        /// </summary>
        private string tablaNev = string.Empty;

        /// <summary>
        /// Összesítés elindítása az adatbázisban
        /// </summary>
        /// <param name="pintkod">int_id</param>
        /// <param name="plapkod">-1: egyedi összesítés, érték: melyik lapkóddal rendelkező adatlapot számolja </param>
        /// <param name="ptablaNev">"": nincs megadva tablanév, értéke esetén melyik táblát számolja</param>
        public void OsszesitesBazisban(int pintkod, int plapkod, string ptablaNev)
        {
            // The culture is switched before the worker thread is created, so its modified culture
            // can be copied to that thread. The matching restore runs after the dialog returns.
            tizesHataroloBeallit(false);
            // The thread entry point takes no arguments, so the three parameters reach
            // OsszesitesBazisbanMuveletek through these fields. The worker later overwrites lapkod
            // and tablaNev while it iterates over sheets and tables.
            intkod = pintkod;
            lapkod = plapkod;
            tablaNev = ptablaNev;
            // The worker runs OsszesitesBazisbanMuveletek with no arguments and reads the fields
            // set just above.
            Thread masodlagosSzal = new Thread(this.OsszesitesBazisbanMuveletek);
            // A new Thread starts with the default culture, not the current culture of the thread
            // that creates it. The period-separator culture is therefore assigned explicitly;
            // without it the worker would write doubles into SQL with the default separator.
            masodlagosSzal.CurrentCulture = Thread.CurrentThread.CurrentCulture;
            // The dialog receives the same FolyParam object that the worker updates during the
            // run.
            Tablak.frm_TblFolyamatok frm_fp = new Tablak.frm_TblFolyamatok(this.FolyParam, false);
            // The same handler, frm_TblFolyamatok_folyVege, is attached to both events, so success
            // and failure reach the dialog through one method. The events are raised on the worker
            // thread, so the handler runs there and not on the UI thread.
            this.MuveletVege += new EventHandler(frm_fp.frm_TblFolyamatok_folyVege);
            this.MuveletMegszakadt += new EventHandler(frm_fp.frm_TblFolyamatok_folyVege);
            // Start must come before ShowDialog, because ShowDialog blocks this thread until the
            // dialog closes.
            masodlagosSzal.Start();
            frm_fp.ShowDialog();
            // Runs only once ShowDialog has returned. It puts the culture back to ci_old for this
            // thread.
            tizesHataroloBeallit(true);
        }

        /// <summary>
        /// Worker-thread body. It opens one DB connection and lists the sheets to summarise. For
        /// every matching table of each sheet it runs the fixed summaries and then the
        /// def_CalcMezok formulas, and all of them share that connection. Success raises
        /// MuveletVege. Any exception is reported through Uzen.Hiba and raises MuveletMegszakadt,
        /// so processing stops at the first failing table and later sheets are not visited.
        /// </summary>
        private void OsszesitesBazisbanMuveletek()
        {
            // This one DB object is passed to OsszesitesFixSzamitasok and
            // OsszesitesBazisbanCalcMezok, so they reuse this connection. UrlapCalcMezok and
            // UrlapCalcMezokSpec still create DB objects of their own.
            DB db = new DB();
            try
            {
                // Snapshots of the parameters are taken before the loop, because the loop
                // overwrites the lapkod and tablaNev fields for each sheet and table. int_id_sav
                // is passed on unchanged to every table.
                int int_id_sav = this.intkod;
                int l_id_sav = this.lapkod;
                string tablaNev_sav = this.tablaNev;
                string sqlstr = "";
                string L_id_feltetel = "";
                string Tabla_Feltetel = "";
                int LapTipKod = -1;
                // The connection is opened inside try, so the finally block closes it even when a
                // later step fails.
                db.OpenConn();

                // Lajstromból az ellenőrizetlen vagy hibás adatlapok
                L_id_feltetel = "WHERE (Ellenorizve=false or Hiba=true) ";
                // lapkod -1, or any value not above 0, means every listed sheet. A positive value
                // narrows the list to one l_id. Example: lapkod 57 appends " AND l_id=57 ", so at
                // most that sheet is processed, and only if it is unchecked or faulty.
                if (this.lapkod > 0)
                {
                    L_id_feltetel += " AND l_id=" + l_id_sav.ToString() + " ";
                }

                // Descending LapTipNev order decides which sheet type is processed first. Within a
                // sheet, the table order comes from OsszSorrend in the next query.
                sqlstr = "SELECT l_id,LapTipNev FROM LajstromUnion " + L_id_feltetel + 
                    " ORDER BY LapTipNev Desc";

                // The table filter is built once from the original tablaNev, before the loop
                // starts overwriting that field. An empty name leaves Tabla_Feltetel empty, so
                // every table of the sheet type qualifies. Single quotes are doubled so that a
                // name containing ' stays inside the SQL literal.
                if (this.tablaNev != "")
                {
                    Tabla_Feltetel = " AND TablaNev='" + tablaNev_sav.ToString().Replace("'", "''") + "' ";
                }
                
                // db_qr is an in-memory DataTable loaded before the loop starts, so saves made
                // inside the loop do not change which sheets are visited.
                DataTable db_qr = db.ListaStrSql(sqlstr);
                foreach (DataRow q_row in db_qr.Rows)
                {
                    // Writing the current sheet into the lapkod field lets the helpers that read
                    // this.lapkod work on this sheet. These include AlapOsszesitoTabla,
                    // FinanszirozasOsszesitoTabla and the child-sheet lookups; without this they
                    // would use the argument of OsszesitesBazisban.
                    lapkod = Altalanos.Konv_int(q_row["l_id"]);
                    // The type number is derived from the type name stored in LajstromUnion. It
                    // selects which def_Tablak rows belong to this sheet.
                    LapTipKod = AdatlapMuveletek.AdatLapTipusSzam(q_row["LapTipNev"].ToString());

                    // Only tables with TablaSzerkezet=2 are summarised, in OsszSorrend order. That
                    // order matters: several cases in OsszesitesFixSzamitasok read tables such as
                    // a04t13_ö or a04t14 from the database, so those tables must be computed
                    // before the tables that read them.
                    sqlstr = "SELECT TablaNev FROM def_Tablak Where LapTipKod="
                        + LapTipKod.ToString() + " AND TablaSzerkezet=2 "+Tabla_Feltetel+" ORDER BY OsszSorrend";
                    // When Tabla_Feltetel names a table that does not belong to this sheet type,
                    // the list is empty and the sheet produces no work.
                    DataTable sq_qr = db.ListaStrSql(sqlstr);
                    foreach (DataRow s_row in sq_qr.Rows)
                    {
                        // The field is set as well as the local value, because
                        // OsszesitesBazisbanCalcMezok uses this.tablaNev next to its parameter.
                        // The progress fields are written from this worker thread, while the
                        // dialog holds the same FolyParam object.
                        tablaNev = s_row["TablaNev"].ToString();
                        this.folyParam.FolyamatLeiras="Összesítő mezők számítása folyamatban. (1/3)";
                        this.folyParam.TablaNev = tablaNev.ToString();
                        // LapSorszam shows the sheet number currently being processed, as text.
                        this.folyParam.LapSorszam = lapkod.ToString();

                        //Összesítő mezők kiszámítása táblánként
                        this.OsszesitesFixSzamitasok(int_id_sav, lapkod, tablaNev, db);

                        // Only the description changes here. TablaNev and LapSorszam keep the
                        // values set above until OsszesitesBazisbanCalcMezok clears TablaNev for
                        // tables that have formulas.
                        this.folyParam.FolyamatLeiras = "Összesítő mezők számítása folyamatban. (3/3)";

                        // A def_CalcMezok táblában megadott képletű mezők számítása és mentése
                        OsszesitesBazisbanCalcMezok(int_id_sav, lapkod, tablaNev, db);

                    }
                }
                //Összesítést követően a mentett táblák frissítése
                db.MentveTablaFrissites();

                
                // Reached only when every sheet and table finished without an exception and the
                // saved tables were refreshed.
                this.folyParam.FolyamatLeiras = "Összesítő mezők számítása befejeződött";
                // The event is invoked without a null check. OsszesitesBazisban subscribes to both
                // events before it starts this thread, so on that path the delegate is set.
                MuveletVege(null, null);     
  
            }
            catch (Exception hiba)
            {
                // Any exception from a query, a save or a helper ends up here. The message is
                // reported and MuveletMegszakadt is raised, so the dialog's handler is also called
                // in the failure case.
                Uzen.Hiba(hiba.Message);
                MuveletMegszakadt(null, null);
            }
            finally
            {
                // Closes the connection opened at the start, whether or not the run failed.
                db.CloseConn();
            }
        }

        /// <summary>
        /// Összesítő mezők kiszámítása, amelynek képlete a def_CalcMezok táblában szövegként tárolt
        /// </summary>
        /// <param name="pintkod">Int kód</param>
        /// <param name="plapkod">Lap kód</param>
        /// <param name="ptablaNev">Tábla név</param>
        /// <param name="db">Az összesítést végző osztály adatbázis kapcsolatával megosztott adatbázis kapcsolat</param>
        private void OsszesitesBazisbanCalcMezok(int pintkod,int plapkod,string ptablaNev,DB db)
        {
            // A null db gets a fresh DB object so the method can also run outside the worker. The
            // worker always passes its own open connection.
            if (db == null)
            {
                db = new DB();
            }
            // Counting the formulas first means that tables without any formula are neither read
            // nor saved.
            string sqlstr = "SELECT count(*) FROM def_CalcMezok WHERE TablaNev='" + ptablaNev.Replace("'", "''") + "'";
            // The count returned by SkalarErtekStrSQL is converted through Altalanos.Konv_int
            // before the greater-than-zero test.
            int CalcMezokSorok = Altalanos.Konv_int(db.SkalarErtekStrSQL(sqlstr));
            if (CalcMezokSorok > 0)
            {
                //Oszlopok számának lekérdezése, majd a SELECT parancshoz szükséges
                //oszlopnevek összeállítása
                sqlstr = "select Oszlopok  from def_Tablak where TablaNev='" + tablaNev.Replace("'", "''") + "'";
                // Both the column count query and the later UrlapCalcMezok call use the tablaNev
                // field rather than ptablaNev. In the worker they hold the same name, because the
                // field is set just before this method is called.
                int oszlopSzam=Altalanos.Konv_int(db.SkalarErtekStrSQL(sqlstr));
                string oszlopok = "";
                // Builds the column list with two-digit names. Example: oszlopSzam 3 gives
                // ",o01,o02,o03". A count of 0 leaves the list empty, so only int_id, l_id and
                // s_id are selected.
                for (int i = 1; i <= oszlopSzam; i++)
                    oszlopok += ",o" + i.ToString("00");
                // A számításhoz és mentéshez szükséges táblaadatok lekérdezése
                sqlstr = "SELECT int_id,l_id,s_id "+oszlopok +" FROM " + ptablaNev + 
                    " WHERE int_id ="+pintkod.ToString()+
                    " and l_id="+plapkod.ToString()+" order by s_id";
                // Rows come back ordered by s_id, so row index n holds the n-th s_id of the sheet.
                // UrlapCalcMezok addresses rows by that position (the formula row number minus
                // one), not by the s_id value.
                System.Data.DataTable db_mentendo_tabla = db.ListaStrSql(sqlstr);

                // Passing true runs every formula of the table, including the ones marked
                // OszlopCalc.
                db_mentendo_tabla = UrlapCalcMezok(pintkod, plapkod, tablaNev, db_mentendo_tabla, true);
                // A null return means a formula failed and the error has already been reported;
                // the table is then not saved. Otherwise the same SELECT text that loaded the rows
                // is handed to AdatMentes along with the changed table.
                if (db_mentendo_tabla != null)
                    db.AdatMentes(sqlstr, db_mentendo_tabla);
                // Clears the table name in the progress parameters, but only for tables that had
                // formulas; for the others the name set by the worker stays.
                this.folyParam.TablaNev = string.Empty;
            }
        }

        /// <summary>
        /// A def_OsszesitoMezok táblában definiált SQL összesítések végrehajtása
        /// </summary>
        private void OsszesitesSQLek(DB db)
        {
            // Same fallback as elsewhere: without a connection from the caller, a new DB object is
            // used.
            if (db == null)
            {
                db = new DB();
            }

            // These are placeholder tokens inside the stored SQLForras and SQLCel texts. *I*
            // becomes intkod and *L* becomes lapkod. *G* is replaced by the child-sheet list, but
            // only when CsereGyerekLapKod is true. Example: "WHERE int_id=*I* AND l_id=*L*" with
            // intkod 3 and lapkod 12 becomes "WHERE int_id=3 AND l_id=12".
            string int_id_ = "*I*";
            string l_id_ = "*L*";
            string gyerekek_ = "*G*";

            // The method takes no sheet or table parameters and reads the lapkod, intkod and
            // tablaNev fields, so the caller must set them first.
            this.folyParam.LapSorszam = this.lapkod.ToString();

            // Uses the overload of AdatLapTipusSzam that takes the sheet number, not the type name
            // used by the worker.
            int lapTipKod = AdatlapMuveletek.AdatLapTipusSzam(lapkod);
            string feltetel = " WHERE LapTipKod=" + lapTipKod.ToString();
            // A non-empty tablaNev restricts the definitions to that table. An empty name keeps
            // every table of the sheet type.
            if (tablaNev != string.Empty)
                feltetel += " and TablaNev='" + tablaNev.Replace("'", "''") + "'";

            // Ordering by TablaSorrend and then OsszSorrend fixes the execution order. A
            // definition can therefore read values that an earlier definition has already stored.
            string parancs = "SELECT TablaNev,SQLForras,SQLCel,OsszSorrend,CsereGyerekLapKod FROM def_OsszesitoMezok "
                + feltetel + " order by TablaSorrend,OsszSorrend";
            string cel_parancs = "";
            // Cél mezők lekérdezése az adatbázisból
            DataTable db_qr = db.ListaStrSql(parancs);
            foreach (DataRow q_row in db_qr.Rows)
            {
                // The progress text combines the table name and the step number, for example a
                // table name followed by "/2" for its second definition.
                this.folyParam.TablaNev = q_row["TablaNev"].ToString() + "/" + q_row["OsszSorrend"].ToString();
                // SELECT utasítás összeállítása

                parancs = q_row["SQLForras"].ToString().Replace(int_id_, intkod.ToString());
                // Both the source and the target texts get the same int_id and l_id values, so the
                // two queries address the same sheet.
                parancs = parancs.Replace(l_id_.ToString(), lapkod.ToString());
                cel_parancs = q_row["SQLCel"].ToString().Replace(int_id_, intkod.ToString());
                cel_parancs = cel_parancs.Replace(l_id_, lapkod.ToString());

                // The (bool) cast requires a non-null boolean in CsereGyerekLapKod. A DBNull there
                // throws InvalidCastException and ends the run.
                if ((bool)q_row["CsereGyerekLapKod"])
                {
                    parancs = parancs.Replace(gyerekek_, AdatlapMuveletek.AdatLapGyerekLapSzamok(this.intkod, this.lapkod,false).ToString());
                }

                // The source query supplies the values; the target query loads the rows that will
                // receive them.
                DataTable tabla_adat = db.ListaStrSql(parancs);
                // An empty SQLCel means the source query is only executed, and nothing is copied
                // or saved.
                if (cel_parancs != string.Empty)
                {
                    DataTable mentendo_tabla = db.ListaStrSql(cel_parancs);
                    // Rows are paired by position: source row i replaces the whole ItemArray of
                    // target row i. Both queries therefore need the same column layout and order,
                    // and the target needs at least as many rows as the source. Example: with 3
                    // source rows and 5 target rows, target rows 3 and 4 keep their old values.
                    for (int i = 0; i < tabla_adat.Rows.Count; i++)
                    {
                        mentendo_tabla.Rows[i].ItemArray = tabla_adat.Rows[i].ItemArray;
                    }
                    // The target SELECT text is handed to AdatMentes together with the changed
                    // rows.
                    db.AdatMentes(cel_parancs, mentendo_tabla);
                }
            }
            // Clears the table name in the progress parameters after the last definition.
            this.folyParam.TablaNev = string.Empty;
        }

        /// <summary>
        /// A forrasTabla forrasSor sorának kezdoOszlop és vegzoOszlop közötti oszlopait
        /// a celTabla celSor sorába másolja, üres (DBNull) érték helyett 0-t ír.
        /// </summary>
        /// <param name="kezdoOszlop">Kezdő oszlop</param>
        /// <param name="vegzoOszlop">Végző oszlop</param>
        /// <param name="celSor">Cél sor</param>
        /// <param name="forrasSor">Forrás sor</param>
        /// <param name="celTabla">Cél tábla</param>
        /// <param name="forrasTabla">Forrás tábla</param>
        private void DataTableMasolo(int kezdoOszlop, int vegzoOszlop, int celSor, int forrasSor, ref DataTable celTabla, ref DataTable forrasTabla)
        {
            // Meghatározott oszlopok feltöltése
            for (int i = kezdoOszlop; i <= vegzoOszlop; i++)
            {
                // Copies one o-column per step, naming each with two digits. Example: kezdoOszlop
                // 1 and vegzoOszlop 8 copy o01 to o08. A DBNull in the source is written as 0, so
                // this method never puts DBNull into the target. Both tables must contain those
                // columns and the given row indexes, or the indexer throws.
                if (forrasTabla.Rows[forrasSor]["o" + i.ToString("00")] == DBNull.Value)
                {
                    celTabla.Rows[celSor]["o" + i.ToString("00")] = 0;
                }
                else
                {
                    celTabla.Rows[celSor]["o" + i.ToString("00")] = forrasTabla.Rows[forrasSor]["o" + i.ToString("00")];
                }
            }
        }

        /// <summary>
        /// Kezdőoszloptól a végzőoszlopig másolja a forrástábla sorainak adott s oszlopát
        /// sorban a cél tábla celSor sorának oszlopaiba.
        /// </summary>
        /// <param name="kezdoOszlop">Kezdő oszlop</param>
        /// <param name="vegzoOszlop">Végző oszlop</param>
        /// <param name="celSor">Cél sor</param>
        /// <param name="forrasSum">Forrás s oszlop sorszáma</param>
        /// <param name="celTabla">Cél tábla</param>
        /// <param name="forrasTabla">Forrás tábla</param>
        private void DataTableMasolo1(int kezdoOszlop, int vegzoOszlop, int celSor, int forrasSum, ref DataTable celTabla, ref DataTable forrasTabla)
        {
            // Meghatározott oszlopok feltöltése
            int j = vegzoOszlop - kezdoOszlop;
            // Transposes one source column into one target row: source row (i - kezdoOszlop) goes
            // to column o{i}. Trace for kezdoOszlop 1 and vegzoOszlop 7: j = k = 6. At i=1 it
            // reads row 6-6=0 and j becomes 5; at i=2 it reads row 1; at i=7 it reads row 6. The
            // source must have at least vegzoOszlop - kezdoOszlop + 1 rows.
            int k = j;
            for (int i = kezdoOszlop; i <= vegzoOszlop; i++)
            {
                // The source column name is "s" plus forrasSum without padding, so 2 reads s2,
                // while the targets use two-digit names such as o02. Unlike DataTableMasolo, a
                // DBNull is copied as it is; the callers' queries wrap every sum in
                // iif(isnull(...),0,...) so that no DBNull arrives here.
                celTabla.Rows[celSor]["o" + i.ToString("00")] = forrasTabla.Rows[k - j--]["s" + forrasSum.ToString()];                 
            }
        }

        /// <summary>
        /// Nulla értékű sorokat ad a nullazoTabla adattáblához
        /// </summary>
        /// <param name="kezdoOszlop">Kezdő oszlop sorszáma</param>
        /// <param name="vegzoOszlop">Végző oszlop sorszáma</param>
        /// <param name="kezdoSor">Kezdő sor sorszáma</param>
        /// <param name="vegzoSor">Végző sor sorszáma</param>
        /// <param name="nullazoTabla">Nullázó tábla</param>
        private void DataTableNullazo(int kezdoOszlop, int vegzoOszlop, int kezdoSor, int vegzoSor, ref DataTable nullazoTabla)
        {
            // Despite the row indexes, nothing is overwritten: the method appends vegzoSor -
            // kezdoSor + 1 new rows at the end. Example: (1, 8, 0, 0) adds one row with o01..o08
            // set to 0, and (9, 38, 1, 8) adds eight rows. Columns outside the range keep their
            // default value, usually DBNull. The table must contain the named o-columns.
            for (int i = kezdoSor; i <= vegzoSor; i++)
            {
                DataRow row = nullazoTabla.NewRow();
                for (int j = kezdoOszlop; j <= vegzoOszlop; j++)
                {
                    row["o" + j.ToString("00")] = 0;
                }
                nullazoTabla.Rows.Add(row);
            }
        }

        /// <summary>
        /// Az s_id szerint csoportosított lekérdezés eredményéből hiányzó s_id-k helyére nulla értékű sort szúr,
        /// hogy a potlandoTabla i. sora a sIdk[i] s_id-jű sor legyen
        /// </summary>
        /// <param name="sIdk">A várt s_id-k, növekvő sorrendben</param>
        /// <param name="potlandoTabla">Pótlandó tábla (s_id oszloppal, s_id szerint rendezve)</param>
        private void DataTableHianyzoSorok(int[] sIdk, ref DataTable potlandoTabla)
        {
            // Walks the expected ids and inserts a zero row wherever position i does not already
            // hold sIdk[i]. Trace with sIdk {1,2,4,6} and query rows for s_id 2 and 6: i=0 finds 2
            // and inserts 1, giving [1,2,6]; i=1 finds 2; i=2 finds 6 and inserts 4, giving
            // [1,2,4,6]. Callers then index rows by position. This requires rows sorted by s_id
            // with no ids outside sIdk.
            for (int i = 0; i < sIdk.Length; i++)
            {
                if (i < potlandoTabla.Rows.Count && Altalanos.Konv_int(potlandoTabla.Rows[i]["s_id"]) == sIdk[i])
                    continue;
                DataRow row = potlandoTabla.NewRow();
                // Every column, s_id included, is first set to 0, so all columns must accept a
                // number. s_id is then overwritten with the expected id.
                foreach (DataColumn dc in potlandoTabla.Columns)
                {
                    row[dc] = 0;
                }
                row["s_id"] = sIdk[i];
                potlandoTabla.Rows.InsertAt(row, i);
            }
        }

        /// <summary>
        /// Null értékek nullára cserélése az adattáblán belül
        /// </summary>
        /// <param name="nullazoTabla">nullázó tábla </param>
        private void DataTableNull_Nullazo(ref DataTable nullazoTabla)
        {
            // Replaces every DBNull in every column of every row with 0, including key columns
            // such as int_id or s_id if they are null.
            foreach (DataRow r in nullazoTabla.Rows)
                for (int i = 0; i <= nullazoTabla.Columns.Count-1; i++)
                {
                    if (r[i] == DBNull.Value)
                    {
                        r[i] = 0;
                    }
                }

        }
        /// <summary>
        /// Soronkénti összesítés a kezdő és végző oszlop között, az eredmény az összeg oszlopba kerül
        /// </summary>
        /// <param name="osszegOszlop">Összeg oszlop</param>
        /// <param name="kezdoOszlop">Kezdő oszlop</param>
        /// <param name="vegzoOszlop">Végző oszlop</param>
        /// <param name="kezdoSor">Kezdő sor</param>
        /// <param name="vegzoSor">Végző sor</param>
        /// <param name="osszegzoTabla">Összegző tábla</param>
        private void DataTableOSzum(int osszegOszlop, int kezdoOszlop, int vegzoOszlop, int kezdoSor, int vegzoSor, ref DataTable osszegzoTabla)
        {
            int osszeg = 0;
            // For each row from kezdoSor to vegzoSor, sums o{kezdoOszlop}..o{vegzoOszlop} and
            // writes the total into o{osszegOszlop}. Example: (9, 1, 8, 0, 32) puts o01+…+o08 into
            // o09 for rows 0 to 32, so the table needs at least 33 rows.
            for (int i = kezdoSor; i <= vegzoSor; i++)
            {
                osszeg = 0;
                for (int j = kezdoOszlop; j <= vegzoOszlop; j++)
                {
                    try
                    {
                        // The (int) unboxing needs each cell to hold a boxed Int32. A DBNull or
                        // any other numeric type throws InvalidCastException, which is why callers
                        // turn nulls into 0 first.
                        osszeg += (int)osszegzoTabla.Rows[i]["o" + j.ToString("00")];
                    }
                    catch(Exception k)
                    {
                        // Reports the row and column index that failed, then rethrows so the
                        // caller's error handling still runs.
                        Uzen.Info(i.ToString()+"-"+j.ToString());
                        throw k;
                    }
                }
                osszegzoTabla.Rows[i]["o" + osszegOszlop.ToString("00")] = osszeg;
            }
        }

        /// <summary>
        /// Összesítő, mentő
        /// esetén használatos
        /// Finanszírozás szerinti alap összesítő táblák számítása
        /// </summary>
        /// <param name="dt_tabla">összesített</param>
        /// <param name="db">Adatbázis kapcsolat</param>
        /// <param name="tablaNev">Tábla név</param>
        /// <param name="parancs_alap">A tábla mentéséhez használt lekérdezés</param>
        private  void AlapOsszesitoTabla(ref DataTable dt_tabla, ref DB db, string tablaNev, string parancs_alap)
        {

            // Called by OsszesitesFixSzamitasok for names found in "a01t24,a02t22,a03t26".
            // dt_tabla holds the stored rows in s_id order. Rows 6–11, 15–20, 21–26 and 27–32 take
            // per-level sums for a04g02c01 values 1 to 4; rows 12–14 come from a04t08; column o08
            // of the blocks comes from a04t02. After one save, rows 0–5 are built and o09 totals
            // every row. These final changes are stored by the caller's save.
            string parancs = "";
            DataTable dt_sum = null;
            string phd_f_m_sz = "";
            string phd_f_m_u = "";
            string fm = "";
            // Child-sheet list built from the intkod and lapkod fields and inserted into every IN
            // (...) clause below. The fields must already point at the sheet being summarised.
            string gyereklapIDk = AdatlapMuveletek.AdatLapGyerekLapSzamok(intkod, lapkod,false);

            // The last two characters of the table name choose extra filters. "_e" keeps rows
            // whose a04t01.o01 or a04t02.o03 is 0 and reads a04t08_e. "_u" keeps those with value
            // 1 and reads a04t08_u. Any other ending leaves both filters and the suffix empty. The
            // name must be at least two characters long, or Substring throws.
            if (tablaNev.Substring(tablaNev.Length - 2, 2) == "_e")
            {
                phd_f_m_sz = " and ((a04t01.o01)=0) ";
                phd_f_m_u = " and ((a04t02.o03)=0) ";
                fm = "_e";
            }
            else if (tablaNev.Substring(tablaNev.Length - 2, 2) == "_u")
            {                
                phd_f_m_sz = " and ((a04t01.o01)=1) ";
                phd_f_m_u = " and ((a04t02.o03)=1) ";
                fm = "_u";
            }


            /*FINANSZÍROZÁSOK*/

            #region  1 - szakképzés
            parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1, iif(isnull(t.s2),0,t.s2) as s2, iif(isnull(t.s3),0,t.s3) as s3, iif(isnull(t.s4),0,t.s4) as s4, iif(isnull(t.s5),0,t.s5) as s5, iif(isnull(t.s6),0,t.s6) as s6";
            // The inner query sums a04t01 per level code o07 for one a04g02c01 value; s3 adds o22,
            // o34, o35 and o36 in a single sum. The LEFT JOIN from ne_KepzSzintSorrend yields a
            // row for every level even when nothing matches, and iif(isnull()) turns those sums
            // into 0. The result has one row per level, ordered by TablaOszlopKod.
            parancs += " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o15) AS s1, Sum(a04t01.o16) AS s2, Sum(a04t01.o22+a04t01.o34+a04t01.o35+a04t01.o36) AS s3, Sum(a04t01.o20) AS s4, Sum(a04t01.o23) AS s5, Sum(a04t01.o19) AS s6 ";

            parancs += " FROM a04t01 INNER JOIN sta4tag ON (a04t01.l_id = sta4tag.l_id) AND (a04t01.int_id = sta4tag.int_id)";
            // Only a04t01 rows with o02=1 count. phd_f_m_sz adds the _e or _u condition and is
            // empty for other table names.
            parancs += " WHERE (((sta4tag.a04g02c01)=1) AND ((a04t01.o02)=1) " + phd_f_m_sz + " AND ((sta4tag.int_id)=" + intkod.ToString();
            parancs += ") AND ((sta4tag.l_id) in(" + gyereklapIDk + ")))";

            parancs += " GROUP BY a04t01.o07, sta4tag.int_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07";
            parancs += " ORDER BY ne_KepzSzintSorrend.TablaOszlopKod";

            dt_sum = db.ListaStrSql(parancs);
            // Each call moves one sum column into one row: s1 into row 6, s2 into row 7, and so on
            // up to s6 into row 11, with the levels as columns o01..o07. This needs at least seven
            // levels in ne_KepzSzintSorrend, because DataTableMasolo1 reads source rows 0 to 6.
            DataTableMasolo1(1, 7, 6, 1, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 7, 2, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 8, 3, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 9, 4, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 10, 5, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 11, 6, ref dt_tabla, ref dt_sum);
            #endregion
            #region 2 - Felnőttképzés

            // Same query as the first block, but with a04g02c01=2; the sums go to rows 15–20. The
            // four blocks differ only in this value and their target rows, so a change to a column
            // must be made in all four.
            parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1, iif(isnull(t.s2),0,t.s2) as s2, iif(isnull(t.s3),0,t.s3) as s3, iif(isnull(t.s4),0,t.s4) as s4, iif(isnull(t.s5),0,t.s5) as s5, iif(isnull(t.s6),0,t.s6) as s6";
            parancs += " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o15) AS s1, Sum(a04t01.o16) AS s2, Sum(a04t01.o22+a04t01.o34+a04t01.o35+a04t01.o36) AS s3, Sum(a04t01.o20) AS s4, Sum(a04t01.o23) AS s5, Sum(a04t01.o19) AS s6 ";

            parancs += " FROM a04t01 INNER JOIN sta4tag ON (a04t01.l_id = sta4tag.l_id) AND (a04t01.int_id = sta4tag.int_id)";
            parancs += " WHERE (((sta4tag.a04g02c01)=2) AND ((a04t01.o02)=1) " + phd_f_m_sz + " AND ((sta4tag.int_id)=" + intkod.ToString();
            parancs += ") AND ((sta4tag.l_id) in(" + gyereklapIDk + ")))";

            parancs += " GROUP BY a04t01.o07, sta4tag.int_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07";
            parancs += " ORDER BY ne_KepzSzintSorrend.TablaOszlopKod";

            dt_sum = db.ListaStrSql(parancs);
            DataTableMasolo1(1, 7, 15, 1, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 16, 2, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 17, 3, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 18, 4, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 19, 5, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 20, 6, ref dt_tabla, ref dt_sum);
            #endregion
            #region 3 - Nyelvi képzés
            // Third block: a04g02c01=3, with s1..s6 written to rows 21–26.
            parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1, iif(isnull(t.s2),0,t.s2) as s2, iif(isnull(t.s3),0,t.s3) as s3, iif(isnull(t.s4),0,t.s4) as s4, iif(isnull(t.s5),0,t.s5) as s5, iif(isnull(t.s6),0,t.s6) as s6";
            parancs += " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o15) AS s1, Sum(a04t01.o16) AS s2, Sum(a04t01.o22+a04t01.o34+a04t01.o35+a04t01.o36) AS s3, Sum(a04t01.o20) AS s4, Sum(a04t01.o23) AS s5, Sum(a04t01.o19) AS s6 ";

            parancs += " FROM a04t01 INNER JOIN sta4tag ON (a04t01.l_id = sta4tag.l_id) AND (a04t01.int_id = sta4tag.int_id)";
            parancs += " WHERE (((sta4tag.a04g02c01)=3) AND ((a04t01.o02)=1) " + phd_f_m_sz + " AND ((sta4tag.int_id)=" + intkod.ToString();
            parancs += ") AND ((sta4tag.l_id) in(" + gyereklapIDk + ")))";

            parancs += " GROUP BY a04t01.o07, sta4tag.int_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07";
            parancs += " ORDER BY ne_KepzSzintSorrend.TablaOszlopKod";

            dt_sum = db.ListaStrSql(parancs);
            DataTableMasolo1(1, 7, 21, 1, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 22, 2, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 23, 3, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 24, 4, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 25, 5, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 26, 6, ref dt_tabla, ref dt_sum);
            #endregion
            #region 4 - Továbbképzés
            // Fourth block: a04g02c01=4, with s1..s6 written to rows 27–32.
            parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1, iif(isnull(t.s2),0,t.s2) as s2, iif(isnull(t.s3),0,t.s3) as s3, iif(isnull(t.s4),0,t.s4) as s4, iif(isnull(t.s5),0,t.s5) as s5, iif(isnull(t.s6),0,t.s6) as s6";
            parancs += " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o15) AS s1, Sum(a04t01.o16) AS s2, Sum(a04t01.o22+a04t01.o34+a04t01.o35+a04t01.o36) AS s3, Sum(a04t01.o20) AS s4, Sum(a04t01.o23) AS s5, Sum(a04t01.o19) AS s6 ";

            parancs += " FROM a04t01 INNER JOIN sta4tag ON (a04t01.l_id = sta4tag.l_id) AND (a04t01.int_id = sta4tag.int_id)";
            parancs += " WHERE (((sta4tag.a04g02c01)=4) AND ((a04t01.o02)=1) " + phd_f_m_sz + " AND ((sta4tag.int_id)=" + intkod.ToString();
            parancs += ") AND ((sta4tag.l_id) in(" + gyereklapIDk + ")))";

            parancs += " GROUP BY a04t01.o07, sta4tag.int_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07";
            parancs += " ORDER BY ne_KepzSzintSorrend.TablaOszlopKod";

            dt_sum = db.ListaStrSql(parancs);
            DataTableMasolo1(1, 7, 27, 1, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 28, 2, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 29, 3, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 30, 4, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 31, 5, ref dt_tabla, ref dt_sum);
            DataTableMasolo1(1, 7, 32, 6, ref dt_tabla, ref dt_sum);
            #endregion
            
           

            /*TOVÁBBI KÉPZÉSEK*/
            /*8- Képzés típusa*/
            parancs = "SELECT a04t08" + fm + ".s_id, Sum(o01) AS o01, Sum(o02) AS o02, Sum(o03) AS o03, Sum(o04) AS o04, Sum(o05) AS o05, Sum(o06) AS o06, Sum(o07) AS o07, Sum(o08) AS o08, Sum(o09) AS o09";
            // a04t08, with the _e or _u suffix when one is set, is summed per s_id 4, 5 and 6 for
            // sheets whose a04g02c01 is 1. The query returns o01..o09, of which o01..o08 are
            // copied.
            parancs += " FROM a04t08" + fm + " INNER JOIN sta4tag ON (a04t08" + fm + ".int_id = sta4tag.int_id) AND (a04t08" + fm + ".l_id = sta4tag.l_id)";
            parancs += " WHERE (sta4tag.a04g02c01=1) and (a04t08" + fm + ".s_id In (4,5,6)) ";
            parancs += " AND (sta4tag.int_id=" + intkod.ToString() + ") AND (sta4tag.l_id in (" + gyereklapIDk + "))";
            parancs += " GROUP BY a04t08" + fm + ".s_id";
            parancs += " ORDER BY a04t08" + fm + ".s_id";
            dt_sum = db.ListaStrSql(parancs);
            // Absent s_id values become zero rows, which fixes the positions: index 0 is s_id 4,
            // index 1 is s_id 5 and index 2 is s_id 6.
            DataTableHianyzoSorok(new int[] { 4, 5, 6 }, ref dt_sum);

            // The copy order is not sequential. Row 12 takes s_id 6 (index 2), row 13 takes s_id 4
            // (index 0) and row 14 takes s_id 5 (index 1).
            DataTableMasolo(1, 8, 12, 2, ref dt_tabla, ref dt_sum);
            DataTableMasolo(1, 8, 13, 0, ref dt_tabla, ref dt_sum);
            DataTableMasolo(1, 8, 14, 1, ref dt_tabla, ref dt_sum);

            // o08 of the first financing block comes from a04t02 sums. Row 6 gets o07, row 7 o08,
            // row 9 o12, row 10 o13 and row 11 o11. Row 8 is filled by the next, filtered query.
            parancs = "SELECT Sum(a04t02.o07) AS SumOfo07, Sum(a04t02.o08) AS SumOfo08, Sum(a04t02.o12) AS SumOfo12, Sum(a04t02.o13) AS SumOfo13, Sum(a04t02.o11) AS SumOfo11";
            parancs += " FROM a04t02 INNER JOIN sta4tag ON (a04t02.l_id = sta4tag.l_id) AND (a04t02.int_id = sta4tag.int_id)";
            parancs += " WHERE (sta4tag.a04g02c01=1) " + phd_f_m_u + " and (sta4tag.int_id=" + intkod.ToString() + ") AND (sta4tag.l_id in (" + gyereklapIDk + "))";
            //NEM KELL SZŰRNI az a04t02 tartalmára, mert ott csak a belépési jellegek vannak, nem képző szervezetek
            dt_sum = db.ListaStrSql(parancs);
            // An aggregate query without GROUP BY returns one row even when nothing matches, with
            // null sums. In that case the else branch runs and copies the nulls, which stay DBNull
            // in dt_tabla until DataTableNull_Nullazo replaces them with 0 before the save.
            if (dt_sum.Rows.Count == 0)
            {
                dt_tabla.Rows[6]["o08"] = 0;
                dt_tabla.Rows[7]["o08"] = 0;
                dt_tabla.Rows[9]["o08"] = 0;
                dt_tabla.Rows[10]["o08"] = 0;
                dt_tabla.Rows[11]["o08"] = 0;
            }
            else
            {
                dt_tabla.Rows[6]["o08"] = dt_sum.Rows[0]["SumOfo07"];
                dt_tabla.Rows[7]["o08"] = dt_sum.Rows[0]["SumOfo08"];
                dt_tabla.Rows[9]["o08"] = dt_sum.Rows[0]["SumOfo12"];
                dt_tabla.Rows[10]["o08"] = dt_sum.Rows[0]["SumOfo13"];
                dt_tabla.Rows[11]["o08"] = dt_sum.Rows[0]["SumOfo11"];
            }

            // Same o07 sum, but restricted to a04t02.o02 values 1, 3, 4 and 5. It fills row 8, the
            // one slot the unfiltered query leaves out.
            parancs = "SELECT Sum(a04t02.o07) AS SumOfo07";
            parancs += " FROM a04t02 INNER JOIN sta4tag ON (a04t02.l_id = sta4tag.l_id) AND (a04t02.int_id = sta4tag.int_id)";
            parancs += " WHERE (sta4tag.a04g02c01=1) " + phd_f_m_u + " and (a04t02.o02 in (1,3,4,5)) " +
                       "and (sta4tag.int_id=" + intkod.ToString() + ") AND (sta4tag.l_id in(" + gyereklapIDk + "))";
            dt_sum = db.ListaStrSql(parancs);
            if (dt_sum.Rows.Count == 0)
            {
                dt_tabla.Rows[8]["o08"] = 0;
            }
            else
            {
                dt_tabla.Rows[8]["o08"] = dt_sum.Rows[0]["SumOfo07"];
            }
       

            // Repeats the pair of a04t02 queries for a04g02c01=2. The unfiltered query writes rows
            // 15, 16, 18, 19 and 20; the filtered one below writes row 17.
            parancs = "SELECT Sum(a04t02.o07) AS SumOfo07, Sum(a04t02.o08) AS SumOfo08, Sum(a04t02.o12) AS SumOfo12, Sum(a04t02.o13) AS SumOfo13, Sum(a04t02.o11) AS SumOfo11";
            parancs += " FROM a04t02 INNER JOIN sta4tag ON (a04t02.l_id = sta4tag.l_id) AND (a04t02.int_id = sta4tag.int_id)";
            parancs += " WHERE (sta4tag.a04g02c01=2) " + phd_f_m_u + " and (sta4tag.int_id=" + intkod.ToString() + ") AND (sta4tag.l_id in (" + gyereklapIDk + "))";
            dt_sum = db.ListaStrSql(parancs);
            if (dt_sum.Rows.Count == 0)
            {

                dt_tabla.Rows[15]["o08"] = 0;
                dt_tabla.Rows[16]["o08"] = 0;
                dt_tabla.Rows[18]["o08"] = 0;
                dt_tabla.Rows[19]["o08"] = 0;
                dt_tabla.Rows[20]["o08"] = 0;
            }
            else
            {
                dt_tabla.Rows[15]["o08"] = dt_sum.Rows[0]["SumOfo07"];
                dt_tabla.Rows[16]["o08"] = dt_sum.Rows[0]["SumOfo08"];
                dt_tabla.Rows[18]["o08"] = dt_sum.Rows[0]["SumOfo12"];
                dt_tabla.Rows[19]["o08"] = dt_sum.Rows[0]["SumOfo13"];
                dt_tabla.Rows[20]["o08"] = dt_sum.Rows[0]["SumOfo11"];
            }

            // Filtered o07 sum for a04g02c01=2, written into row 17.
            parancs = "SELECT Sum(a04t02.o07) AS SumOfo07";
            parancs += " FROM a04t02 INNER JOIN sta4tag ON (a04t02.l_id = sta4tag.l_id) AND (a04t02.int_id = sta4tag.int_id)";
            parancs += " WHERE (sta4tag.a04g02c01=2) " + phd_f_m_u + " and (a04t02.o02 in (1,3,4,5)) " +
                       "and (sta4tag.int_id=" + intkod.ToString() + ") AND (sta4tag.l_id in(" + gyereklapIDk + "))";
            dt_sum = db.ListaStrSql(parancs);
            if (dt_sum.Rows.Count == 0)
            {
                dt_tabla.Rows[17]["o08"] = 0;
            }
            else
            {
                dt_tabla.Rows[17]["o08"] = dt_sum.Rows[0]["SumOfo07"];
            }


            // The same pair for a04g02c01=3. The unfiltered query writes rows 21, 22, 24, 25 and
            // 26; the filtered one writes row 23.
            parancs = "SELECT Sum(a04t02.o07) AS SumOfo07, Sum(a04t02.o08) AS SumOfo08, Sum(a04t02.o12) AS SumOfo12, Sum(a04t02.o13) AS SumOfo13, Sum(a04t02.o11) AS SumOfo11";
            parancs += " FROM a04t02 INNER JOIN sta4tag ON (a04t02.l_id = sta4tag.l_id) AND (a04t02.int_id = sta4tag.int_id)";
            parancs += " WHERE (sta4tag.a04g02c01=3) " + phd_f_m_u + " and (sta4tag.int_id=" + intkod.ToString() + ") AND (sta4tag.l_id in (" + gyereklapIDk + "))";
            dt_sum = db.ListaStrSql(parancs);
            if (dt_sum.Rows.Count == 0)
            {
                dt_tabla.Rows[21]["o08"] = 0;
                dt_tabla.Rows[22]["o08"] = 0;
                dt_tabla.Rows[24]["o08"] = 0;
                dt_tabla.Rows[25]["o08"] = 0;
                dt_tabla.Rows[26]["o08"] = 0;
            }
            else
            {
                dt_tabla.Rows[21]["o08"] = dt_sum.Rows[0]["SumOfo07"];
                dt_tabla.Rows[22]["o08"] = dt_sum.Rows[0]["SumOfo08"];
                dt_tabla.Rows[24]["o08"] = dt_sum.Rows[0]["SumOfo12"];
                dt_tabla.Rows[25]["o08"] = dt_sum.Rows[0]["SumOfo13"];
                dt_tabla.Rows[26]["o08"] = dt_sum.Rows[0]["SumOfo11"];
            }

            parancs = "SELECT Sum(a04t02.o07) AS SumOfo07";
            parancs += " FROM a04t02 INNER JOIN sta4tag ON (a04t02.l_id = sta4tag.l_id) AND (a04t02.int_id = sta4tag.int_id)";
            parancs += " WHERE (sta4tag.a04g02c01=3) " + phd_f_m_u + " and (a04t02.o02 in (1,3,4,5)) " +
                        "and (sta4tag.int_id=" + intkod.ToString() + ") AND (sta4tag.l_id in(" + gyereklapIDk + "))";
            dt_sum = db.ListaStrSql(parancs);
            if (dt_sum.Rows.Count == 0)
            {
                dt_tabla.Rows[23]["o08"] = 0;
            }
            else
            {
                dt_tabla.Rows[23]["o08"] = dt_sum.Rows[0]["SumOfo07"];
            }
            
            // The same pair for a04g02c01=4. The unfiltered query writes rows 27, 28, 30, 31 and
            // 32; the filtered one writes row 29.
            parancs = "SELECT Sum(a04t02.o07) AS SumOfo07, Sum(a04t02.o08) AS SumOfo08, Sum(a04t02.o12) AS SumOfo12, Sum(a04t02.o13) AS SumOfo13, Sum(a04t02.o11) AS SumOfo11";
            parancs += " FROM a04t02 INNER JOIN sta4tag ON (a04t02.l_id = sta4tag.l_id) AND (a04t02.int_id = sta4tag.int_id)";
            parancs += " WHERE (sta4tag.a04g02c01=4) " + phd_f_m_u + " and (sta4tag.int_id=" + intkod.ToString() + ") AND (sta4tag.l_id in (" + gyereklapIDk + "))";
            dt_sum = db.ListaStrSql(parancs);
            if (dt_sum.Rows.Count == 0)
            {
                dt_tabla.Rows[27]["o08"] = 0;
                dt_tabla.Rows[28]["o08"] = 0;
                dt_tabla.Rows[30]["o08"] = 0;
                dt_tabla.Rows[31]["o08"] = 0;
                dt_tabla.Rows[32]["o08"] = 0;
            }
            else
            {
                dt_tabla.Rows[27]["o08"] = dt_sum.Rows[0]["SumOfo07"];
                dt_tabla.Rows[28]["o08"] = dt_sum.Rows[0]["SumOfo08"];
                dt_tabla.Rows[30]["o08"] = dt_sum.Rows[0]["SumOfo12"];
                dt_tabla.Rows[31]["o08"] = dt_sum.Rows[0]["SumOfo13"];
                dt_tabla.Rows[32]["o08"] = dt_sum.Rows[0]["SumOfo11"];
            }

            parancs = "SELECT Sum(a04t02.o07) AS SumOfo07";
            parancs += " FROM a04t02 INNER JOIN sta4tag ON (a04t02.l_id = sta4tag.l_id) AND (a04t02.int_id = sta4tag.int_id)";
            parancs += " WHERE (sta4tag.a04g02c01=4) " + phd_f_m_u + " and (a04t02.o02 in (1,3,4,5)) " +
                        "and (sta4tag.int_id=" + intkod.ToString() + ") AND (sta4tag.l_id in(" + gyereklapIDk + "))";
            dt_sum = db.ListaStrSql(parancs);
            if (dt_sum.Rows.Count == 0)
            {
                dt_tabla.Rows[29]["o08"] = 0;
            }
            else
            {
                dt_tabla.Rows[29]["o08"] = dt_sum.Rows[0]["SumOfo07"];
            }


            // Turns every remaining DBNull into 0. Later, DataTableOSzum depends on this, because
            // it cannot unbox DBNull.
            DataTableNull_Nullazo(ref dt_tabla);

            // First save. It stores the financing blocks so that the queries below, which read
            // this same table back from the database, see the new values. Rows 0–5 and the o09
            // totals computed afterwards are stored by the final AdatMentes in
            // OsszesitesFixSzamitasok, which receives this same table object.
            db.AdatMentes(parancs_alap, dt_tabla);

            
            /* 9. A képzés keretében megszerzett bizonyítványok, szakképesítések száma és típusa*/
           
            //Szakképesítésként megszerzett
            parancs = "SELECT " + tablaNev + ".int_id, " + tablaNev + ".l_id, Sum(" + tablaNev + ".o01) AS o01, Sum(" + tablaNev + ".o02) AS o02, Sum(" + tablaNev + ".o03) AS o03, Sum(" + tablaNev + ".o04) AS o04, Sum(" + tablaNev + ".o05) AS o05, Sum(" + tablaNev + ".o06) AS o06, Sum(" + tablaNev + ".o07) AS o07, Sum(" + tablaNev + ".o08) AS o08";
            parancs += " FROM "+tablaNev+"";
            // Sums the table's own stored rows with s_id 7, 16, 22 and 28, for this intkod and
            // lapkod. If s_id runs from 1 in row order, these are rows 6, 15, 21 and 27, the first
            // row of each of the four financing blocks, so row 0 becomes their total across
            // financing modes. The next queries do the same for the second to sixth rows of each
            // block.
            parancs += " WHERE (((" + tablaNev + ".s_id) In (7,16,22,28)))and(" + tablaNev + ".int_id=" + intkod.ToString() + ")and(" + tablaNev + ".l_id=" + lapkod.ToString() + ")";
            parancs += " GROUP BY " + tablaNev + ".int_id, " + tablaNev + ".l_id";
            dt_sum = db.ListaStrSql(parancs);
            // Grouping by int_id and l_id with both fixed in the filter gives at most one row.
            // When there is none, a single zero row is appended so that the copy can read row 0.
            if (dt_sum.Rows.Count == 0)
            {
                DataTableNullazo(1, 8, 0, 0, ref dt_sum);
            }
            // Row 0 receives o01..o08; DataTableMasolo writes any DBNull sum as 0.
            DataTableMasolo(1, 8, 0, 0, ref dt_tabla, ref dt_sum);

            //Állami szakképesítésvizsgát követően
            parancs = "SELECT " + tablaNev + ".int_id, " + tablaNev + ".l_id, Sum(" + tablaNev + ".o01) AS o01, Sum(" + tablaNev + ".o02) AS o02, Sum(" + tablaNev + ".o03) AS o03, Sum(" + tablaNev + ".o04) AS o04, Sum(" + tablaNev + ".o05) AS o05, Sum(" + tablaNev + ".o06) AS o06, Sum(" + tablaNev + ".o07) AS o07, Sum(" + tablaNev + ".o08) AS o08";
            parancs += " FROM "+tablaNev+"";
            // Second rows of the four blocks (s_id 8, 17, 23 and 29), totalled into row 1.
            parancs += " WHERE (((" + tablaNev + ".s_id) In (8,17,23,29)))and(" + tablaNev + ".int_id=" + intkod.ToString() + ")and(" + tablaNev + ".l_id=" + lapkod.ToString() + ")";
            parancs += " GROUP BY " + tablaNev + ".int_id, " + tablaNev + ".l_id";
            dt_sum = db.ListaStrSql(parancs);
            if (dt_sum.Rows.Count == 0)
            {
                DataTableNullazo(1, 8, 0, 0, ref dt_sum);
            }
            DataTableMasolo(1, 8, 1, 0, ref dt_tabla, ref dt_sum);
            
            //Komplex szakképesítésként megszerzett:
            parancs = "SELECT " + tablaNev + ".int_id, " + tablaNev + ".l_id, Sum(" + tablaNev + ".o01) AS o01, Sum(" + tablaNev + ".o02) AS o02, Sum(" + tablaNev + ".o03) AS o03, Sum(" + tablaNev + ".o04) AS o04, Sum(" + tablaNev + ".o05) AS o05, Sum(" + tablaNev + ".o06) AS o06, Sum(" + tablaNev + ".o07) AS o07, Sum(" + tablaNev + ".o08) AS o08";
            parancs += " FROM "+tablaNev+"";
            // Third rows (s_id 9, 18, 24 and 30), totalled into row 2.
            parancs += " WHERE (((" + tablaNev + ".s_id) In (9,18,24,30)))and(" + tablaNev + ".int_id=" + intkod.ToString() + ")and(" + tablaNev + ".l_id=" + lapkod.ToString() + ")";
            parancs += " GROUP BY " + tablaNev + ".int_id, " + tablaNev + ".l_id";
            dt_sum = db.ListaStrSql(parancs);
            
            if (dt_sum.Rows.Count == 0)
            {
                DataTableNullazo(1, 8, 0, 0, ref dt_sum);
            }
            DataTableMasolo(1, 8, 2, 0, ref dt_tabla, ref dt_sum);

            //Portfólió alapján megszerzett:
            parancs = "SELECT " + tablaNev + ".int_id, " + tablaNev + ".l_id, Sum(" + tablaNev + ".o01) AS o01, Sum(" + tablaNev + ".o02) AS o02, Sum(" + tablaNev + ".o03) AS o03, Sum(" + tablaNev + ".o04) AS o04, Sum(" + tablaNev + ".o05) AS o05, Sum(" + tablaNev + ".o06) AS o06, Sum(" + tablaNev + ".o07) AS o07, Sum(" + tablaNev + ".o08) AS o08";
            parancs += " FROM "+tablaNev+"";
            // Fourth rows (s_id 10, 19, 25 and 31), totalled into row 3.
            parancs += " WHERE (((" + tablaNev + ".s_id) In (10,19,25,31)))and(" + tablaNev + ".int_id=" + intkod.ToString() + ")and(" + tablaNev + ".l_id=" + lapkod.ToString() + ")";
            parancs += " GROUP BY " + tablaNev + ".int_id, " + tablaNev + ".l_id";
            dt_sum = db.ListaStrSql(parancs);
            if (dt_sum.Rows.Count == 0)
            {
                DataTableNullazo(1, 8, 0, 0, ref dt_sum);
            }
            DataTableMasolo(1, 8, 3, 0, ref dt_tabla, ref dt_sum);

            parancs = "SELECT " + tablaNev + ".int_id, " + tablaNev + ".l_id, Sum(" + tablaNev + ".o01) AS o01, Sum(" + tablaNev + ".o02) AS o02, Sum(" + tablaNev + ".o03) AS o03, Sum(" + tablaNev + ".o04) AS o04, Sum(" + tablaNev + ".o05) AS o05, Sum(" + tablaNev + ".o06) AS o06, Sum(" + tablaNev + ".o07) AS o07, Sum(" + tablaNev + ".o08) AS o08";
            parancs += " FROM "+tablaNev+"";
            // Fifth rows (s_id 11, 20, 26 and 32), totalled into row 4.
            parancs += " WHERE (((" + tablaNev + ".s_id) In (11,20,26,32)))and(" + tablaNev + ".int_id=" + intkod.ToString() + ")and(" + tablaNev + ".l_id=" + lapkod.ToString() + ")";
            parancs += " GROUP BY " + tablaNev + ".int_id, " + tablaNev + ".l_id";
            dt_sum = db.ListaStrSql(parancs);
            if (dt_sum.Rows.Count == 0)
            {
                DataTableNullazo(1, 8, 0, 0, ref dt_sum);
            }
            DataTableMasolo(1, 8, 4, 0, ref dt_tabla, ref dt_sum);

            //EU szakmai bizonyítványok száma
            parancs = "SELECT " + tablaNev + ".int_id, " + tablaNev + ".l_id, Sum(" + tablaNev + ".o01) AS o01, Sum(" + tablaNev + ".o02) AS o02, Sum(" + tablaNev + ".o03) AS o03, Sum(" + tablaNev + ".o04) AS o04, Sum(" + tablaNev + ".o05) AS o05, Sum(" + tablaNev + ".o06) AS o06, Sum(" + tablaNev + ".o07) AS o07, Sum(" + tablaNev + ".o08) AS o08";
            parancs += " FROM "+tablaNev+"";
            // Sixth rows (s_id 12, 21, 27 and 33), totalled into row 5.
            parancs += " WHERE (((" + tablaNev + ".s_id) In (12,21,27,33)))and(" + tablaNev + ".int_id=" + intkod.ToString() + ")and(" + tablaNev + ".l_id=" + lapkod.ToString() + ")";
            parancs += " GROUP BY " + tablaNev + ".int_id, " + tablaNev + ".l_id";
            dt_sum = db.ListaStrSql(parancs);
            if (dt_sum.Rows.Count == 0)
            {
                DataTableNullazo(1, 8, 0, 0, ref dt_sum);
            }
            // Fills row 5. The DataTableOSzum call that follows then writes o01+…+o08 into o09 for
            // rows 0 to 32.
            DataTableMasolo(1, 8, 5, 0, ref dt_tabla, ref dt_sum);
            /*Összesítés*/
            DataTableOSzum(9, 1, 8, 0, 32, ref dt_tabla);
        }

        /// <summary>
        /// Összesítő, mentő
        /// esetén használatos
        /// Finanszírozás szerinti összesítő táblák számítása képzési szintenként
        /// </summary>
        /// <param name="dt_tabla">összesített</param>
        /// <param name="dt_sum">Segédtábla a lekérdezés eredményéhez</param>
        /// <param name="db">Adatbázis kapcsolat</param>
        /// <param name="p_a04g02c01">Finanszírozási mód feltétele</param>
        /// <param name="kezdoSor">Kezdő sor</param>
        /// <param name="gyereklapIDk">Gyereklapok azonosítói</param>
        private void FinanszirozasOsszesitoTablaSeged(ref DataTable dt_tabla, ref DataTable dt_sum, ref DB db, string p_a04g02c01, int kezdoSor, string gyereklapIDk)
        {
            #region Finanszírozás szerinti összesítő táblák számítása

            /* Szakképzési
             */
            string parancs = "select KepzesSzintek.TablaOszlopKod,iif(isnull(t.s1),0,t.s1) as s1, iif(isnull(t.s2),0,t.s2) as s2, iif(isnull(t.s3),0,t.s3) as s3, iif(isnull(t.s4),0,t.s4) as s4, iif(isnull(t.s5),0,t.s5) as s5, iif(isnull(t.s6),0,t.s6) as s6, iif(isnull(t.s7),0,t.s7) as s7";
            // Builds one block of seven rows starting at kezdoSor. Each KepzesSzintek level with
            // TablaOszlopKod 1..7 becomes a column o01..o07, and the seven sums s1..s7 become the
            // rows. The sums come from a04t01 rows with o02=1, grouped by the level that Szakok
            // assigns to a04t01.o05, for the given a04g02c01 condition.
            parancs += " from\tKepzesSzintek left outer join (";
            parancs += " SELECT Szakok.KepzesSzint, sum(a04t01.o15) as s1, sum(a04t01.o22) as s2, sum(a04t01.o34) as s3, sum(a04t01.o35) as s4, sum(a04t01.o36) as s5, sum(a04t01.o37) as s6, sum( a04t01.o38) as s7";
            parancs += " FROM\t( sta4tag LEFT OUTER JOIN a04t01 ON (sta4tag.l_id = a04t01.l_id) AND (sta4tag.int_id = a04t01.int_id))";
            parancs += " LEFT OUTER JOIN Szakok ON (a04t01.o05 = Szakok.Sorszam) WHERE (a04t01.o02=1) AND ";
            parancs += " (sta4tag.int_id=" + intkod.ToString() + ") AND (sta4tag.l_id In (" + gyereklapIDk + ") ) AND ";
            parancs += " (sta4tag.a04g02c01=" + p_a04g02c01 + ") GROUP BY Szakok.KepzesSzint) as t on t.KepzesSzint= KepzesSzintek.RovNev";
            parancs += " where KepzesSzintek.TablaOszlopKod>0 And\tKepzesSzintek.TablaOszlopKod<8 ORDER BY KepzesSzintek.TablaOszlopKod";
            int oszlopKod = 0;

            // The incoming dt_sum is ignored and replaced. The ref parameter only hands this last
            // result back to the caller.
            dt_sum = db.ListaStrSql(parancs);
            oszlopKod = 0;
            for (int e = 0; e < dt_sum.Rows.Count; e++)
            {
                // The (int) cast requires TablaOszlopKod to arrive as a boxed Int32.
                oszlopKod = (int)dt_sum.Rows[e]["TablaOszlopKod"];
                for (int q = 1; q <= 7; q++)
                {
                    // Example: with kezdoSor 7, a level whose TablaOszlopKod is 3 writes s1 into
                    // row 7 o03, s2 into row 8 o03, and so on up to s7 into row 13 o03. A column
                    // whose level returns no row keeps its previous value.
                    dt_tabla.Rows[q - 1 + kezdoSor]["o" + oszlopKod.ToString("00")] = dt_sum.Rows[e]["s" + q.ToString()];
                }
            }
            #endregion
        }

        /// <summary>
        /// Összesítő, mentő
        /// esetén használatos
        /// Finanszírozás szerinti összesítő táblák PHD oszlopának számítása
        /// </summary>
        /// <param name="dt_tabla">összesített</param>
        /// <param name="dt_sum">Segédtábla a lekérdezés eredményéhez</param>
        /// <param name="db">Adatbázis kapcsolat</param>
        /// <param name="p_a04g02c01">Finanszírozási mód feltétele</param>
        /// <param name="kezdoSor">Kezdő sor</param>
        /// <param name="gyereklapIDk">Gyereklapok azonosítói</param>
        private void FinanszirozasOsszesitoTablaSegedPHD(ref DataTable dt_tabla, ref DataTable dt_sum, ref DB db, string p_a04g02c01, int kezdoSor, string gyereklapIDk)
        {
            #region Finanszírozás szerinti összesítő táblák számítása PHD

            /*PHD
             */
            string parancs = "select PHDfinanszirozasModok.calc_a01t54, iif(isnull(t.o07),0,t.o07) as o07";
            // Fills column o08 of the same block. Rows from kezdoSor + 1 onward take the
            // a04t02.o07 sum of each PHDfinanszirozasModok entry in calc_a01t54 order. The LEFT
            // JOIN and iif give every mode a row, with 0 when nothing matches.
            parancs += " from PHDfinanszirozasModok left outer join (";
            parancs += " SELECT a04t02.o02, sum(a04t02.o07) as o07";
            parancs += " FROM\tsta4tag LEFT OUTER JOIN a04t02 ON (sta4tag.l_id = a04t02.l_id) AND (sta4tag.int_id = a04t02.int_id)";
            parancs += " WHERE (sta4tag.int_id=" + intkod.ToString() + ") AND (sta4tag.l_id In (" + gyereklapIDk + ") ) AND ";
            parancs += " (sta4tag.a04g02c01=" + p_a04g02c01 + ") GROUP BY a04t02.o02) as t on t.o02= PHDfinanszirozasModok.Azonosito";
            parancs += " where PHDfinanszirozasModok.Azonosito>0  ORDER BY PHDfinanszirozasModok.calc_a01t54";
            int osszeg = 0;

            dt_sum = db.ListaStrSql(parancs);
            osszeg = 0;
            for (int e = 0; e < dt_sum.Rows.Count; e++)
            {
                // Example: mode sums 2, 0 and 5 with kezdoSor 7 write 2, 0 and 5 into rows 8, 9
                // and 10, and their total, 7, into row 7. With seven-row blocks, at most six modes
                // fit below the total row before the writes reach the next block.
                dt_tabla.Rows[e + kezdoSor + 1]["o08"] = dt_sum.Rows[e]["o07"];
                osszeg += Altalanos.Konv_int(dt_sum.Rows[e]["o07"]);
            }
            dt_tabla.Rows[kezdoSor]["o08"] = osszeg;


            #endregion 
        }

        /// <summary>
        /// Összesítő, mentő
        /// esetén használatos
        /// Finanszírozás szerinti összesítő táblák számítása
        /// </summary>
        /// <param name="dt_tabla">összesített</param>
        /// <param name="db">Adatbázis kapcsolat</param>
        /// <param name="tablaNev">Tábla név</param>
        /// <param name="parancs_alap">A tábla mentéséhez használt lekérdezés</param>
        private  void FinanszirozasOsszesitoTabla(ref DataTable dt_tabla, ref DB db, string tablaNev, string parancs_alap)
        {

            // Fills a01t54, a02t55 and a03t56 as five seven-row blocks. Rows 0–6 cover every
            // financing mode; rows 7–13, 14–20, 21–27 and 28–34 cover a04g02c01 values 1 to 4.
            // Each block gets its level columns o01..o07 from FinanszirozasOsszesitoTablaSeged and
            // its o08 column from the PHD helper. Then o09 sums o01..o08 on every row, the table
            // is saved, and the caller saves the same object once more.
            DataTable dt_sum = null;

            int kezdoSor = 0;
            string p_a04g02c01 = "";
            // The child-sheet list comes from the intkod and lapkod fields, set by the worker for
            // the current sheet.
            string gyereklapIDk = AdatlapMuveletek.AdatLapGyerekLapSzamok(intkod, lapkod,false);

            kezdoSor = 0;
            // The string is spliced into the SQL without quotes, so "a04g02c01" yields the
            // condition sta4tag.a04g02c01=a04g02c01. That compares a column with itself and holds
            // for every non-null value, so block 0 covers all financing modes together.
            p_a04g02c01 = "a04g02c01";
            FinanszirozasOsszesitoTablaSeged(ref dt_tabla, ref dt_sum, ref db, p_a04g02c01, kezdoSor, gyereklapIDk);
            FinanszirozasOsszesitoTablaSegedPHD(ref dt_tabla, ref dt_sum, ref db, p_a04g02c01, kezdoSor, gyereklapIDk);

            // Blocks start every seven rows, and each later block filters a single a04g02c01
            // value.
            kezdoSor = 7;
            p_a04g02c01 = "1";
            FinanszirozasOsszesitoTablaSeged(ref dt_tabla, ref dt_sum, ref db, p_a04g02c01, kezdoSor, gyereklapIDk);
            FinanszirozasOsszesitoTablaSegedPHD(ref dt_tabla, ref dt_sum, ref db, p_a04g02c01, kezdoSor, gyereklapIDk);

            kezdoSor = 14;
            p_a04g02c01 = "2";
            FinanszirozasOsszesitoTablaSeged(ref dt_tabla, ref dt_sum, ref db, p_a04g02c01, kezdoSor, gyereklapIDk);
            FinanszirozasOsszesitoTablaSegedPHD(ref dt_tabla, ref dt_sum, ref db, p_a04g02c01, kezdoSor, gyereklapIDk);

            kezdoSor = 21;
            p_a04g02c01 = "3";
            FinanszirozasOsszesitoTablaSeged(ref dt_tabla, ref dt_sum, ref db, p_a04g02c01, kezdoSor, gyereklapIDk);
            FinanszirozasOsszesitoTablaSegedPHD(ref dt_tabla, ref dt_sum, ref db, p_a04g02c01, kezdoSor, gyereklapIDk);

            kezdoSor = 28;
            p_a04g02c01 = "4";
            FinanszirozasOsszesitoTablaSeged(ref dt_tabla, ref dt_sum, ref db, p_a04g02c01, kezdoSor, gyereklapIDk);
            FinanszirozasOsszesitoTablaSegedPHD(ref dt_tabla, ref dt_sum, ref db, p_a04g02c01, kezdoSor, gyereklapIDk);

            // Row totals go into o09 for every row of the table. Each cell is converted through
            // Altalanos.Konv_int before it is added.
            for (int i = 0; i < dt_tabla.Rows.Count; i++)
            {
                dt_tabla.Rows[i]["o09"] = Altalanos.Konv_int(dt_tabla.Rows[i]["o01"])
                                        + Altalanos.Konv_int(dt_tabla.Rows[i]["o02"])
                                        + Altalanos.Konv_int(dt_tabla.Rows[i]["o03"])
                                        + Altalanos.Konv_int(dt_tabla.Rows[i]["o04"])
                                        + Altalanos.Konv_int(dt_tabla.Rows[i]["o05"])
                                        + Altalanos.Konv_int(dt_tabla.Rows[i]["o06"])
                                        + Altalanos.Konv_int(dt_tabla.Rows[i]["o07"])
                                        + Altalanos.Konv_int(dt_tabla.Rows[i]["o08"]); 
            }

            // Saves with the same SELECT text that loaded the rows.
            db.AdatMentes(parancs_alap, dt_tabla);
        }

        /// <summary>
        /// Ellenőrzésnél az összesítő adatok kiszámítását biztosítja
        /// </summary>
        /// <param name="pintkod">Int kód</param>
        /// <param name="plapkod">Lapkód</param>
        /// <param name="ptablaNev">Tábla név</param>
        /// <param name="db">Adatbázis kapcsolat</param>
        private void OsszesitesFixSzamitasok(int pintkod, int plapkod, string ptablaNev, DB db)
        {
            // db is null only when the method is called from outside the worker; a fresh DB object
            // is used then.
            if (db == null)
            {
                db = new DB();
            }
            // Adott tábla tartalmának feltöltése
            string parancs_alap = "select * from " + ptablaNev + " where int_id=" + pintkod.ToString() + " and l_id=" + plapkod.ToString() + " order by s_id";
            // Loads the stored rows of ptablaNev for this int_id and l_id, ordered by s_id, so row
            // index n stands for the n-th s_id; every case below addresses rows by index. The Alap
            // and Finanszirozas tables are handled first, then the switch fills specific tables.
            // The final AdatMentes saves the table for every name, including names that match no
            // case.
            System.Data.DataTable db_mentendo_tabla = db.ListaStrSql(parancs_alap);
            DataTable dt_sum = null;

            // Alap összesítő táblák
            string parancs = "";
            string s = "a01t24,a02t22,a03t26";
            // Membership is tested by a substring search in the list text. For example, "a02t22"
            // is found at index 7 of "a01t24,a02t22,a03t26", while a name that does not occur in
            // the text returns -1 and is skipped.
            if (s.IndexOf(ptablaNev) >= 0)
                AlapOsszesitoTabla(ref db_mentendo_tabla, ref db, ptablaNev, parancs_alap);

            //-- A finanszírozás szerinti összesítők kitöltése 
            s = "a01t54,a02t55,a03t56";
            // Same substring test: "a03t56" is found at index 14 of "a01t54,a02t55,a03t56".
            if (s.IndexOf(ptablaNev) >= 0)
                FinanszirozasOsszesitoTabla(ref db_mentendo_tabla, ref db, ptablaNev, parancs_alap);

            switch (ptablaNev)
            {
                // a01t25 and a02t23 run the same two queries: a03t15.o16 and a03t39.o06, each
                // summed per s_id 1, 2, 4 and 6 over the child sheets.
                case "a01t25":
                    parancs = "SELECT s_id, Sum(o16) AS o01 FROM a03t15 ";
                    parancs += " WHERE l_id In (" +
                        AdatlapMuveletek.AdatLapGyerekLapSzamok(
                        pintkod, plapkod, false) + ") and s_id in (1,2,4,6) ";
                    parancs += "GROUP BY s_id  ORDER BY s_id";
                    dt_sum = db.ListaStrSql(parancs);
                    // After absent ids are filled in, indexes 0..3 stand for s_id 1, 2, 4 and 6.
                    // The rows are then rotated: row 0 takes s_id 6, row 1 takes s_id 1, row 2
                    // takes s_id 2 and row 3 takes s_id 4.
                    DataTableHianyzoSorok(new int[] { 1, 2, 4, 6 }, ref dt_sum);
                    db_mentendo_tabla.Rows[0]["o01"] = dt_sum.Rows[3]["o01"];
                    db_mentendo_tabla.Rows[1]["o01"] = dt_sum.Rows[0]["o01"];
                    db_mentendo_tabla.Rows[2]["o01"] = dt_sum.Rows[1]["o01"];
                    db_mentendo_tabla.Rows[3]["o01"] = dt_sum.Rows[2]["o01"];

                    parancs = "SELECT s_id, Sum(o06) AS o02 FROM a03t39 ";
                    parancs += " WHERE l_id In (" +
                        AdatlapMuveletek.AdatLapGyerekLapSzamok(
                        pintkod, plapkod, false) + ") and s_id in (1,2,4,6) ";
                    parancs += "GROUP BY s_id  ORDER BY s_id";
                    dt_sum = db.ListaStrSql(parancs);
                    // The same rotation applies to the a03t39 sums, which go into o02.
                    DataTableHianyzoSorok(new int[] { 1, 2, 4, 6 }, ref dt_sum);
                    db_mentendo_tabla.Rows[0]["o02"] = dt_sum.Rows[3]["o02"];
                    db_mentendo_tabla.Rows[1]["o02"] = dt_sum.Rows[0]["o02"];
                    db_mentendo_tabla.Rows[2]["o02"] = dt_sum.Rows[1]["o02"];
                    db_mentendo_tabla.Rows[3]["o02"] = dt_sum.Rows[2]["o02"];
                    break;
                // Sums a03t38 over the child sheets, grouped by s_id, and copies only the first
                // group (lowest s_id) into row 0. With no rows, DataTableNullazo appends one zero
                // row so that Rows[0] exists. Null sums inside an existing row are copied as they
                // are.
                case "a01t34":
                    parancs = "SELECT sum(o01) as o01,sum(o02) as o02, sum(o03) as o03, sum(o04) as o04, sum(o05) as o05, sum(o06) as o06 ";
                    parancs += " FROM a03t38 ";
                    parancs += " WHERE (((int_id)=" + pintkod.ToString() + ") AND ((l_id) IN (" + AdatlapMuveletek.AdatLapGyerekLapSzamok(pintkod, plapkod, false) + "))) ";
                    parancs += " GROUP BY s_id Order BY s_id";
                    dt_sum = db.ListaStrSql(parancs);
                    if (dt_sum.Rows.Count == 0)
                    {
                        DataTableNullazo(1, 6, 0, 0, ref dt_sum);
                    }
                    db_mentendo_tabla.Rows[0]["o01"] = dt_sum.Rows[0]["o01"];
                    db_mentendo_tabla.Rows[0]["o02"] = dt_sum.Rows[0]["o02"];
                    db_mentendo_tabla.Rows[0]["o03"] = dt_sum.Rows[0]["o03"];
                    db_mentendo_tabla.Rows[0]["o04"] = dt_sum.Rows[0]["o04"];
                    db_mentendo_tabla.Rows[0]["o05"] = dt_sum.Rows[0]["o05"];
                    db_mentendo_tabla.Rows[0]["o06"] = dt_sum.Rows[0]["o06"];

                    break;
                // Same queries and the same row rotation as a01t25.
                case "a02t23":
                    parancs = "SELECT s_id, Sum(o16) AS o01 FROM a03t15 ";
                    parancs += " WHERE l_id In (" +
                        AdatlapMuveletek.AdatLapGyerekLapSzamok(
                        pintkod, plapkod, false) + ") and s_id in (1,2,4,6) ";
                    parancs += "GROUP BY s_id  ORDER BY s_id";
                    dt_sum = db.ListaStrSql(parancs);
                    DataTableHianyzoSorok(new int[] { 1, 2, 4, 6 }, ref dt_sum);
                    db_mentendo_tabla.Rows[0]["o01"] = dt_sum.Rows[3]["o01"];
                    db_mentendo_tabla.Rows[1]["o01"] = dt_sum.Rows[0]["o01"];
                    db_mentendo_tabla.Rows[2]["o01"] = dt_sum.Rows[1]["o01"];
                    db_mentendo_tabla.Rows[3]["o01"] = dt_sum.Rows[2]["o01"];

                    parancs = "SELECT s_id, Sum(o06) AS o02 FROM a03t39 ";
                    parancs += " WHERE l_id In (" +
                        AdatlapMuveletek.AdatLapGyerekLapSzamok(
                        pintkod, plapkod, false) + ") and s_id in (1,2,4,6) ";
                    parancs += "GROUP BY s_id  ORDER BY s_id";
                    dt_sum = db.ListaStrSql(parancs);
                    DataTableHianyzoSorok(new int[] { 1, 2, 4, 6 }, ref dt_sum);
                    db_mentendo_tabla.Rows[0]["o02"] = dt_sum.Rows[3]["o02"];
                    db_mentendo_tabla.Rows[1]["o02"] = dt_sum.Rows[0]["o02"];
                    db_mentendo_tabla.Rows[2]["o02"] = dt_sum.Rows[1]["o02"];
                    db_mentendo_tabla.Rows[3]["o02"] = dt_sum.Rows[2]["o02"];
                    break;
                // Same logic as a01t34: the first a03t38 group over the child sheets goes into row
                // 0.
                case "a02t36":
                    parancs = "SELECT sum(o01) as o01,sum(o02) as o02, sum(o03) as o03, sum(o04) as o04, sum(o05) as o05, sum(o06) as o06 ";
                    parancs += " FROM a03t38 WHERE (((int_id)=" +
                        pintkod.ToString() + ") AND ((l_id) IN (" +
                        AdatlapMuveletek.AdatLapGyerekLapSzamok(
                        pintkod, plapkod, false) + "))) ";

                    parancs += " GROUP BY s_id Order BY s_id";
                    dt_sum = db.ListaStrSql(parancs);
                    if (dt_sum.Rows.Count == 0)
                    {
                        DataTableNullazo(1, 6, 0, 0, ref dt_sum);
                    }
                    db_mentendo_tabla.Rows[0]["o01"] = dt_sum.Rows[0]["o01"];
                    db_mentendo_tabla.Rows[0]["o02"] = dt_sum.Rows[0]["o02"];
                    db_mentendo_tabla.Rows[0]["o03"] = dt_sum.Rows[0]["o03"];
                    db_mentendo_tabla.Rows[0]["o04"] = dt_sum.Rows[0]["o04"];
                    db_mentendo_tabla.Rows[0]["o05"] = dt_sum.Rows[0]["o05"];
                    db_mentendo_tabla.Rows[0]["o06"] = dt_sum.Rows[0]["o06"];
                    break;
                // Reads the s_id 1 and s_id 2 rows of a03t15 for this sheet itself, not its
                // children, and places them in row 11. o16 and o17 of s_id 1 go into o01 and o02;
                // o16 of s_id 2 goes into o03.
                case "a03t18":
                    parancs = "SELECT [a03t15].[o16], [a03t15].[o17]";
                    parancs += " FROM a03t15";
                    parancs += " WHERE (([a03t15].[s_id]=1) and ([a03t15].[int_id]="
                        + pintkod.ToString() + ") AND ([a03t15].[l_id]=" + plapkod.ToString() + "))";
                    dt_sum = db.ListaStrSql(parancs);
                    if (dt_sum.Rows.Count == 0)
                    {
                        // The appended zero row uses the column names o16 and o17, matching the
                        // query, so the reads below find the columns they expect.
                        DataTableNullazo(16, 17, 0, 0, ref dt_sum);
                    }
                    db_mentendo_tabla.Rows[11]["o01"] = dt_sum.Rows[0]["o16"]; db_mentendo_tabla.Rows[11]["o02"] = dt_sum.Rows[0]["o17"];

                    parancs = "SELECT [a03t15].[o16]";
                    parancs += " FROM a03t15";
                    parancs += " WHERE (([a03t15].[s_id]=2) and ([a03t15].[int_id]="
                        + pintkod.ToString() + ") AND ([a03t15].[l_id]=" + plapkod.ToString() + "))";
                    dt_sum = db.ListaStrSql(parancs);
                    if (dt_sum.Rows.Count == 0)
                    {
                        DataTableNullazo(16, 16, 0, 0, ref dt_sum);
                    }
                    db_mentendo_tabla.Rows[11]["o03"] = dt_sum.Rows[0]["o16"];
                    break;
                // Like a01t25, but the IN list holds only plapkod, so only this sheet's own a03t15
                // and a03t39 rows are summed.
                case "a03t27":
                    parancs = "SELECT s_id, Sum(o16) AS o01 FROM a03t15 ";
                    parancs += " WHERE l_id In (" + plapkod.ToString() + ") and s_id in (1,2,4,6) ";
                    parancs += "GROUP BY s_id  ORDER BY s_id";
                    dt_sum = db.ListaStrSql(parancs);
                    DataTableHianyzoSorok(new int[] { 1, 2, 4, 6 }, ref dt_sum);
                    db_mentendo_tabla.Rows[0]["o01"] = dt_sum.Rows[3]["o01"];
                    db_mentendo_tabla.Rows[1]["o01"] = dt_sum.Rows[0]["o01"];
                    db_mentendo_tabla.Rows[2]["o01"] = dt_sum.Rows[1]["o01"];
                    db_mentendo_tabla.Rows[3]["o01"] = dt_sum.Rows[2]["o01"];

                    parancs = "SELECT s_id, Sum(o06) AS o02 FROM a03t39 ";
                    parancs += " WHERE l_id In (" + plapkod.ToString() + ") and s_id in (1,2,4,6) ";
                    parancs += "GROUP BY s_id  ORDER BY s_id";
                    dt_sum = db.ListaStrSql(parancs);
                    DataTableHianyzoSorok(new int[] { 1, 2, 4, 6 }, ref dt_sum);
                    db_mentendo_tabla.Rows[0]["o02"] = dt_sum.Rows[3]["o02"];
                    db_mentendo_tabla.Rows[1]["o02"] = dt_sum.Rows[0]["o02"];
                    db_mentendo_tabla.Rows[2]["o02"] = dt_sum.Rows[1]["o02"];
                    db_mentendo_tabla.Rows[3]["o02"] = dt_sum.Rows[2]["o02"];
                    break;
                // The query starts from ne_KepzSzintSorrend, ordered by Azonosito, and left-joins
                // the a04t01 sums per level o07 over sta4tag. The test "o02 = 1 or null" keeps
                // sheets whose sta4tag row has no a04t01 rows, because the LEFT JOIN returns those
                // with nulls.
                case "a04t01_ö":
                    // Belépési lapokon a képzéssel kapcsolatos adatok képzési szintenként
                    parancs = "SELECT IIf(IsNull([t].[o09]),0,[t].[o09]) AS o09, IIf(IsNull([t].[o10]),0,[t].[o10]) AS o10, IIf(IsNull([t].[o11]),0,[t].[o11]) AS o11, IIf(IsNull([t].[o12]),0,[t].[o12]) AS o12, IIf(IsNull([t].[o13]),0,[t].[o13]) AS o13, IIf(IsNull([t].[o14]),0,[t].[o14]) AS o14, IIf(IsNull([t].[o15]),0,[t].[o15]) AS o15, IIf(IsNull([t].[o16]),0,[t].[o16]) AS o16, IIf(IsNull([t].[o17]),0,[t].[o17]) AS o17, IIf(IsNull([t].[o18]),0,[t].[o18]) AS o18, IIf(IsNull([t].[o19]),0,[t].[o19]) AS o19, IIf(IsNull([t].[o20]),0,[t].[o20]) AS o20, IIf(IsNull([t].[o21]),0,[t].[o21]) AS o21, IIf(IsNull([t].[o22]),0,[t].[o22]) AS o22, IIf(IsNull([t].[o23]),0,[t].[o23]) AS o23, IIf(IsNull([t].[o24]),0,[t].[o24]) AS o24, IIf(IsNull([t].[o25]),0,[t].[o25]) AS o25, IIf(IsNull([t].[o26]),0,[t].[o26]) AS o26, IIf(IsNull([t].[o27]),0,[t].[o27]) AS o27, IIf(IsNull([t].[o28]),0,[t].[o28]) AS o28";
                    parancs += ",IIf(IsNull([t].[o29]),0,[t].[o29]) AS o29, IIf(IsNull([t].[o30]),0,[t].[o30]) AS o30, IIf(IsNull([t].[o31]),0,[t].[o31]) AS o31, IIf(IsNull([t].[o32]),0,[t].[o32]) AS o32, IIf(IsNull([t].[o33]),0,[t].[o33]) AS o33, IIf(IsNull([t].[o34]),0,[t].[o34]) AS o34, IIf(IsNull([t].[o35]),0,[t].[o35]) AS o35, IIf(IsNull([t].[o36]),0,[t].[o36]) AS o36, IIf(IsNull([t].[o37]),0,[t].[o37]) AS o37, IIf(IsNull([t].[o38]),0,[t].[o38]) AS o38 ";
                    parancs += " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT sta4tag.int_id, sta4tag.l_id, a04t01.o07, Sum(a04t01.o09) AS o09, Sum(a04t01.o10) AS o10, Sum(a04t01.o11) AS o11, Sum(a04t01.o12) AS o12, Sum(a04t01.o13) AS o13, Sum(a04t01.o14) AS o14, Sum(a04t01.o15) AS o15, Sum(a04t01.o16) AS o16, Sum(a04t01.o17) AS o17, Sum(a04t01.o18) AS o18, Sum(a04t01.o19) AS o19, Sum(a04t01.o20) AS o20, Sum(a04t01.o21) AS o21, Sum(a04t01.o22) AS o22, Sum(a04t01.o23) AS o23, Sum(a04t01.o24) AS o24, Sum(a04t01.o25) AS o25, Sum(a04t01.o26) AS o26 , Sum(a04t01.o27) AS o27, Sum(a04t01.o28) AS o28";
                    parancs += ",Sum(a04t01.o29) AS o29, Sum(a04t01.o30) AS o30, Sum(a04t01.o31) AS o31, Sum(a04t01.o32) AS o32, Sum(a04t01.o33) AS o33, Sum(a04t01.o34) AS o34, Sum(a04t01.o35) AS o35, Sum(a04t01.o36) AS o36, Sum(a04t01.o37) AS o37, Sum(a04t01.o38) AS o38 ";

                    parancs += " FROM sta4tag LEFT JOIN a04t01 ON (sta4tag.l_id = a04t01.l_id) AND (sta4tag.int_id = a04t01.int_id)";
                    parancs += " WHERE (   (a04t01.o02)=1 Or (a04t01.o02) Is Null) AND ((sta4tag.int_id)=" + pintkod.ToString() + " ) AND ((sta4tag.l_id)=" + plapkod.ToString() + ")";
                    parancs += " GROUP BY sta4tag.int_id, sta4tag.l_id, a04t01.o07";

                    parancs += " ) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07";

                    parancs += " ORDER BY ne_KepzSzintSorrend.Azonosito";

                    dt_sum = db.ListaStrSql(parancs);
                    // With fewer than two rows, eight zero rows are appended. That gives at least
                    // eight rows, enough for the copies below, which read source rows 0 to 6.
                    if (dt_sum.Rows.Count <= 1)
                    {
                        DataTableNullazo(9, 38, 1, 8, ref dt_sum);
                    }
                    // Source row n goes to target row n + 1, for columns o09–o38. Row 0 is left
                    // for the total computed further down.
                    DataTableMasolo(9, 38, 1, 0, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo(9, 38, 2, 1, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo(9, 38, 3, 2, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo(9, 38, 4, 3, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo(9, 38, 5, 4, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo(9, 38, 6, 5, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo(9, 38, 7, 6, ref db_mentendo_tabla, ref dt_sum);

                    // Saved before the next query, which sums rows s_id 2..8 of a04t01_ö as stored
                    // in the database and would otherwise read the old values.
                    db.AdatMentes(parancs_alap, db_mentendo_tabla);

                    parancs = "SELECT a04t01_ö.int_id, a04t01_ö.l_id, Sum(a04t01_ö.o09) AS o09, Sum(a04t01_ö.o10) AS o10, Sum(a04t01_ö.o11) AS o11, Sum(a04t01_ö.o12) AS o12, Sum(a04t01_ö.o13) AS o13, Sum(a04t01_ö.o14) AS o14, Sum(a04t01_ö.o15) AS o15, Sum(a04t01_ö.o16) AS o16, Sum(a04t01_ö.o17) AS o17, Sum(a04t01_ö.o18) AS o18, Sum(a04t01_ö.o19) AS o19, Sum(a04t01_ö.o20) AS o20, Sum(a04t01_ö.o21) AS o21, Sum(a04t01_ö.o22) AS o22, Sum(a04t01_ö.o23) AS o23, Sum(a04t01_ö.o24) AS o24, Sum(a04t01_ö.o25) AS o25, Sum(a04t01_ö.o26) AS o26, Sum(a04t01_ö.o27) AS o27, Sum(a04t01_ö.o28) AS o28";
                    parancs += ",Sum(a04t01_ö.o29) AS o29, Sum(a04t01_ö.o30) AS o30, Sum(a04t01_ö.o31) AS o31, Sum(a04t01_ö.o32) AS o32, Sum(a04t01_ö.o33) AS o33, Sum(a04t01_ö.o34) AS o34, Sum(a04t01_ö.o35) AS o35, Sum(a04t01_ö.o36) AS o36, Sum(a04t01_ö.o37) AS o37, Sum(a04t01_ö.o38) AS o38 ";

                    parancs += " FROM a04t01_ö";
                    // s_id 2 to 8 are the detail rows that were just saved. Their sum goes into
                    // row 0; if s_id runs from 1, these are rows 1–7.
                    parancs += " WHERE (a04t01_ö.s_id>1 and a04t01_ö.s_id<9) and (a04t01_ö.int_id=" + pintkod.ToString() + ") AND (a04t01_ö.l_id=" + plapkod.ToString() + ")";
                    parancs += " GROUP BY a04t01_ö.int_id, a04t01_ö.l_id";
                    dt_sum = db.ListaStrSql(parancs);
                    if (dt_sum.Rows.Count == 0)
                    {
                        DataTableNullazo(9, 38, 0, 0, ref dt_sum);
                    }
                    DataTableMasolo(9, 38, 0, 0, ref db_mentendo_tabla, ref dt_sum);

                    break;

                // Row 0 takes the sums of a04t02 columns o04–o14 over this sheet, and the outer
                // query turns null sums into 0. The aggregate subquery has no GROUP BY, so it
                // yields one row even when nothing matches.
                case "a04t02_ö":
                    parancs = "SELECT IIf(IsNull([t].[o04]),0,[t].[o04]) AS o04, IIf(IsNull([t].[o05]),0,[t].[o05]) AS o05, IIf(IsNull([t].[o06]),0,[t].[o06]) AS o06, IIf(IsNull([t].[o07]),0,[t].[o07]) AS o07, IIf(IsNull([t].[o08]),0,[t].[o08]) AS o08, IIf(IsNull([t].[o09]),0,[t].[o09]) AS o09, IIf(IsNull([t].[o10]),0,[t].[o10]) AS o10, IIf(IsNull([t].[o11]),0,[t].[o11]) AS o11, IIf(IsNull([t].[o12]),0,[t].[o12]) AS o12, IIf(IsNull([t].[o13]),0,[t].[o13]) AS o13, IIf(IsNull([t].[o14]),0,[t].[o14]) AS o14";
                    parancs += " FROM ";
                    parancs += " (SELECT Sum(a04t02.o04) AS o04, Sum(a04t02.o05) AS o05,Sum(a04t02.o06) AS o06,Sum(a04t02.o07) AS o07,Sum(a04t02.o08) AS o08,Sum(a04t02.o09) AS o09,Sum(a04t02.o10) AS o10, Sum(a04t02.o11) AS o11, Sum(a04t02.o12) AS o12, Sum(a04t02.o13) AS o13, Sum(a04t02.o14) AS o14";
                    parancs += " FROM sta4tag LEFT JOIN a04t02 ON (sta4tag.l_id = a04t02.l_id) AND (sta4tag.int_id = a04t02.int_id)";
                    parancs += " WHERE ((sta4tag.int_id)=" + pintkod.ToString() + " AND (sta4tag.l_id)=" + plapkod.ToString() + ")";
                    parancs += " ) AS t ";
                    dt_sum = db.ListaStrSql(parancs);

                    if (dt_sum.Rows.Count == 0)
                    {
                        DataTableNullazo(4, 14, 0, 0, ref dt_sum);
                    }

                    DataTableMasolo(4, 14, 0, 0, ref db_mentendo_tabla, ref dt_sum);

                    // Finanszírozási módok szerinti sorok feltöltése
                    parancs = "SELECT IIf(IsNull([t].[o04]),0,[t].[o04]) AS o04, IIf(IsNull([t].[o05]),0,[t].[o05]) AS o05, IIf(IsNull([t].[o06]),0,[t].[o06]) AS o06, IIf(IsNull([t].[o07]),0,[t].[o07]) AS o07, IIf(IsNull([t].[o08]),0,[t].[o08]) AS o08, IIf(IsNull([t].[o09]),0,[t].[o09]) AS o09, IIf(IsNull([t].[o10]),0,[t].[o10]) AS o10, IIf(IsNull([t].[o11]),0,[t].[o11]) AS o11, IIf(IsNull([t].[o12]),0,[t].[o12]) AS o12, IIf(IsNull([t].[o13]),0,[t].[o13]) AS o13, IIf(IsNull([t].[o14]),0,[t].[o14]) AS o14";
                    // One row per PHDfinanszirozasModok entry, ordered by Azonosito, each carrying
                    // that mode's a04t02 sums.
                    parancs += " FROM PHDfinanszirozasModok LEFT JOIN";
                    parancs += " (SELECT sta4tag.int_id, sta4tag.l_id, a04t02.o02, Sum(a04t02.o04) AS o04, Sum(a04t02.o05) AS o05,Sum(a04t02.o06) AS o06,Sum(a04t02.o07) AS o07,Sum(a04t02.o08) AS o08,Sum(a04t02.o09) AS o09,Sum(a04t02.o10) AS o10, Sum(a04t02.o11) AS o11, Sum(a04t02.o12) AS o12, Sum(a04t02.o13) AS o13, Sum(a04t02.o14) AS o14";
                    parancs += " FROM sta4tag LEFT JOIN a04t02 ON (sta4tag.l_id = a04t02.l_id) AND (sta4tag.int_id = a04t02.int_id)";
                    parancs += " WHERE ((sta4tag.int_id)=" + pintkod.ToString() + " AND (sta4tag.l_id)=" + plapkod.ToString() + ")";
                    parancs += " GROUP BY sta4tag.int_id, sta4tag.l_id, a04t02.o02";
                    parancs += " ) AS t ON PHDfinanszirozasModok.Azonosito = t.o02";
                    parancs += " ORDER BY PHDfinanszirozasModok.Azonosito";

                    dt_sum = db.ListaStrSql(parancs);

                    // Target row n takes source row n, for n = 1..6. Source row 0, the first mode,
                    // is not copied, and the result needs at least seven modes.
                    DataTableMasolo(4, 14, 1, 1, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo(4, 14, 2, 2, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo(4, 14, 3, 3, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo(4, 14, 4, 4, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo(4, 14, 5, 5, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo(4, 14, 6, 6, ref db_mentendo_tabla, ref dt_sum);
                    break;
                // Row 0: sums of o03–o15 over the rows whose s_id is above 3.
                case "a04t03":
                    parancs = "SELECT Sum(a04t03.o03) AS o03, Sum(a04t03.o04) AS o04, Sum(a04t03.o05) AS o05, Sum(a04t03.o06) AS o06, Sum(a04t03.o07) AS o07, Sum(a04t03.o08) AS o08, Sum(a04t03.o09) AS o09, Sum(a04t03.o10) AS o10, Sum(a04t03.o11) AS o11, Sum(a04t03.o12) AS o12, Sum(a04t03.o13) AS o13, Sum(a04t03.o14) AS o14, Sum(a04t03.o15) AS o15";
                    parancs += " FROM a04t03 ";
                    parancs += " WHERE (([a04t03].[s_id]>3) and (([a04t03].[int_id])=" + pintkod.ToString() + ") AND (([a04t03].[l_id])=" + plapkod.ToString() + "))";
                    dt_sum = db.ListaStrSql(parancs);
                    if (dt_sum.Rows.Count == 0)
                    {
                        DataTableNullazo(3, 15, 0, 0, ref dt_sum);
                    }
                    DataTableMasolo(3, 15, 0, 0, ref db_mentendo_tabla, ref dt_sum);

                    // Row 1, columns o03–o09: the a04t01.o23 sum per level, in TablaOszlopKod
                    // order, read from source rows 0–6.
                    parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1";
                    parancs += " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o23) AS s1 FROM a04t01";
                    parancs += " WHERE (((a04t01.o02)=1) AND ((a04t01.int_id)=" + pintkod.ToString() + ") AND ((a04t01.l_id)=" + plapkod.ToString() + "))";
                    parancs += " GROUP BY a04t01.o07, a04t01.int_id, a04t01.l_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07";
                    parancs += " ORDER BY ne_KepzSzintSorrend.TablaOszlopKod";

                    dt_sum = db.ListaStrSql(parancs);
                    DataTableMasolo1(3, 9, 1, 1, ref db_mentendo_tabla, ref dt_sum);

                    parancs = "SELECT  Sum(a04t02.o13) as Sumo13";
                    parancs += " FROM a04t02";
                    parancs += " WHERE ((a04t02.int_id)=" + pintkod.ToString() + ") AND ((a04t02.l_id)=" + plapkod.ToString() + ")";
                    dt_sum = db.ListaStrSql(parancs);
                    // Rows[0] is read without a count check, relying on the aggregate returning
                    // one row. A null sum becomes 0.
                    if (dt_sum.Rows[0]["Sumo13"] == DBNull.Value)                    
                        db_mentendo_tabla.Rows[1]["o10"] = 0;
                    else
                         db_mentendo_tabla.Rows[1]["o10"] = dt_sum.Rows[0]["Sumo13"];

                    // Row 1 o11 is the total of o03 to o10. It must be computed after o10 is set
                    // and before row 2 subtracts it.
                    db_mentendo_tabla.Rows[1]["o11"] = Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o03"])
                                            + Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o04"])
                                            + Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o05"])
                                            + Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o06"])
                                            + Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o07"])
                                            + Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o08"])
                                            + Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o09"])
                                            + Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o10"]);


                    // Row 1 o13 is the a04t01.o24 sum, to which the a04t02.o14 sum from the next
                    // query is added.
                    parancs = "SELECT  iif(isnull(Sum(a04t01.o24)),0,Sum(a04t01.o24)) as s1";
                    parancs += " FROM a04t01";
                    parancs += " WHERE (((a04t01.o02)=1)AND ((a04t01.int_id)=" + pintkod.ToString() + ") AND ((a04t01.l_id)=" + plapkod.ToString() + "))";
                    dt_sum = db.ListaStrSql(parancs);
                    if (dt_sum.Rows.Count == 0)
                        db_mentendo_tabla.Rows[1]["o13"] = 0;
                    else
                        db_mentendo_tabla.Rows[1]["o13"] = dt_sum.Rows[0]["s1"];

                    parancs = "SELECT  iif(isnull(Sum(a04t02.o14)),0,Sum(a04t02.o14)) as s1";
                    parancs += " FROM a04t02";
                    parancs += " WHERE (((a04t02.int_id)=" + pintkod.ToString() + ") AND ((a04t02.l_id)=" + plapkod.ToString() + "))";
                    dt_sum = db.ListaStrSql(parancs);
                    // Adds the second sum onto the value already in o13. Running this line again
                    // without resetting o13 first would count a04t02.o14 twice.
                    db_mentendo_tabla.Rows[1]["o13"] = Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o13"])+Altalanos.Konv_int(dt_sum.Rows[0]["s1"]);


                    // Row 2 holds row 0 minus row 1 for o03–o11 and o13. Example: row 0 o03 = 10
                    // and row 1 o03 = 4 give 6. o12 of row 2 is not written by this case.
                    db_mentendo_tabla.Rows[2]["o03"] =
                        Altalanos.Konv_int(db_mentendo_tabla.Rows[0]["o03"])
                        - Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o03"]);
                    db_mentendo_tabla.Rows[2]["o04"] =
                        Altalanos.Konv_int(db_mentendo_tabla.Rows[0]["o04"])
                        - Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o04"]);
                    db_mentendo_tabla.Rows[2]["o05"] =
                        Altalanos.Konv_int(db_mentendo_tabla.Rows[0]["o05"])
                        - Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o05"]);
                    db_mentendo_tabla.Rows[2]["o06"] =
                        Altalanos.Konv_int(db_mentendo_tabla.Rows[0]["o06"])
                        - Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o06"]);
                    db_mentendo_tabla.Rows[2]["o07"] =
                        Altalanos.Konv_int(db_mentendo_tabla.Rows[0]["o07"])
                        - Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o07"]);
                    db_mentendo_tabla.Rows[2]["o08"] =
                        Altalanos.Konv_int(db_mentendo_tabla.Rows[0]["o08"])
                        - Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o08"]);
                    db_mentendo_tabla.Rows[2]["o09"] =
                        Altalanos.Konv_int(db_mentendo_tabla.Rows[0]["o09"])
                        - Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o09"]);
                    db_mentendo_tabla.Rows[2]["o10"] =
                        Altalanos.Konv_int(db_mentendo_tabla.Rows[0]["o10"])
                        - Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o10"]);
                    db_mentendo_tabla.Rows[2]["o11"] =
                        Altalanos.Konv_int(db_mentendo_tabla.Rows[0]["o11"])
                        - Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o11"]);
                    db_mentendo_tabla.Rows[2]["o13"] =
                        Altalanos.Konv_int(db_mentendo_tabla.Rows[0]["o13"])
                        - Altalanos.Konv_int(db_mentendo_tabla.Rows[1]["o13"]);
                    break;
                // One source row per level, in TablaOszlopKod order, supplies s1, s2 and s3 to row
                // 17 in groups of four columns. Source row 0 fills o01–o03, row 1 fills o05–o07,
                // and so on to row 5 at o21–o23; row 6 supplies only s1 and s2, to o25 and o26.
                // Columns o04, o08, o12, o16, o20 and o24 are not written here.
                case "a04t04":
                    parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1, iif(isnull(t.s2),0,t.s2) as s2, iif(isnull(t.s3),0,t.s3) as s3";
                    parancs += " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o15) AS s1,Sum(a04t01.o19) AS s2,Sum(a04t01.o16) AS s3 FROM a04t01";
                    parancs += " WHERE ( ((a04t01.o02)=1) AND ((a04t01.int_id)=" + pintkod.ToString() + ") AND ((a04t01.l_id)=" + plapkod.ToString() + "))";
                    parancs += " GROUP BY a04t01.o07, a04t01.int_id, a04t01.l_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07";
                    parancs += " ORDER BY ne_KepzSzintSorrend.TablaOszlopKod";
                    
                    dt_sum = db.ListaStrSql(parancs);
                    db_mentendo_tabla.Rows[17]["o01"] = dt_sum.Rows[0]["s1"];
                    db_mentendo_tabla.Rows[17]["o02"] = dt_sum.Rows[0]["s2"];
                    db_mentendo_tabla.Rows[17]["o03"] = dt_sum.Rows[0]["s3"];

                    db_mentendo_tabla.Rows[17]["o05"] = dt_sum.Rows[1]["s1"];
                    db_mentendo_tabla.Rows[17]["o06"] = dt_sum.Rows[1]["s2"];
                    db_mentendo_tabla.Rows[17]["o07"] = dt_sum.Rows[1]["s3"];

                    db_mentendo_tabla.Rows[17]["o09"] = dt_sum.Rows[2]["s1"];
                    db_mentendo_tabla.Rows[17]["o10"] = dt_sum.Rows[2]["s2"];
                    db_mentendo_tabla.Rows[17]["o11"] = dt_sum.Rows[2]["s3"];

                    db_mentendo_tabla.Rows[17]["o13"] = dt_sum.Rows[3]["s1"];
                    db_mentendo_tabla.Rows[17]["o14"] = dt_sum.Rows[3]["s2"];
                    db_mentendo_tabla.Rows[17]["o15"] = dt_sum.Rows[3]["s3"];

                    db_mentendo_tabla.Rows[17]["o17"] = dt_sum.Rows[4]["s1"];
                    db_mentendo_tabla.Rows[17]["o18"] = dt_sum.Rows[4]["s2"];
                    db_mentendo_tabla.Rows[17]["o19"] = dt_sum.Rows[4]["s3"];

                    db_mentendo_tabla.Rows[17]["o21"] = dt_sum.Rows[5]["s1"];
                    db_mentendo_tabla.Rows[17]["o22"] = dt_sum.Rows[5]["s2"];
                    db_mentendo_tabla.Rows[17]["o23"] = dt_sum.Rows[5]["s3"];

                    db_mentendo_tabla.Rows[17]["o25"] = dt_sum.Rows[6]["s1"];
                    db_mentendo_tabla.Rows[17]["o26"] = dt_sum.Rows[6]["s2"];



                    parancs = "SELECT Sum(a04t02.o07) AS SumOfo07, Sum(a04t02.o11) AS SumOfo11, Sum(a04t02.o08) AS SumOfo08";
                    parancs += " FROM a04t02";
                    parancs += " WHERE ((a04t02.int_id)=" + pintkod.ToString() + ") AND ((a04t02.l_id)=" + plapkod.ToString() + ")";
                    dt_sum = db.ListaStrSql(parancs);
                    // The a04t02 sums fill o27–o29. The conditional expressions replace a null sum
                    // with 0.
                    db_mentendo_tabla.Rows[17]["o27"] = dt_sum.Rows[0]["SumOfo07"] == DBNull.Value ? 0 : dt_sum.Rows[0]["SumOfo07"];
                    db_mentendo_tabla.Rows[17]["o28"] = dt_sum.Rows[0]["SumOfo11"] == DBNull.Value ? 0 : dt_sum.Rows[0]["SumOfo11"];
                    db_mentendo_tabla.Rows[17]["o29"] = dt_sum.Rows[0]["SumOfo08"] == DBNull.Value ? 0 : dt_sum.Rows[0]["SumOfo08"];


                    break;
                // KepzesSzintek rows with Azonosito 1, 7, 8 and 9, in ascending order, fill row 15
                // o01–o04 with a04t01.o16 sums.
                case "a04t05":
                    parancs = "SELECT KepzesSzintek.Azonosito, iif(isnull(t.s1),0,t.s1) as s1";
                    parancs += " FROM KepzesSzintek LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o16) AS s1 FROM a04t01";
                    parancs += " WHERE (((a04t01.o02)=1) AND ((a04t01.int_id)=" + pintkod.ToString() + ") AND ((a04t01.l_id)=" + plapkod.ToString() + "))";
                    parancs += " GROUP BY a04t01.o07, a04t01.int_id, a04t01.l_id) AS t ON ";
                    parancs += " KepzesSzintek.Azonosito = t.o07 WHERE KepzesSzintek.Azonosito in (1,7,8,9) ORDER BY KepzesSzintek.Azonosito";
                    dt_sum = db.ListaStrSql(parancs);
                    db_mentendo_tabla.Rows[15]["o01"] = dt_sum.Rows[0]["s1"];
                    db_mentendo_tabla.Rows[15]["o02"] = dt_sum.Rows[1]["s1"];
                    db_mentendo_tabla.Rows[15]["o03"] = dt_sum.Rows[2]["s1"];
                    db_mentendo_tabla.Rows[15]["o04"] = dt_sum.Rows[3]["s1"];

                    parancs = "SELECT KepzesSzintek.Azonosito, iif(isnull(t.s1),0,t.s1) as s1";
                    // The subquery labels its single a04t02.o08 sum with the constant level 5. The
                    // LEFT JOIN therefore attaches it to KepzesSzintek row 5, the only row
                    // selected, and an empty sum becomes 0 through iif. The value goes into row 15
                    // o05.
                    parancs += " FROM KepzesSzintek LEFT JOIN (SELECT 5 as szint, Sum(a04t02.o08) AS s1 FROM a04t02";
                    parancs += " WHERE ( ((a04t02.int_id)=" + pintkod.ToString() + ") AND ((a04t02.l_id)=" + plapkod.ToString() + "))";
                    parancs += " GROUP BY 5, a04t02.int_id, a04t02.l_id) AS t ON ";
                    parancs += " KepzesSzintek.Azonosito = t.szint WHERE KepzesSzintek.Azonosito in (5) ORDER BY KepzesSzintek.Azonosito";
                    dt_sum = db.ListaStrSql(parancs);
                    db_mentendo_tabla.Rows[15]["o05"] = dt_sum.Rows[0]["s1"];

                    break;
                // This query is ordered by Azonosito rather than TablaOszlopKod. s2 (the o15 sums)
                // of source rows 0–6 go to o01, o03, o05, o07, o10, o12 and o14 of row 23. s3 (the
                // o16 sums) of rows 0, 1, 2, 4, 5 and 6 go to o02, o04, o06, o11, o13 and o15.
                case "a04t06":
                    parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1, iif(isnull(t.s2),0,t.s2) as s2,iif(isnull(t.s3),0,t.s3) as s3";
                    parancs += " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o23) AS s1, Sum(a04t01.o15) AS s2, Sum(a04t01.o16) AS s3 FROM a04t01";
                    parancs += " WHERE (((a04t01.o02)=1) AND ((a04t01.int_id)=" + pintkod.ToString() + ") AND ((a04t01.l_id)=" + plapkod.ToString() + "))";
                    parancs += " GROUP BY a04t01.o07, a04t01.int_id, a04t01.l_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07 ORDER BY ne_KepzSzintSorrend.Azonosito";

                    dt_sum = db.ListaStrSql(parancs);
                    db_mentendo_tabla.Rows[23]["o01"] = dt_sum.Rows[0]["s2"];
                    db_mentendo_tabla.Rows[23]["o03"] = dt_sum.Rows[1]["s2"];
                    db_mentendo_tabla.Rows[23]["o05"] = dt_sum.Rows[2]["s2"];
                    db_mentendo_tabla.Rows[23]["o07"] = dt_sum.Rows[3]["s2"];
                    db_mentendo_tabla.Rows[23]["o10"] = dt_sum.Rows[4]["s2"];
                    db_mentendo_tabla.Rows[23]["o12"] = dt_sum.Rows[5]["s2"];
                    db_mentendo_tabla.Rows[23]["o14"] = dt_sum.Rows[6]["s2"];

                    db_mentendo_tabla.Rows[23]["o02"] = dt_sum.Rows[0]["s3"];
                    db_mentendo_tabla.Rows[23]["o04"] = dt_sum.Rows[1]["s3"];
                    db_mentendo_tabla.Rows[23]["o06"] = dt_sum.Rows[2]["s3"];
                    db_mentendo_tabla.Rows[23]["o11"] = dt_sum.Rows[4]["s3"];
                    db_mentendo_tabla.Rows[23]["o13"] = dt_sum.Rows[5]["s3"];
                    db_mentendo_tabla.Rows[23]["o15"] = dt_sum.Rows[6]["s3"];

                    parancs = "SELECT Sum(a04t02.o07) AS SumOfo07, Sum(a04t02.o08) AS SumOfo08";
                    parancs += " FROM a04t02";
                    parancs += " WHERE (((a04t02.int_id)=" + pintkod.ToString() + ") AND ((a04t02.l_id)=" + plapkod.ToString() + "))";
                    dt_sum = db.ListaStrSql(parancs);

                    // o08 and o09 take the a04t02 sums as they come. With no matching a04t02 rows
                    // the sums are null, and DBNull is stored.
                    db_mentendo_tabla.Rows[23]["o08"] = dt_sum.Rows[0]["SumOfo07"];
                    db_mentendo_tabla.Rows[23]["o09"] = dt_sum.Rows[0]["SumOfo08"];

                    break;
                // s2 (the o15 sums) fills row 0 o01–o07, s1 (o23) fills row 7 and s3 (o24) fills
                // row 8, one column per level.
                case "a04t08":
                    ///Szakmai képzési idő
                    parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1, iif(isnull(t.s2),0,t.s2) as s2,iif(isnull(t.s3),0,t.s3) as s3";
                    parancs += " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o23) AS s1, Sum(a04t01.o15) AS s2, Sum(a04t01.o24) AS s3 FROM a04t01";
                    parancs += " WHERE ( ((a04t01.o02)=1) AND ((a04t01.int_id)=" + pintkod.ToString() + ") AND ((a04t01.l_id)=" + plapkod.ToString() + "))";
                    parancs += " GROUP BY a04t01.o07, a04t01.int_id, a04t01.l_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07";
                    parancs += " ORDER BY ne_KepzSzintSorrend.TablaOszlopKod";
                    dt_sum = db.ListaStrSql(parancs);

                    DataTableMasolo1(1, 7, 0, 2, ref db_mentendo_tabla, ref dt_sum);

                    DataTableMasolo1(1, 7, 7, 1, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo1(1, 7, 8, 3, ref db_mentendo_tabla, ref dt_sum);

                    parancs = "SELECT Sum(a04t02.o07) AS SumOfo07, Sum(a04t02.o13) AS SumOfo13, Sum(a04t02.o14) AS SumOfo14";
                    parancs += " FROM a04t02";
                    parancs += " WHERE (((a04t02.int_id)=" + pintkod.ToString() + ") AND ((a04t02.l_id)=" + plapkod.ToString() + ") )";
                    dt_sum = db.ListaStrSql(parancs);
                    // o08 of rows 0, 7 and 8 comes from the a04t02 o07, o13 and o14 sums,
                    // converted through Altalanos.Konv_int.
                    db_mentendo_tabla.Rows[0]["o08"] = Altalanos.Konv_int(dt_sum.Rows[0]["SumOfo07"]);
                    db_mentendo_tabla.Rows[7]["o08"] = Altalanos.Konv_int(dt_sum.Rows[0]["SumOfo13"]);
                    db_mentendo_tabla.Rows[8]["o08"] = Altalanos.Konv_int(dt_sum.Rows[0]["SumOfo14"]);

                    break;
                // s1 (the o15 sums) fills row 0 o02–o08, and s2 (o22+o34+o35+o36) fills row 1
                // o02–o08.
                case "a04t12":
                    parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1, iif(isnull(t.s2),0,t.s2) as s2";
                    parancs += " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o15) AS s1, Sum(a04t01.o22+a04t01.o34+a04t01.o35+a04t01.o36) AS s2 FROM a04t01";
                    parancs += " WHERE (((a04t01.o02)=1) AND ((a04t01.int_id)=" + pintkod.ToString() + ") AND ((a04t01.l_id)=" + plapkod.ToString() + "))";
                    parancs += " GROUP BY a04t01.o07, a04t01.int_id, a04t01.l_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07 ORDER BY ne_KepzSzintSorrend.TablaOszlopKod";  
                    dt_sum = db.ListaStrSql(parancs);
                    DataTableMasolo1(2, 8, 0, 1, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo1(2, 8, 1, 2, ref db_mentendo_tabla, ref dt_sum);

                    parancs = "SELECT Sum(a04t02.o07) AS s01o09";
                    parancs += " FROM a04t02";
                    parancs += " WHERE (((a04t02.int_id)=" + pintkod.ToString() + ") AND ((a04t02.l_id)=" + plapkod.ToString() + "))";
                    dt_sum = db.ListaStrSql(parancs);
                    // Row 0 o09 is the a04t02.o07 sum, and row 1 o09 below is the a04t02_ö.o07 sum
                    // over s_id 2, 4, 5 and 6. Both use 0 when the sum is null.
                    db_mentendo_tabla.Rows[0]["o09"] = dt_sum.Rows[0]["s01o09"] == DBNull.Value ? 0 : dt_sum.Rows[0]["s01o09"];

                    parancs = "SELECT sum([a04t02_ö].[o07]) as s02o09";
                    parancs += " FROM [a04t02_ö]";
                    parancs += " WHERE (([a04t02_ö].[s_id] in(2,4,5,6) ) and (([a04t02_ö].[int_id])=" + pintkod.ToString() + ") AND (([a04t02_ö].[l_id])=" + plapkod.ToString() + "))";
                    dt_sum = db.ListaStrSql(parancs);
                    db_mentendo_tabla.Rows[1]["o09"] = dt_sum.Rows[0]["s02o09"] == DBNull.Value ? 0 : dt_sum.Rows[0]["s02o09"];
                    break;
                // Sums the a04t13 rows with o02=1 per KepzesSzintek level (matched on a04t13.o04),
                // in Azonosito order.
                case "a04t13_ö":
                    //Kapacitás/létszám szervezet szintű összesítő
                    parancs = "SELECT IIf(IsNull([t].[o07]),0,[t].[o07]) AS o07, IIf(IsNull([t].[o08]),0,[t].[o08]) AS o08, IIf(IsNull([t].[o09]),0,[t].[o09]) AS o09, IIf(IsNull([t].[o10]),0,[t].[o10]) AS o10, IIf(IsNull([t].[o11]),0,[t].[o11]) AS o11, IIf(IsNull([t].[o12]),0,[t].[o12]) AS o12, IIf(IsNull([t].[o13]),0,[t].[o13]) AS o13, IIf(IsNull([t].[o14]),0,[t].[o14]) AS o14, IIf(IsNull([t].[o15]),0,[t].[o15]) AS o15";
                    parancs += " FROM KepzesSzintek LEFT JOIN (SELECT sta4tagokl.int_id, sta4tagokl.l_id, a04t13.o04, Sum(a04t13.o07) AS o07,Sum(a04t13.o08) AS o08,Sum(a04t13.o09) AS o09,Sum(a04t13.o10) AS o10, Sum(a04t13.o11) AS o11, Sum(a04t13.o12) AS o12, Sum(a04t13.o13) AS o13, Sum(a04t13.o14) AS o14, Sum(a04t13.o15) AS o15";
                    parancs += " FROM sta4tagokl LEFT JOIN a04t13 ON (sta4tagokl.l_id = a04t13.l_id) AND (sta4tagokl.int_id = a04t13.int_id)";
                    parancs += " WHERE ((sta4tagokl.int_id)=" + pintkod.ToString() + " ) AND ((sta4tagokl.l_id)=" + plapkod.ToString() + " and a04t13.o02=1)";
                    parancs += " GROUP BY sta4tagokl.int_id, sta4tagokl.l_id, a04t13.o04";
                    parancs += " ) AS t ON KepzesSzintek.Azonosito = t.o04";
                    parancs += " ORDER BY KepzesSzintek.Azonosito";
                    dt_sum = db.ListaStrSql(parancs);
                    // With fewer than two rows, nine zero rows are appended for o07–o14. o15 stays
                    // DBNull in those rows, but DataTableMasolo writes it as 0 anyway.
                    if (dt_sum.Rows.Count <= 1)
                    {
                        DataTableNullazo(7, 14, 1, 9, ref dt_sum);
                    }

                    // Target row n takes source row n, for n = 1..8, over o07–o15, so at least
                    // nine rows are needed. Row 0 takes the total from the next query.
                    DataTableMasolo(7, 15, 1, 1, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo(7, 15, 2, 2, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo(7, 15, 3, 3, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo(7, 15, 4, 4, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo(7, 15, 5, 5, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo(7, 15, 6, 6, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo(7, 15, 7, 7, ref db_mentendo_tabla, ref dt_sum);
                    DataTableMasolo(7, 15, 8, 8, ref db_mentendo_tabla, ref dt_sum);

                    parancs = "SELECT IIf(IsNull([t].[o07]),0,[t].[o07]) AS o07, IIf(IsNull([t].[o08]),0,[t].[o08]) AS o08, IIf(IsNull([t].[o09]),0,[t].[o09]) AS o09, IIf(IsNull([t].[o10]),0,[t].[o10]) AS o10, IIf(IsNull([t].[o11]),0,[t].[o11]) AS o11, IIf(IsNull([t].[o12]),0,[t].[o12]) AS o12, IIf(IsNull([t].[o13]),0,[t].[o13]) AS o13, IIf(IsNull([t].[o14]),0,[t].[o14]) AS o14, IIf(IsNull([t].[o15]),0,[t].[o15]) AS o15";
                    parancs += " FROM (SELECT sta4tagokl.int_id, sta4tagokl.l_id, Sum(a04t13.o07) AS o07,Sum(a04t13.o08) AS o08,Sum(a04t13.o09) AS o09,Sum(a04t13.o10) AS o10, Sum(a04t13.o11) AS o11, Sum(a04t13.o12) AS o12, Sum(a04t13.o13) AS o13, Sum(a04t13.o14) AS o14, Sum(a04t13.o15) AS o15";
                    parancs += " FROM sta4tagokl LEFT JOIN a04t13 ON (sta4tagokl.l_id = a04t13.l_id) AND (sta4tagokl.int_id = a04t13.int_id)";
                    parancs += " where a04t13.o02=1";
                    parancs += " GROUP BY sta4tagokl.int_id, sta4tagokl.l_id";
                    parancs += " ) AS t ";
                    // The derived table is grouped over all sheets and only afterwards filtered to
                    // this int_id and l_id. An empty result gets one zero row before the copy into
                    // row 0.
                    parancs += " WHERE ( ((t.int_id)=" + pintkod.ToString() + " or t.int_id is null) AND ((t.l_id)=" + plapkod.ToString() + " or t.l_id is null))";

                    dt_sum = db.ListaStrSql(parancs);
                    if (dt_sum.Rows.Count == 0)
                    {
                        DataTableNullazo(7, 15, 0, 0, ref dt_sum);
                    }

                    DataTableMasolo(7, 15, 0, 0, ref db_mentendo_tabla, ref dt_sum);
                    break;
                // a04t14 and the cases down to a04t35 each copy o08 and o09 of one a04t13_ö row,
                // chosen by s_id, into row 17. o08 always goes to o01; o09 goes to a column that
                // depends on the table, here o04. Rows[0] is read without a count check, so the
                // a04t13_ö row must exist.
                case "a04t14":
                    parancs = "SELECT [a04t13_ö].[o08], [a04t13_ö].[o09]";
                    parancs += " FROM a04t13_ö";
                    parancs += " WHERE (([a04t13_ö].[s_id]=2) and ([a04t13_ö].[int_id]=" + pintkod.ToString() + ") AND ([a04t13_ö].[l_id]=" + plapkod.ToString() + "))";
                    dt_sum = db.ListaStrSql(parancs);
                    db_mentendo_tabla.Rows[17]["o01"] = dt_sum.Rows[0]["o08"];
                    db_mentendo_tabla.Rows[17]["o04"] = dt_sum.Rows[0]["o09"];
                    break;
                // s_id 3 of a04t13_ö: o08 goes to o01 and o09 to o05.
                case "a04t28":
                    parancs = "SELECT [a04t13_ö].[o08], [a04t13_ö].[o09]";
                    parancs += " FROM a04t13_ö";
                    parancs += " WHERE (([a04t13_ö].[s_id]=3) and ([a04t13_ö].[int_id]=" + pintkod.ToString() + ") AND ([a04t13_ö].[l_id]=" + plapkod.ToString() + "))";
                    dt_sum = db.ListaStrSql(parancs);
                    db_mentendo_tabla.Rows[17]["o01"] = dt_sum.Rows[0]["o08"];
                    db_mentendo_tabla.Rows[17]["o05"] = dt_sum.Rows[0]["o09"];
                    break;
                // s_id 4: o08 goes to o01 and o09 to o05.
                case "a04t29":
                    parancs = "SELECT [a04t13_ö].[o08], [a04t13_ö].[o09]";
                    parancs += " FROM a04t13_ö";
                    parancs += " WHERE (([a04t13_ö].[s_id]=4) and ([a04t13_ö].[int_id]=" + pintkod.ToString() + ") AND ([a04t13_ö].[l_id]=" + plapkod.ToString() + "))";
                    dt_sum = db.ListaStrSql(parancs);
                    db_mentendo_tabla.Rows[17]["o01"] = dt_sum.Rows[0]["o08"];
                    db_mentendo_tabla.Rows[17]["o05"] = dt_sum.Rows[0]["o09"];
                    break;
                // s_id 5: o08 goes to o01 and o09 to o02.
                case "a04t30":
                    parancs = "SELECT [a04t13_ö].[o08], [a04t13_ö].[o09]";
                    parancs += " FROM a04t13_ö";
                    parancs += " WHERE (([a04t13_ö].[s_id]=5) and ([a04t13_ö].[int_id]=" + pintkod.ToString() + ") AND ([a04t13_ö].[l_id]=" + plapkod.ToString() + "))";
                    dt_sum = db.ListaStrSql(parancs);
                    db_mentendo_tabla.Rows[17]["o01"] = dt_sum.Rows[0]["o08"];
                    db_mentendo_tabla.Rows[17]["o02"] = dt_sum.Rows[0]["o09"];
                    break;
                // s_id 6: o08 goes to o01 and o09 to o03.
                case "a04t31":
                    parancs = "SELECT [a04t13_ö].[o08], [a04t13_ö].[o09]";
                    parancs += " FROM a04t13_ö";
                    parancs += " WHERE (([a04t13_ö].[s_id]=6) and ([a04t13_ö].[int_id]=" + pintkod.ToString() + ") AND ([a04t13_ö].[l_id]=" + plapkod.ToString() + "))";
                    dt_sum = db.ListaStrSql(parancs);
                    db_mentendo_tabla.Rows[17]["o01"] = dt_sum.Rows[0]["o08"];
                    db_mentendo_tabla.Rows[17]["o03"] = dt_sum.Rows[0]["o09"];
                    break;
                // s_id 7: o08 goes to o01 and o09 to o02.
                case "a04t32":
                    parancs = "SELECT [a04t13_ö].[o08], [a04t13_ö].[o09]";
                    parancs += " FROM a04t13_ö";
                    parancs += " WHERE (([a04t13_ö].[s_id]=7) and ([a04t13_ö].[int_id]=" + pintkod.ToString() + ") AND ([a04t13_ö].[l_id]=" + plapkod.ToString() + "))";
                    dt_sum = db.ListaStrSql(parancs);
                    db_mentendo_tabla.Rows[17]["o01"] = dt_sum.Rows[0]["o08"];
                    db_mentendo_tabla.Rows[17]["o02"] = dt_sum.Rows[0]["o09"];
                    break;
                // s_id 8: o08 goes to o01 and o09 to o04.
                case "a04t33":
                    parancs = "SELECT [a04t13_ö].[o08], [a04t13_ö].[o09]";
                    parancs += " FROM a04t13_ö";
                    parancs += " WHERE (([a04t13_ö].[s_id]=8) and ([a04t13_ö].[int_id]=" + pintkod.ToString() + ") AND ([a04t13_ö].[l_id]=" + plapkod.ToString() + "))";
                    dt_sum = db.ListaStrSql(parancs);
                    db_mentendo_tabla.Rows[17]["o01"] = dt_sum.Rows[0]["o08"];
                    db_mentendo_tabla.Rows[17]["o04"] = dt_sum.Rows[0]["o09"];
                    break;
                // s_id 9: o08 goes to o01 and o09 to o04.
                case "a04t35":
                    parancs = "SELECT [a04t13_ö].[o08], [a04t13_ö].[o09]";
                    parancs += " FROM a04t13_ö";
                    parancs += " WHERE (([a04t13_ö].[s_id]=9) and ([a04t13_ö].[int_id]=" + pintkod.ToString() + ") AND ([a04t13_ö].[l_id]=" + plapkod.ToString() + "))";
                    dt_sum = db.ListaStrSql(parancs);
                    db_mentendo_tabla.Rows[17]["o01"] = dt_sum.Rows[0]["o08"];
                    db_mentendo_tabla.Rows[17]["o04"] = dt_sum.Rows[0]["o09"];
                    break;
                // Gathers two columns from each of a04t14, a04t28, a04t29, a04t32, a04t33, a04t35,
                // a04t30 and a04t31 into o01–o16 of rows 0–15. The sources are read in s_id order
                // with whatever values they hold in the database at this point. Every source needs
                // at least 16 rows; row 17, which the cases above fill in those tables, lies
                // outside the copied range.
                case "a04t37":
                    parancs = "SELECT o01, o04";
                    parancs += " FROM a04t14";
                    parancs += " WHERE (a04t14.int_id=" + pintkod.ToString() + ") AND (a04t14.l_id=" + plapkod.ToString() + ")";
                    parancs += " order by a04t14.s_id";
                    dt_sum = db.ListaStrSql(parancs);
                    // Position i in the source becomes row i here, so both tables must list their
                    // rows in the same s_id order.
                    for (int i = 0; i <= 15; i++)
                    {
                        db_mentendo_tabla.Rows[i]["o01"] = dt_sum.Rows[i]["o01"];
                        db_mentendo_tabla.Rows[i]["o02"] = dt_sum.Rows[i]["o04"];
                    }

                    parancs = "SELECT o01, o05";
                    parancs += " FROM a04t28";
                    parancs += " WHERE (a04t28.int_id=" + pintkod.ToString() + ") AND (a04t28.l_id=" + plapkod.ToString() + ")";
                    parancs += " order by a04t28.s_id";
                    dt_sum = db.ListaStrSql(parancs);
                    for (int i = 0; i <= 15; i++)
                    {
                        db_mentendo_tabla.Rows[i]["o03"] = dt_sum.Rows[i]["o01"];
                        db_mentendo_tabla.Rows[i]["o04"] = dt_sum.Rows[i]["o05"];
                    }

                    parancs = "SELECT o01, o05";
                    parancs += " FROM a04t29";
                    parancs += " WHERE (a04t29.int_id=" + pintkod.ToString() + ") AND (a04t29.l_id=" + plapkod.ToString() + ")";
                    parancs += " order by a04t29.s_id";
                    dt_sum = db.ListaStrSql(parancs);
                    for (int i = 0; i <= 15; i++)
                    {
                        db_mentendo_tabla.Rows[i]["o05"] = dt_sum.Rows[i]["o01"];
                        db_mentendo_tabla.Rows[i]["o06"] = dt_sum.Rows[i]["o05"];
                    }

                    parancs = "SELECT o01, o02";
                    parancs += " FROM a04t32";
                    parancs += " WHERE (a04t32.int_id=" + pintkod.ToString() + ") AND (a04t32.l_id=" + plapkod.ToString() + ")";
                    parancs += " order by a04t32.s_id";
                    dt_sum = db.ListaStrSql(parancs);
                    for (int i = 0; i <= 15; i++)
                    {
                        db_mentendo_tabla.Rows[i]["o07"] = dt_sum.Rows[i]["o01"];
                        db_mentendo_tabla.Rows[i]["o08"] = dt_sum.Rows[i]["o02"];
                    }

                    parancs = "SELECT o01, o04";
                    parancs += " FROM a04t33";
                    parancs += " WHERE (a04t33.int_id=" + pintkod.ToString() + ") AND (a04t33.l_id=" + plapkod.ToString() + ")";
                    parancs += " order by a04t33.s_id";
                    dt_sum = db.ListaStrSql(parancs);
                    for (int i = 0; i <= 15; i++)
                    {
                        db_mentendo_tabla.Rows[i]["o09"] = dt_sum.Rows[i]["o01"];
                        db_mentendo_tabla.Rows[i]["o10"] = dt_sum.Rows[i]["o04"];
                    }

                    parancs = "SELECT o01, o04";
                    parancs += " FROM a04t35";
                    parancs += " WHERE (a04t35.int_id=" + pintkod.ToString() + ") AND (a04t35.l_id=" + plapkod.ToString() + ")";
                    parancs += " order by a04t35.s_id";
                    dt_sum = db.ListaStrSql(parancs);
                    for (int i = 0; i <= 15; i++)
                    {
                        db_mentendo_tabla.Rows[i]["o11"] = dt_sum.Rows[i]["o01"];
                        db_mentendo_tabla.Rows[i]["o12"] = dt_sum.Rows[i]["o04"];
                    }

                    parancs = "SELECT o01, o02";
                    parancs += " FROM a04t30";
                    parancs += " WHERE (a04t30.int_id=" + pintkod.ToString() + ") AND (a04t30.l_id=" + plapkod.ToString() + ")";
                    parancs += " order by a04t30.s_id";
                    dt_sum = db.ListaStrSql(parancs);
                    for (int i = 0; i <= 15; i++)
                    {
                        db_mentendo_tabla.Rows[i]["o13"] = dt_sum.Rows[i]["o01"];
                        db_mentendo_tabla.Rows[i]["o14"] = dt_sum.Rows[i]["o02"];
                    }

                    parancs = "SELECT o01, o03";
                    parancs += " FROM a04t31";
                    parancs += " WHERE (a04t31.int_id=" + pintkod.ToString() + ") AND (a04t31.l_id=" + plapkod.ToString() + ")";
                    parancs += " order by a04t31.s_id";
                    dt_sum = db.ListaStrSql(parancs);
                    for (int i = 0; i <= 15; i++)
                    {
                        db_mentendo_tabla.Rows[i]["o15"] = dt_sum.Rows[i]["o01"];
                        db_mentendo_tabla.Rows[i]["o16"] = dt_sum.Rows[i]["o03"];
                    }
                    break;
                default:
                    break;
            }
            // Saves every table that reaches this method, whether or not a case matched. For the
            // Alap and Finanszirozas tables this is the second save of the same object, and it
            // includes the values filled after their own save.
            db.AdatMentes(parancs_alap, db_mentendo_tabla);
        }

        /// <summary>
        /// Ellenőrzés nélküli üres lapokon a gumis rácsok összesítő sorainak beírását biztosítja
        /// </summary>
        /// <param name="int_id">Int kód</param>
        /// <param name="l_id">Lap kód</param>
        /// <param name="tablaNev">A tábla név, amelynek összesítő sorait számolja</param>
        public void OsszesitesekFixGumisorok(int int_id, int l_id, string tablaNev)
        {
            // Recomputes the total rows of a few tables from their detail rows for one sheet,
            // writing directly with UPDATE statements rather than through a DataTable. The
            // decimal-separator switch wraps the whole body and is undone in finally, because
            // doubles are written into the UPDATE text with ToString. Any exception is only
            // reported through Uzen.Hiba.
            try
            {
                tizesHataroloBeallit(false);
                DB db = new DB();
                string sqlstr = "";
                switch (tablaNev)
                {
                    // Rows with s_id above 2 are the details. Their o03–o05 sums go into the s_id
                    // 1 row.
                    case "a03t17":
                        ///Így kell pontosítani a kerekített adatokat
                        sqlstr = "SELECT Sum (o03), Sum (o04), Sum (o05)" + "FROM a03t17 WHERE l_id=" + l_id.ToString() + " AND s_id>2 AND int_id=" + int_id.ToString();
                        DataTable db_qr = db.ListaStrSql(sqlstr);
                        // Each sum is turned into text, parsed back with Altalanos.Konv_double and
                        // formatted again. With the period separator in effect, 12.5 goes into the
                        // SQL as 12.5, not 12,5.
                        sqlstr = "Update a03t17 Set o03=" + Altalanos.Konv_double(db_qr.Rows[0][0].ToString()).ToString() + ", o04=" + Altalanos.Konv_double(db_qr.Rows[0][1].ToString()).ToString() + ", o05=" + Altalanos.Konv_double(db_qr.Rows[0][2].ToString()).ToString() + " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=1";
                        db.FuttatStrSql(sqlstr);
                        double atlag = 0;
                        sqlstr = "SELECT Sum(o03*o06) as s3xs6, sum (o03) as s3 FROM a03t17 Where l_id=" + l_id.ToString() + " AND s_id>2 AND int_id=" + int_id.ToString();
                        db_qr = db.ListaStrSql(sqlstr);
                        if (Altalanos.Konv_int(db_qr.Rows[0]["s3"]) > 0)
                        {
                            // s_id 2 o06 receives the o03-weighted average of o06. Example: rows
                            // with (o03, o06) = (2, 10) and (3, 20) give s3xs6 = 80 and s3 = 5, so
                            // the average is 16. When s3 is not above 0 the average stays 0 and no
                            // division happens.
                            atlag = Altalanos.Konv_double(db_qr.Rows[0]["s3xs6"]) / Altalanos.Konv_double(db_qr.Rows[0]["s3"]);
                        }
                        sqlstr = "Update a03t17 Set o06=" + atlag.ToString() + " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=2";
                        db.FuttatStrSql(sqlstr);
                        break;
                    case "a03t19":
                        sqlstr = "SELECT Sum (o03), Sum (o04), Sum (o05),Sum (o06),Sum (o07),Sum (o09),Sum (o10),Sum (o11) FROM a03t19 WHERE l_id=" + l_id.ToString() + " AND s_id>2 AND int_id=" + int_id.ToString();
                        // db_qr was declared in the a03t17 section. All sections of a switch share
                        // one scope, so later sections reuse the variable and assign it before
                        // reading.
                        db_qr = db.ListaStrSql(sqlstr);
                        // Eight sums over rows with s_id above 2 go into s_id 1 by result
                        // position: position 0 is o03, position 5 is o09, position 7 is o11.
                        sqlstr = "Update a03t19 Set o03=" + Altalanos.Konv_double(db_qr.Rows[0][0].ToString()).ToString();
                        sqlstr += ", o04=" + Altalanos.Konv_double(db_qr.Rows[0][1].ToString()).ToString();
                        sqlstr += ", o05=" + Altalanos.Konv_double(db_qr.Rows[0][2].ToString()).ToString();
                        sqlstr += ", o06=" + Altalanos.Konv_double(db_qr.Rows[0][3].ToString()).ToString();
                        sqlstr += ", o07=" + Altalanos.Konv_double(db_qr.Rows[0][4].ToString()).ToString();
                        sqlstr += ", o09=" + Altalanos.Konv_double(db_qr.Rows[0][5].ToString()).ToString();
                        sqlstr += ", o10=" + Altalanos.Konv_double(db_qr.Rows[0][6].ToString()).ToString();
                        sqlstr += ", o11=" + Altalanos.Konv_double(db_qr.Rows[0][7].ToString()).ToString();
                        sqlstr += " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=1";
                        db.FuttatStrSql(sqlstr);
                        // s_id 2 receives two weighted averages: o08 weighted by o05 and o12
                        // weighted by o09. Each is 0 when its weight sum is not positive.
                        sqlstr = "Select Sum(o05*o08) as s5xs8,Sum(o05) as s5,Sum(o09*o12) as s9xs12,Sum(o09) as s9 FROM a03t19 Where l_id=" + l_id.ToString() + " AND s_id>2 AND int_id=" + int_id.ToString();
                        DataTable db_q = db.ListaStrSql(sqlstr);
                        double atlag5 = 0;
                        double atlag9 = 0;
                        if (Altalanos.Konv_int(db_q.Rows[0]["s5"]) > 0)
                        {
                            atlag5 = Altalanos.Konv_double(db_q.Rows[0]["s5xs8"]) / Altalanos.Konv_double(db_q.Rows[0]["s5"]);
                        }
                        if (Altalanos.Konv_int(db_q.Rows[0]["s9"]) > 0)
                        {
                            atlag9 = Altalanos.Konv_double(db_q.Rows[0]["s9xs12"]) / Altalanos.Konv_double(db_q.Rows[0]["s9"]);
                        }
                        sqlstr = "Update a03t19 Set o08=" + atlag5.ToString() + ", o12=" + atlag9.ToString() + " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=2";
                        db.FuttatStrSql(sqlstr);
                        break;
                    // Same pattern as a03t17: sums into s_id 1, and the o03-weighted o06 average
                    // into s_id 2.
                    case "a03t20":
                        sqlstr = "SELECT Sum (o03), Sum (o04), Sum (o05)" + "FROM a03t20 WHERE l_id=" + l_id.ToString() + " AND s_id>2 AND int_id=" + int_id.ToString();
                        db_qr = db.ListaStrSql(sqlstr);
                        db.FuttatStrSql("Update a03t20 Set o03=" + Altalanos.Konv_double(db_qr.Rows[0][0].ToString()).ToString() + ", o04=" + Altalanos.Konv_double(db_qr.Rows[0][1].ToString()).ToString() + ", o05=" + Altalanos.Konv_double(db_qr.Rows[0][2].ToString()).ToString() + " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=1");
                        double atlag2 = 0;
                        sqlstr = "SELECT Sum(o03*o06) as s3xs6, sum (o03) as s3 FROM a03t20 Where l_id=" + l_id.ToString() + " AND s_id>2 AND int_id=" + int_id.ToString();
                        db_qr = db.ListaStrSql(sqlstr);
                        if (Altalanos.Konv_int(db_qr.Rows[0]["s3"]) > 0)
                        {
                            atlag2 = Altalanos.Konv_double(db_qr.Rows[0]["s3xs6"]) / Altalanos.Konv_double(db_qr.Rows[0]["s3"]);
                        }
                        db.FuttatStrSql("Update a03t20 Set o06=" + atlag2.ToString() + " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=2");
                        break;
                    case "a04t03":
                        ///Így kell pontosítani a kerekített adatokat
                        sqlstr = "";
                        // Here the detail rows are those with s_id above 3. The nineteen sums
                        // o03–o21 go into the s_id 1 row through Altalanos.Konv_int_ToString, not
                        // the double conversion used in the other cases.
                        sqlstr = "SELECT Sum (o03), Sum (o04), Sum (o05),Sum (o06),Sum (o07),Sum (o08),Sum (o09),Sum (o10),Sum (o11),Sum (o12),Sum (o13),Sum (o14),Sum (o15),Sum (o16),Sum (o17),Sum (o18),Sum (o19),Sum (o20),Sum (o21) FROM a04t03 WHERE l_id=" + l_id.ToString() + " AND int_id=" + int_id.ToString() + " AND s_id>3";
                        db_qr = db.ListaStrSql(sqlstr);
                        sqlstr = "Update a04t03 Set o03=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][0]) + ", o04=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][1]) + ", o05=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][2]) + ", o06=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][3]) + ", o07=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][4]) + ", o08=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][5]) + ", o09=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][6]) + ", o10=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][7]) + ", o11=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][8]) + ", o12=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][9]) + ", o13=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][10]) + ", o14=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][11]) + ", o15=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][12]) + ", o16=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][13]) + ", o17=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][14]) + ", o18=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][15]) + ", o19=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][16]) + ", o20=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][17]) + ", o21=" + Altalanos.Konv_int_ToString(db_qr.Rows[0][18]) + " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=1";
                        db.FuttatStrSql(sqlstr);
                        break;
                    case "a04t10":
                        ///Így kell pontosítani a kerekített adatokat
                        sqlstr = "SELECT Sum (o02),Sum (o03), Sum (o04), Sum (o05)" +
                            " FROM a04t10 WHERE l_id=" + l_id.ToString() + " AND s_id>1 AND int_id=" + int_id.ToString();
                        // Detail rows are those with s_id above 1. Their o02–o05 sums replace the
                        // s_id 1 row.
                        db_qr = db.ListaStrSql(sqlstr);
                        db.FuttatStrSql("Update a04t10 Set o02=" +
                            Altalanos.Konv_double(db_qr.Rows[0][0].ToString()).ToString() + ", o03=" +
                            Altalanos.Konv_double(db_qr.Rows[0][1].ToString()).ToString() + ", o04=" +
                            Altalanos.Konv_double(db_qr.Rows[0][2].ToString()).ToString() + ", o05=" +
                            Altalanos.Konv_double(db_qr.Rows[0][3].ToString()).ToString() +
                            " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=1");
                        break;
                    case "a04t40":
                        ///Így kell pontosítani a kerekített adatokat
                        sqlstr = "SELECT Sum(a04t40.o02) AS o02, Sum(a04t40.o03) AS o03, Sum(a04t40.o04) AS o04, Sum(a04t40.o05) AS o05,Sum(a04t40.o06) AS o06, Sum(a04t40.o07) AS o07, Sum(a04t40.o08) AS o08, Sum(a04t40.o09) AS o09,Sum(a04t40.o10) AS o10, Sum(a04t40.o11) AS o11, Sum(a04t40.o12) AS o12 FROM a04t40 WHERE l_id=" + l_id.ToString() + " AND s_id>1 AND int_id=" + int_id.ToString();
                        // Same rule for a04t40: the o02–o12 sums of rows with s_id above 1 go into
                        // s_id 1, by result position.
                        db_qr = db.ListaStrSql(sqlstr);
                        db.FuttatStrSql("Update a04t40 Set o02=" +
                            Altalanos.Konv_double(db_qr.Rows[0][0].ToString()).ToString() + ", o03=" +
                            Altalanos.Konv_double(db_qr.Rows[0][1].ToString()).ToString() + ", o04=" +
                            Altalanos.Konv_double(db_qr.Rows[0][2].ToString()).ToString() + ", o05=" +
                            Altalanos.Konv_double(db_qr.Rows[0][3].ToString()).ToString() + ", o06=" +
                            Altalanos.Konv_double(db_qr.Rows[0][4].ToString()).ToString() + ", o07=" +
                            Altalanos.Konv_double(db_qr.Rows[0][5].ToString()).ToString() + ", o08=" +
                            Altalanos.Konv_double(db_qr.Rows[0][6].ToString()).ToString() + ", o09=" +
                            Altalanos.Konv_double(db_qr.Rows[0][7].ToString()).ToString() + ", o10=" +
                            Altalanos.Konv_double(db_qr.Rows[0][8].ToString()).ToString() + ", o11=" +
                            Altalanos.Konv_double(db_qr.Rows[0][9].ToString()).ToString() + ", o12=" +
                            Altalanos.Konv_double(db_qr.Rows[0][10].ToString()).ToString() +
                            " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=1");

                        break;
                    case "a04t41":
                        ///Így kell pontosítani a kerekített adatokat
                        sqlstr = "SELECT Sum(a04t41.o02) AS o02, Sum(a04t41.o03) AS o03, Sum(a04t41.o04) AS o04, Sum(a04t41.o05) AS o05,Sum(a04t41.o06) AS o06, Sum(a04t41.o07) AS o07, Sum(a04t41.o08) AS o08, Sum(a04t41.o09) AS o09,Sum(a04t41.o10) AS o10, Sum(a04t41.o11) AS o11, Sum(a04t41.o12) AS o12 FROM a04t41 WHERE l_id=" + l_id.ToString() + " AND s_id>1 AND int_id=" + int_id.ToString();
                        // Same as a04t40, applied to a04t41.
                        db_qr = db.ListaStrSql(sqlstr);
                        db.FuttatStrSql("Update a04t41 Set o02=" +
                            Altalanos.Konv_double(db_qr.Rows[0][0].ToString()).ToString() + ", o03=" +
                            Altalanos.Konv_double(db_qr.Rows[0][1].ToString()).ToString() + ", o04=" +
                            Altalanos.Konv_double(db_qr.Rows[0][2].ToString()).ToString() + ", o05=" +
                            Altalanos.Konv_double(db_qr.Rows[0][3].ToString()).ToString() + ", o06=" +
                            Altalanos.Konv_double(db_qr.Rows[0][4].ToString()).ToString() + ", o07=" +
                            Altalanos.Konv_double(db_qr.Rows[0][5].ToString()).ToString() + ", o08=" +
                            Altalanos.Konv_double(db_qr.Rows[0][6].ToString()).ToString() + ", o09=" +
                            Altalanos.Konv_double(db_qr.Rows[0][7].ToString()).ToString() + ", o10=" +
                            Altalanos.Konv_double(db_qr.Rows[0][8].ToString()).ToString() + ", o11=" +
                            Altalanos.Konv_double(db_qr.Rows[0][9].ToString()).ToString() + ", o12=" +
                            Altalanos.Konv_double(db_qr.Rows[0][10].ToString()).ToString() +
                            " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=1");
                        break;
                    default:
                        break;

                }//switch
            }
            catch (Exception ee)
            {
                // The error is reported and not rethrown; the caller does not learn that the
                // update failed.
                Uzen.Hiba(ee.Message);
            }
            finally
            {
                // Restores the culture saved in ci_old, also after an error.
                tizesHataroloBeallit(true);
            }
        }

        #region UrlapCalcMezok
        /// <summary>
        /// A def_CalcMezok táblában képlettel megadott mezők kiszámítását végző eljárás
        /// </summary>
        /// <param name="intkod">int_id</param>
        /// <param name="lapkod">lapkód</param>
        /// <param name="tablaNev">Tablanév</param>
        /// <param name="pdt_Adat">a tábla adatai</param>
        /// <param name="oszlopCalc">false esetén csak az OszlopCalc=false képleteket számolja</param>
        /// <returns>Számolt mezőket tartalmazó tábla, hiba esetén null</returns>
        public static DataTable UrlapCalcMezok(int intkod, int lapkod, string tablaNev, DataTable pdt_Adat, bool oszlopCalc)
        {
            // Applies the def_CalcMezok formulas of tablaNev to pdt_Adat in place. dt_Adat is the
            // same object, so changes made before a failure stay in the caller's table even though
            // null is returned. UrlapCalcMezokSpec runs first and outside the try, so its
            // exceptions reach the caller. Formulas run in MezoSorrend, then Mezo order, and each
            // result is written immediately, so a later formula can use an earlier one.
            DB db = new DB();
            DataTable dt_Adat = pdt_Adat;
            string oszlopFeltetel = "";
            UrlapCalcMezokSpec(intkod, lapkod, tablaNev, ref dt_Adat);

            // With oszlopCalc false, only formulas marked OszlopCalc=false are loaded; true loads
            // all of them.
            if (oszlopCalc == false)
                oszlopFeltetel = " AND OszlopCalc=false ";

            try
            {
                string parancs = "SELECT Mezo, Keplet, OszlopCalc" +
                                " FROM def_CalcMezok WHERE TablaNev='" + tablaNev.Replace("'", "''") + "'" +
                                oszlopFeltetel +
                                " ORDER BY MezoSorrend,Mezo";

                DataTable dt_CalcMezok = db.ListaStrSql(parancs);

                // A képlet vesszővel elválasztott elemei: az első karakter a művelet jele,
                // a 3-4. karakter a sor sorszáma, az 5-7. karakter az oszlop neve.
                // Eredmény
                double eredmeny = 0;
                // Tömb amely tartalmazza a képlet elemeit
                string[] muveletTomb;
                // A feldolgozott mezőnév
                string feldMezonev;
                // Vizsgált mező értéke
                double vizsgaltErtek = 0;
                int sorSzam = 0;

                foreach (DataRow row in dt_CalcMezok.Rows)
                {
                    // Each formula starts from 0 and processes its items left to right, with no
                    // operator precedence.
                    eredmeny = 0;
                    // A képlet feldolgozása
                    muveletTomb = row["Keplet"].ToString().Split(",".ToCharArray());
                    feldMezonev = row["Mezo"].ToString();

                    for (int i = 0; i < muveletTomb.Length; i++)
                    {
                        vizsgaltErtek = 0;
                        // Adott mező értékének felolvasása   
                        sorSzam = Altalanos.Konv_int(muveletTomb[i].Substring(2, 2));                     
                        string oszlop = muveletTomb[i].Substring(4,3);
                        if (dt_Adat.Rows[sorSzam - 1][oszlop].Equals(DBNull.Value))
                        {
                            vizsgaltErtek = 0;
                        }
                        else
                        {
                            vizsgaltErtek = Convert.ToDouble(dt_Adat.Rows[sorSzam - 1][oszlop]);
                        }

                        // A művelet jele szerint hozzáadjuk, kivonjuk vagy osztunk
                        switch (muveletTomb[i].Substring(0, 1))
                        {
                            // Only +, - and / are handled; an item starting with any other
                            // character leaves the result unchanged. An item starting with /
                            // divides the running result, which begins at 0.
                            case "+":
                                eredmeny = eredmeny + vizsgaltErtek;
                                break;
                            case "-":
                                eredmeny = eredmeny - vizsgaltErtek;
                                break;
                            case "/":
                                // Division by zero is avoided by setting the result to 0. This
                                // also discards what was accumulated so far, and later items
                                // continue from 0.
                                if (vizsgaltErtek == 0)
                                {
                                    eredmeny = 0;
                                }
                                else
                                {
                                    eredmeny = eredmeny / vizsgaltErtek;
                                }
                                break;
                        }
                    }
                    // The target field name uses a different layout: index 0 is not read, indexes
                    // 1–2 give the row and 3–5 give the column. Example: Mezo "?03o09" writes into
                    // row index 2, column o09.
                    sorSzam = Altalanos.Konv_int(feldMezonev.Substring(1, 2));
                    string oszlop1 = feldMezonev.Substring(3, 3);
                    dt_Adat.Rows[sorSzam - 1][oszlop1] = eredmeny;
                }
            }
            catch (Exception hiba)
            {
                // Any failure while loading or evaluating the formulas is reported, and null is
                // returned so the caller skips saving.
                Uzen.Hiba(hiba.Message);
                dt_Adat = null;
            }
            // Munka táblába írás
            return dt_Adat;
        }

        /// <summary>
        /// Az UrlapCalc-nál speciálisan kezelt mezők esetén, ahol a képletbe beszámít egy másik tábla s_id=1-es sora
        /// </summary>
        /// <param name="intkod">int_id</param>
        /// <param name="lapkod">l_id</param>
        /// <param name="tablaNev">Tábla név</param>
        /// <param name="adatTabla">Adattábla</param>
        private static void UrlapCalcMezokSpec(int intkod, int lapkod, string tablaNev, ref DataTable adatTabla)
        {
            // Only a04t12, matched case-insensitively, needs data from another table; every other
            // name leaves adatTabla untouched. It runs before the formulas so that they can use
            // the values it writes.
            DB db = new DB();

            switch (tablaNev.ToLower())
            {
                case ("a04t12"):
                    // az a04t12 számításához az a04t03 s_id=1 sorának tartalma szükséges
                    string parancs = "SELECT a04t03.o03 as o03,a04t03.o04 as o04,a04t03.o05 as o05,a04t03.o06 as o06,a04t03.o07 as o07,a04t03.o08 as o08,a04t03.o09 as o09,a04t03.o10 as o10";
                    parancs += " FROM a04t03";
                    parancs += " WHERE ((a04t03.s_id=1) and ([a04t03].[int_id]=" + intkod.ToString() +
                        ") AND ([a04t03].[l_id]=" + lapkod.ToString() + "))";
                    DataTable dt = db.ListaStrSql(parancs);
                    // Without an a04t03 s_id 1 row, row 4 is left unchanged.
                    if (dt.Rows.Count > 0)
                    {
                        // Row 4 gets the a04t03 s_id 1 value minus row 2 of this table, with the
                        // a04t03 column one step ahead: o02 comes from o03, and so on up to o09
                        // from o10. Example: a04t03 o03 = 50 and row 2 o02 = 30 give row 4 o02 =
                        // 20.
                        adatTabla.Rows[4]["o02"] = (Altalanos.Konv_int(dt.Rows[0]["o03"]) - Altalanos.Konv_int(adatTabla.Rows[2]["o02"]));
                        adatTabla.Rows[4]["o03"] = (Altalanos.Konv_int(dt.Rows[0]["o04"]) - Altalanos.Konv_int(adatTabla.Rows[2]["o03"]));
                        adatTabla.Rows[4]["o04"] = (Altalanos.Konv_int(dt.Rows[0]["o05"]) - Altalanos.Konv_int(adatTabla.Rows[2]["o04"])); 
                        adatTabla.Rows[4]["o05"] = (Altalanos.Konv_int(dt.Rows[0]["o06"]) - Altalanos.Konv_int(adatTabla.Rows[2]["o05"]));
                        adatTabla.Rows[4]["o06"] = (Altalanos.Konv_int(dt.Rows[0]["o07"]) - Altalanos.Konv_int(adatTabla.Rows[2]["o06"]));
                        adatTabla.Rows[4]["o07"] = (Altalanos.Konv_int(dt.Rows[0]["o08"]) - Altalanos.Konv_int(adatTabla.Rows[2]["o07"]));
                        adatTabla.Rows[4]["o08"] = (Altalanos.Konv_int(dt.Rows[0]["o09"]) - Altalanos.Konv_int(adatTabla.Rows[2]["o08"]));
                        adatTabla.Rows[4]["o09"] = (Altalanos.Konv_int(dt.Rows[0]["o10"]) - Altalanos.Konv_int(adatTabla.Rows[2]["o09"]));
                    }
                    break;
            }

        }
        #endregion
    }
}
