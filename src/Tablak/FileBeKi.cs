/*
 * Moves data between the local OleDb database and Unicode XML files written by DataSet.WriteXml: a
 * full export and import for one intkod, and a sheet-level "trn" export and import for one lapkod
 * and the l_id values that AdatLapGyerekLapSzamok returns for it. BazisExport, BazisImport and
 * TrnImport copy their arguments into fields, start a worker thread on the matching Muveletek
 * method, and block on a modal frm_TblFolyamatok that shares folyParam. The worker updates
 * folyParam's texts, sets muveletSikeres and raises MuveletVege, and the caller then returns that
 * flag. Both imports check versions against the "mentve" table before writing anything. TrnExport
 * runs synchronously with no progress form.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.IO;
using System.Xml;

namespace fs12_kliens.Tablak
{
    public class FileBeKi
    {
        

        /// <summary>
        /// Written by the worker thread and read by the starting method once ShowDialog returns.
        /// Each worker resets it to false first, so an early exception leaves it false.
        /// </summary>
        private bool muveletSikeres = false;
        /// <summary>
        /// Raised by the workers with null sender and arguments. Each starting method subscribes
        /// the progress form's frm_TblFolyamatok_folyVege handler before it starts the thread.
        /// </summary>
        public event EventHandler MuveletVege;
        

        /// <summary>
        /// These fields carry the public method's arguments to the worker, because a ThreadStart
        /// delegate takes no parameters.
        /// </summary>
        int intkod = -1;
        string eleresiUt = "";
        string fajlNevXML = "";
        string fajlNevXSD = "";
        string bazisExportFajlNev = "";

        /// <summary>
        /// The same instance is passed to every progress form. Its setters raise change events,
        /// which is how the worker's status texts reach the form.
        /// </summary>
        TblFolyamatParameterek folyParam = new TblFolyamatParameterek("", "", "-");

        public FileBeKi()
        {
        }

        /// <summary>
        /// Full path of the last successful BazisExport. It stays empty until a write completes.
        /// </summary>
        public string BazisExportFajlNev
        {
            get
            {
                return bazisExportFajlNev;
            }
        }

        public TblFolyamatParameterek FolyParam
        {
            get
            {
                return folyParam;
            }
        }
        /// <summary>
        /// Fajl_elenorzo_SAVE creates the directory and asks before overwriting. If the user
        /// declines, no thread is started and the method returns false.
        /// </summary>
        public bool BazisExport(int pintkod,string peleresiUt,string pfajlNevXML,string pfajlNevXSD)
        {
            intkod = pintkod;
            eleresiUt = peleresiUt;
            fajlNevXML=pfajlNevXML;
            fajlNevXSD=pfajlNevXSD;
            if (FajlUtil.Fajl_elenorzo_SAVE(eleresiUt, fajlNevXML))
            {
                System.Threading.Thread objThread = new System.Threading.Thread(new System.Threading.ThreadStart(BazisExportMuveletek));
                frm_TblFolyamatok kijelzoInd = new frm_TblFolyamatok(FolyParam,false);
                // Subscribing before Start means the worker cannot raise MuveletVege before the
                // form is listening. ShowDialog then blocks this thread until the form closes.
                this.MuveletVege += new EventHandler(kijelzoInd.frm_TblFolyamatok_folyVege);
                objThread.Start();
                kijelzoInd.ShowDialog(); 
            }
            else muveletSikeres=false;
            return muveletSikeres;
        }

        /// <summary>
        /// Builds one DataSet from every table listed in def_Tablak with TablaSzerkezet below 7.
        /// Each table is filled under its own name, and the whole set is written as one XML file.
        /// </summary>
        private void BazisExportMuveletek()
        {
            try
            {
                
                muveletSikeres = false;
                fs12_kliens.Komponensek.DB dbbe = new fs12_kliens.Komponensek.DB();
                OleDbConnection cnn = dbbe.GetConn();
                
                DataSet ds = new DataSet();
                OleDbDataAdapter adapter;
                string fajlNevEleresiUtXML = eleresiUt + "\\" + fajlNevXML;
                FileStream fs = null;
                XmlTextWriter writer = null;

		        folyParam.FolyamatLeiras = "Adatok összegyűjtése folyamatban.";
                
                // Ordering by ID fixes the order of the tables in the DataSet, and so in the file.
                // BazisImport writes the tables back in the order it reads them.
                string sql = "SELECT TablaNev,TablaSzerkezet FROM def_Tablak where TablaSzerkezet<7 order by ID";
                DataTable dtabla = dbbe.ListaStrSql(sql);
                foreach (DataRow rw in dtabla.Rows)
                {
                    folyParam.TablaNev = rw["TablaNev"].ToString();
                    sql = "select * from " + rw["TablaNev"].ToString();
                    // For structure-6 tables, the last four characters of Azonosito are replaced
                    // by "0000" and compared with intkod. For example, Azonosito 12345678 gives
                    // "1234"+"0000", which matches intkod 12340000. Only rows with UtolagFelvett
                    // true are taken.
                    if (Altalanos.Konv_int(rw["TablaSzerkezet"])==6)
                        sql += " where left(Azonosito,len(azonosito)-4)+'0000'=" + intkod.ToString()+" and UtolagFelvett=true";
                    else
                        sql += " where int_id=" + intkod.ToString();
                    adapter = new OleDbDataAdapter(sql, cnn);
                    // On its first Fill for a name, the adapter creates a DataTable of that name
                    // in ds.
                    adapter.Fill(ds,rw["TablaNev"].ToString());
                }

                folyParam.TablaNev = string.Empty;
                folyParam.FolyamatLeiras = "Adatok kiírása folymatban.";

                // FileMode.Create truncates an existing file. The overwrite question was already
                // asked in BazisExport.
                fs = new FileStream(fajlNevEleresiUtXML, FileMode.Create);
                try
                {
                    writer = new XmlTextWriter(fs, System.Text.Encoding.Unicode);
                    ds.WriteXml(writer);
                    writer.Close();
                }
                finally
                {
                    // The stream is closed even if WriteXml throws. The exception then reaches the
                    // outer catch, which reports it and raises MuveletVege, so the form still
                    // closes.
                    fs.Close();
                }
                
                folyParam.FolyamatLeiras = "Adatok kiírása befejeződött.";
                
                muveletSikeres = true;
                // The export path is set only after the file has been written.
                bazisExportFajlNev = fajlNevEleresiUtXML;
                MuveletVege(null,null);
                

            }
            catch (Exception ex) { Uzen.Hiba(ex.Message);MuveletVege(null,null); }

        }

        /// <summary>
        /// Unlike the export, this asks no question before starting. The worker reads the file from
        /// eleresiUt and fajlNevXML joined with a backslash.
        /// </summary>
        public bool BazisImport(string peleresiUt, string pfajlNevXML, string pfajlNevXSD)
        {
            eleresiUt = peleresiUt;
            fajlNevXML = pfajlNevXML;
            fajlNevXSD = pfajlNevXSD;
            System.Threading.Thread objThread = new System.Threading.Thread(new System.Threading.ThreadStart(BazisImportMuveletek));
            frm_TblFolyamatok kijelzoInd = new frm_TblFolyamatok(FolyParam,false);
            this.MuveletVege += new EventHandler(kijelzoInd.frm_TblFolyamatok_folyVege);
            objThread.Start();
            kijelzoInd.ShowDialog();
            return muveletSikeres;
        }

        private bool VerzioEllenorzes(DataTable mentveTabla)
        {
            string verzio = mentveTabla.Rows[0]["ver"].ToString();
            string[] ver = verzio.Split('.');
            verzio = String.Format("{0:00}", Altalanos.Konv_int(ver[0].ToString()))
                         + String.Format("{0:00}", Altalanos.Konv_int(ver[1].ToString()))
                         + String.Format("{0:0000}", Altalanos.Konv_int(ver[2].ToString()))
                         + String.Format("{0:00000}", Altalanos.Konv_int(ver[3].ToString()));

            string minVer = Altalanos.min_alk_ver;
            ver = minVer.Split('.');
            minVer = String.Format("{0:00}", Altalanos.Konv_int(ver[0].ToString()))
                         + String.Format("{0:00}", Altalanos.Konv_int(ver[1].ToString()))
                         + String.Format("{0:0000}", Altalanos.Konv_int(ver[2].ToString()))
                         + String.Format("{0:00000}", Altalanos.Konv_int(ver[3].ToString()));

            string verzioWTB = mentveTabla.Rows[0]["ver_wtb"].ToString();
            ver = verzioWTB.Split('.');
            verzioWTB = String.Format("{0:00}", Altalanos.Konv_int(ver[0].ToString()))
                         + String.Format("{0:00}", Altalanos.Konv_int(ver[1].ToString()))
                         + String.Format("{0:00}", Altalanos.Konv_int(ver[2].ToString()));

            string minVerWTB = Altalanos.min_wtb_ver;
            ver = minVerWTB.Split('.');
            minVerWTB = String.Format("{0:00}", Altalanos.Konv_int(ver[0].ToString()))
                         + String.Format("{0:00}", Altalanos.Konv_int(ver[1].ToString()))
                         + String.Format("{0:00}", Altalanos.Konv_int(ver[2].ToString()));

            // The check fails if either stored version is below its minimum. The message shows
            // both stored version strings as they were saved.
            if ((Altalanos.Konv_Int64(minVer) > Altalanos.Konv_Int64(verzio)) || (Altalanos.Konv_Int64(minVerWTB) > Altalanos.Konv_Int64(verzioWTB)))
            {
                Uzen.Hiba("A visszatöltés során hiba lépett fel. Nem kompatibilis adatállomány!" +
                          " Alk.ver.:" + mentveTabla.Rows[0]["ver"].ToString() +
                          " wtb.ver.:" + mentveTabla.Rows[0]["ver_wtb"].ToString());
                return false;
            }
            return true;
        }
        

        /// <summary>
        /// Reads the whole XML file into a DataSet and checks versions. On success, it runs
        /// AdatlapMuveletek.IntezmenyTorles and writes every table back through DB.AdatMentes on
        /// one open connection.
        /// </summary>
        private void BazisImportMuveletek()
        {
            muveletSikeres=false;
            fs12_kliens.Komponensek.DB dbbe = new fs12_kliens.Komponensek.DB();
            try
            {
                
                folyParam.FolyamatLeiras = "Adatok összegyűjtése folyamatban.";
                DataSet ds = new DataSet();
                string fajlNevEleresiUtXML = eleresiUt + "\\"+fajlNevXML;
                FileStream fs = null;
                XmlTextReader reader = null;
                
                fs = new FileStream(fajlNevEleresiUtXML, FileMode.Open, FileAccess.Read);
                try
                {
                    reader = new XmlTextReader(fs);
                    // With no resolver, the reader does not fetch external references such as DTDs
                    // or entities named in the file.
                    reader.XmlResolver = null;
                    // With XmlReadMode.Auto, an inline schema is used if the file has one;
                    // otherwise the schema is inferred from the data.
                    ds.ReadXml(reader, XmlReadMode.Auto);
                    reader.Close();
                }
                finally
                {
                    fs.Close();
                }
                
                folyParam.FolyamatLeiras = "Adatok betöltése folyamatban.";
                // If the file has no "mentve" table, the indexer returns null and VerzioEllenorzes
                // throws. The catch then closes the connection and reports the error.
                if (VerzioEllenorzes(ds.Tables["mentve"])) 
                {
                    folyParam.FolyamatLeiras="Adattáblák inicializásása folyamatban.";
                    // IntezmenyTorles runs only after the version check passes, and before the
                    // connection is opened or any table is written.
                    AdatlapMuveletek.IntezmenyTorles();
                    dbbe.OpenConn();
                    string sql;
                    foreach (DataTable dt in ds.Tables)
                    {
                        folyParam.TablaNev=dt.TableName;
                            sql = string.Empty;
                            foreach (DataColumn dc in dt.Columns)
                            {
                                if (sql != string.Empty) sql += ",";
                                sql += Azonosito(dc.ColumnName);
                            }
                            // The select uses the read table's own columns, each bracketed. For
                            // example, table x with columns a and b gives "select [a],[b] from
                            // [x]". AdatMentes receives this together with the DataTable.
                            sql = "select " + sql + " from " + Azonosito(dt.TableName);
                            // The intezmenyek table goes through IntezmenyBeszuras, which inserts
                            // only rows whose Azonosito is not yet in the database. Every other
                            // table, including mentve, goes through AdatMentes.
                            if (dt.TableName == "intezmenyek")
                                IntezmenyBeszuras(dt); 
                            else
                            dbbe.AdatMentes(sql, dt);
                    }
                    folyParam.TablaNev=string.Empty;
                    dbbe.CloseConn();
                    folyParam.FolyamatLeiras="Adatok betöltése befejeződött.";
                    muveletSikeres=true;
                }
                else
                {
                    folyParam.TablaNev = string.Empty;
                    dbbe.CloseConn();
                    folyParam.FolyamatLeiras = "Adatok betöltése sikertelen.";
                }
                // Raised after both the success branch and the version-failure branch, so the form
                // closes either way.
                MuveletVege(null, null);
            }
            catch (Exception ex) { dbbe.CloseConn(); Uzen.Hiba(ex.Message); MuveletVege(null,null); }

        }

        /// <summary>
        /// Runs synchronously and returns the written path, or an empty string on refusal, a
        /// declined overwrite or an error. The file name depends on the sheet type: sta4tagokl is
        /// refused, sta4tag is named from its a04g01c02 field plus the Tagozatok short name, and
        /// any other type uses its Azonosito.
        /// </summary>
        public static string TrnExport(int intkod,int lapkod)
        {
            fs12_kliens.Komponensek.DB dbbe = new fs12_kliens.Komponensek.DB();
            string sql; 
                       
            DataTable dt;
            string fajlNev;
            try
            {
                
            // This update runs before any lookup or check, so it is applied even when the export
            // is then refused or fails.
            dbbe.FuttatStrSql("UPDATE Mentve SET Tipus=2");
            sql="SELECT Azonosito, LapTipNev FROM LajstromUnion WHERE int_id= "+intkod+" AND l_id= "+lapkod;
            // If intkod and lapkod match no row, Rows[0] throws. The catch reports the error and
            // returns an empty string.
            dt=dbbe.ListaStrSql(sql);
            // The type names are compared in lower case, so different capitalisations match the
            // same case.
            if (dt.Rows[0]["LapTipNev"].ToString().ToLower()!="sta4tagokl")
            {
                fajlNev = "";
                if (dt.Rows[0]["LapTipNev"].ToString().ToLower() != "sta4tag")
                {
                    // For example, Azonosito 12345 gives "12345.trn".
                    fajlNev = Altalanos.Konv_string(dt.Rows[0]["Azonosito"]) + "." + FajlUtil.KiterjesztesTrn;
                }
                else
                {
                    sql ="SELECT sta4tag.a04g01c02, Tagozatok.RovidNev FROM Tagozatok INNER JOIN sta4tag ON Tagozatok.Azonosito = sta4tag.a04g02c01 WHERE (((sta4tag.int_id)=" + intkod.ToString() +
                         ") AND ((sta4tag.l_id)=" + lapkod.ToString() + "))";
                    dt = dbbe.ListaStrSql(sql);
                    // For example, a04g01c02 "7" and RovidNev "AB" give "7AB.trn".
                    fajlNev = Altalanos.Konv_string(dt.Rows[0]["a04g01c02"])
                         + Altalanos.Konv_string(dt.Rows[0]["RovidNev"])
                              + "." + FajlUtil.KiterjesztesTrn;
                }
                // Files go into a trn folder under PrgHely. Fajl_elenorzo_SAVE creates the folder
                // if needed.
                string eleresiUt = Altalanos.PrgHely + "\\" + FajlUtil.KiterjesztesTrn;

                if (FajlUtil.Fajl_elenorzo_SAVE(eleresiUt, fajlNev))
                    sql = TrnExportMuveletek(intkod, lapkod , eleresiUt, fajlNev);
                else sql=string.Empty;
            }
            else
            {
                Uzen.Hiba("A STA4TAGokl adatlap nem adható át STA4TAG adatlap nélkül!");
                sql = string.Empty;
            }
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
                sql = string.Empty;
            }
            return sql;
        }


        /// <summary>
        /// Fills a DataSet from the def_Tablak tables of structures 1, 2, 3, 5 and 6 and writes it
        /// as Unicode XML. On success it returns the full path; on any exception it shows the
        /// message and returns an empty string.
        /// </summary>
        public static string TrnExportMuveletek(int intkod,int lapkod , string eleresiUt , string fajlNevXML)
        {

            try
            {

                fs12_kliens.Komponensek.DB dbbe = new fs12_kliens.Komponensek.DB();
                OleDbConnection cnn = dbbe.GetConn();
                DataSet ds = new DataSet();
                OleDbDataAdapter adapter;
                string fajlNevEleresiUtXML = eleresiUt + "\\" + fajlNevXML;
                FileStream fs = null;
                XmlTextWriter writer = null;

                // This filter limits rows to intkod and to lapkod plus the ids from
                // AdatLapGyerekLapSzamok. For example, intkod 5, lapkod 9 and children "11,12"
                // give " WHERE (int_id= 5) AND (l_id IN (9,11,12))".
                string sql1 = " WHERE (int_id= " + intkod + ") AND (l_id IN (" +
                    lapkod + "," + AdatlapMuveletek.AdatLapGyerekLapSzamok(intkod, lapkod, false) + "))";

                string sql = "SELECT TablaNev,TablaSzerkezet FROM def_Tablak where TablaSzerkezet IN (1,2,3,5,6) order by ID";
                DataTable dtabla = dbbe.ListaStrSql(sql);
                foreach (DataRow rw in dtabla.Rows)
                {
                    sql = "select * from " + rw["TablaNev"].ToString();
                    // Structures 1 to 3 get the intkod and l_id filter. Structure 6 takes every
                    // UtolagFelvett row, whatever its intkod. Structure 5 is exported whole.
                    switch (Altalanos.Konv_int(rw["TablaSzerkezet"]))
                    {
                        case (1):
                            sql += sql1;
                            break;
                        case (2):
                            sql += sql1;
                            break;
                        case (3):
                            sql += sql1;
                            break;
                        case (6):
                            sql += " where UtolagFelvett=true";
                            break;
                        case (5):
                            break;
                        default:
                            {
                                Uzen.Hiba("Táblaszerkezet hiba");
                                break;
                            }
                    }

                    adapter = new OleDbDataAdapter(sql, cnn);
                    adapter.Fill(ds, rw["TablaNev"].ToString());
                }
                // FileMode.Create overwrites an existing file. TrnExport has already asked for
                // confirmation.
                fs = new FileStream(fajlNevEleresiUtXML, FileMode.Create);
                try
                {
                    writer = new XmlTextWriter(fs, System.Text.Encoding.Unicode);
                    ds.WriteXml(writer);
                    writer.Close();
                }
                finally
                {
                    fs.Close();
                }

                return fajlNevEleresiUtXML;
            }
            catch (Exception ex) { Uzen.Hiba(ex.Message); return string.Empty; }
            
        }

        /// <summary>
        /// An empty name returns false without starting a thread. The worker opens fajlNevXML as
        /// given, not joined with peleresiUt, so the name must open on its own.
        /// </summary>
        public bool TrnImport(string peleresiUt, string pfajlNevXML)
        {
            eleresiUt = peleresiUt;
            fajlNevXML = pfajlNevXML;
            if (fajlNevXML!="")
            {
                System.Threading.Thread objThread = new System.Threading.Thread(new System.Threading.ThreadStart(TrnImportMuveletek));
                frm_TblFolyamatok kijelzoInd = new frm_TblFolyamatok(FolyParam, false);
                this.MuveletVege += new EventHandler(kijelzoInd.frm_TblFolyamatok_folyVege);
                objThread.Start();
                kijelzoInd.ShowDialog();

                return muveletSikeres;
            }
            else return false;
            
        }
        /// <summary>
        /// Imports a sheet package. It reads and version-checks the file, finds where the package's
        /// top sheet attaches, and may delete an existing copy of that branch. It then renumbers
        /// every sheet above the current largest l_id, rewrites kapcs1 parent links, and writes the
        /// rows.
        /// </summary>
        public void TrnImportMuveletek()
        {
            muveletSikeres = false;
            fs12_kliens.Komponensek.DB dbbe = new fs12_kliens.Komponensek.DB();

            try
            {
                
                folyParam.FolyamatLeiras = "Adatok összegyűjtése folyamatban.";
                DataSet ds = new DataSet();
                string sql;
                string mezoLista;
                string lapSzam = "";
                string itb;
                string itbertek="";
                // Both query prefixes are completed in the switch below, depending on the level of
                // the top sheet.
                string kapcsId = "SELECT int_id,l_id,kapcs1 FROM Lajstromunion WHERE Azonosito= ";
                string kapcsKapcsId = "SELECT int_id,l_id,kapcs1 FROM Lajstromunion WHERE Azonosito= ";
                FileStream fs = null;
                XmlTextReader reader = null;

                fs = new FileStream(fajlNevXML, FileMode.Open, FileAccess.Read);
                try
                {
                    reader = new XmlTextReader(fs);
                    reader.XmlResolver = null;
                    ds.ReadXml(reader,XmlReadMode.Auto);
                
                    reader.Close();
                }
                finally
                {
                    fs.Close();
                }

                if (VerzioEllenorzes(ds.Tables["mentve"]))
                {
                    // The table at index 1 is taken as the top-level sheet table, and intkod is
                    // taken from its first row. This therefore depends on the table order in the
                    // file.
                    itb = ds.Tables[1].TableName;
                    intkod = Altalanos.Konv_int(ds.Tables[1].Rows[0]["int_id"].ToString());
                    

                    // sta1kar is rejected with no message. Each other level builds two lookups.
                    // kapcsKapcsId finds the sheet to attach under. kapcsId finds an existing
                    // sheet for the same data. A non-numeric value becomes NULL through SzamErtek,
                    // so "= NULL" matches no row.
                    switch (Altalanos.Konv_string(itb))
                    {
                        case ("sta1kar"):
                            muveletSikeres = false;
                            MuveletVege(null, null);
                            return;
                        case ("sta2kar"):
                            lapSzam = ds.Tables[1].Rows[0]["a02g01c01"].ToString();
                            kapcsId = kapcsId + SzamErtek(lapSzam);
                            kapcsKapcsId = kapcsKapcsId + intkod;
                            break;
                        case ("sta3kep"):
                            lapSzam = ds.Tables[1].Rows[0]["a03g01c01"].ToString();
                            itbertek = ds.Tables[1].Rows[0]["a03g02c01"].ToString();
                            kapcsId = kapcsId + SzamErtek(itbertek);
                            kapcsKapcsId = kapcsKapcsId + SzamErtek(lapSzam);
                            break;
                        case ("sta4tag"):
                            lapSzam = ds.Tables[1].Rows[0]["a04g01c01"].ToString();
                            itbertek = ds.Tables[1].Rows[0]["a04g01c02"].ToString();
                            itb = ds.Tables[1].Rows[0]["a04g02c01"].ToString();
                            kapcsId = "SELECT int_id,l_id,kapcs1 FROM Sta4tag WHERE a04g02c01= "+SzamErtek(itb)+" AND a04g01c02= "+SzamErtek(itbertek);
                            kapcsKapcsId = kapcsKapcsId + SzamErtek(itbertek);
                            break;
                        default:
                            {
                                Uzen.Hiba("Ismeretlen adatküldési szint");
                                muveletSikeres = false;
                                MuveletVege(null, null);
                                return;
                            }
                    }
                    lapSzam = string.Empty;
                    DataTable dbk = dbbe.ListaStrSql(kapcsKapcsId);
                    DataTable dbkr;
                    // The attach point must exist. Its l_id becomes lapSzam, the new parent of the
                    // first imported sta row. Without it, the import ends with "Hiányzó
                    // kapcsolódási pont." and returns false.
                    if (dbk.Rows.Count != 0)
                    {
                        dbkr = dbbe.ListaStrSql(kapcsId);
                        lapSzam = dbk.Rows[0]["l_id"].ToString();
                        // If a matching sheet already exists, the user must confirm. Its branch is
                        // then removed with AgTorles before loading. Declining ends the import
                        // with false.
                        if (dbkr.Rows.Count != 0)
                        {
                            int bint_id = Altalanos.Konv_int(dbkr.Rows[0]["int_id"]);
                            int bl_id = Altalanos.Konv_int(dbkr.Rows[0]["l_id"]);
                            if (MessageBox.Show("Az adatcsomag befogadása egyes adatlapok törlését eredményezi." + '\r' +
                                    "Biztosan fogadja az adatcsomagot?","Figyelemeztetés",MessageBoxButtons.YesNo)==DialogResult.Yes)
                            {
                                folyParam.FolyamatLeiras = "Régi adatok törlése folyamatban.";
                                AdatlapMuveletek.AgTorles(bint_id, bl_id);
                            }
                            else
                            {
                                muveletSikeres = false;
                                MuveletVege(null, null);
                                return;
                            }
                            dbkr.Dispose();
                        }
                    }
                    else
                    {
                        Uzen.Hiba("Hiányzó kapcsolódási pont.");
                        muveletSikeres = false;
                        MuveletVege(null, null); 
                        return;
                        
                    }
                    dbk.Dispose();
                    
                    // lapMax is the largest sheet id before the import. Every imported sheet is
                    // numbered above it, and this range is used later to select the rows to write.
                    int lapMax = Altalanos.Konv_int(dbbe.SkalarErtek("ne_LajstromMaxLapID"));
                    int ujlapMax = lapMax;
                    folyParam.FolyamatLeiras = "Adatlapsorszámok szinkronizálása folyamatban.";
                    DataTable atab = new DataTable();
                    atab.Columns.Add("l_id", typeof(int));
                    atab.Columns.Add("l_id_uj", typeof(int));
                    atab.PrimaryKey = new DataColumn[] { atab.Columns["l_id"] };
                    // Gives each row of each table whose name starts with "sta" a new id, counting
                    // up from lapMax+1 in table order and then row order. For example, with lapMax
                    // 100, old ids 5 and 7 become 101 and 102. Because l_id is the primary key, a
                    // repeated old id makes Rows.Add throw.
                    foreach (DataTable dt in ds.Tables)
                    {
                        sql = dt.TableName;
                        if (sql.Substring(0, 3) == "sta")
                            foreach (DataRow rw in dt.Rows)
                            {
                                ujlapMax++;
                                DataRow asor = atab.NewRow();
                                asor["l_id"] = rw["l_id"];
                                asor["l_id_uj"] = ujlapMax;
                                atab.Rows.Add(asor);
                            }
                    }
                    int regiLap;
                    int ujLap;
                    int szuloLap = -1;
                    int regiSzuloLap;
                    bool elsoSta = false;
                    // Replaces l_id in the sta*, a* and megjegyzes tables. If an old id is missing
                    // from atab, Find returns null and the indexing throws. Only the DataSet in
                    // memory is changed here.
                    foreach (DataTable dt in ds.Tables)
                    {
                        sql = dt.TableName;
                        folyParam.TablaNev = sql;
                        if (sql.Substring(0, 3) == "sta" || sql.Substring(0,1)=="a" || sql=="megjegyzes")
                        {
                            foreach (DataRow rw in dt.Rows)
                            {
                                regiLap = Altalanos.Konv_int(rw["l_id"]);
                                ujLap = Altalanos.Konv_int(atab.Rows.Find(regiLap)["l_id_uj"]);
                                rw["l_id"] = ujLap;
                                if (sql.Substring(0, 3) == "sta")
                                {
                                    // The first sta row met becomes the top sheet. Its kapcs1 is
                                    // set to the attach point, and its new id is kept in szuloLap.
                                    // Every later sta row has its old kapcs1 mapped through atab,
                                    // so an old parent 5 becomes 101.
                                    if (!elsoSta)
                                    {
                                        rw["kapcs1"] = lapSzam;
                                        szuloLap = ujLap;
                                        elsoSta = true;
                                    }
                                    else
                                    {
                                        regiSzuloLap = Altalanos.Konv_int(rw["kapcs1"]);
                                        int ujSzuloLap = Altalanos.Konv_int(atab.Rows.Find(regiSzuloLap)["l_id_uj"]);
                                        rw["kapcs1"] = ujSzuloLap;

                                    }
                                }

                            }
                        }
                    }
                    folyParam.TablaNev = string.Empty;
                    folyParam.FolyamatLeiras = "Adatok betöltése folyamatban.";

                    // Writes the renumbered tables. intezmenyek goes through IntezmenyBeszuras and
                    // mentve is skipped. Every other table is written with a select limited to
                    // l_id above lapMax, the range just assigned.
                    foreach (DataTable dt in ds.Tables)
                    {
                        mezoLista = string.Empty;
                        foreach (DataColumn dc in dt.Columns)
                        {
                            if (mezoLista != string.Empty) mezoLista += ",";
                            mezoLista += Azonosito(dc.ColumnName);
                        }
                        sql = dt.TableName.ToString();
                        folyParam.TablaNev = sql;
                        if (sql == "intezmenyek")
                        {
                            IntezmenyBeszuras(dt); 
                        }
                        else 
                            if (sql == "mentve") { }
                        
                        else
                        {
                            sql = "select " + mezoLista + " from " + Azonosito(dt.TableName) + " WHERE l_id > " + lapMax;
                            dbbe.AdatMentes(sql, dt);
                        }
                     }
                    folyParam.TablaNev = string.Empty;
                    folyParam.FolyamatLeiras = "Adatok betöltése befejeződött.";
                    // The flag is set before the follow-up step. If that step throws, the catch
                    // sets it back to false.
                    muveletSikeres = true;
                    
                    // Builds a comma-separated list of the new top sheet, its parent sheets and
                    // its child sheets, and hands it to AdalapNemEllenorzott.
                    sql = AdatlapMuveletek.AdatLapGyerekLapSzamok(intkod, szuloLap, false);
                    string kapcslapszam = AdatlapMuveletek.AdatLapSzuloLapSzamok(intkod, szuloLap);
                    fs12_kliens.Ellenorzes.Vizsgalatok.AdalapNemEllenorzott(szuloLap.ToString() + "," + kapcslapszam + "," + sql);
                }
                else
                {
                    folyParam.TablaNev = string.Empty;
                    folyParam.FolyamatLeiras = "Adatok betöltése sikertelen.";
                    
                    muveletSikeres = false;
                }
                MuveletVege(null, null);

            }
            catch (Exception ex) { Uzen.Hiba(ex.Message); muveletSikeres = false; MuveletVege(null, null); }
        }

        /// <summary>
        /// Wraps a table or column name in square brackets for the SQL text, so "Tabla 1" becomes
        /// "[Tabla 1]". Null, empty or bracket-containing names throw ArgumentException, so a name
        /// cannot close the bracket early.
        /// </summary>
        private static string Azonosito(string nev)
        {
            if (string.IsNullOrEmpty(nev) || nev.IndexOf('[') >= 0 || nev.IndexOf(']') >= 0)
                throw new ArgumentException("Érvénytelen azonosító: " + nev);
            return "[" + nev + "]";
        }

        /// <summary>
        /// Returns the value as a long written in digits, or the literal NULL. For example, "00123"
        /// becomes "123", while "12a", null and DBNull become "NULL", because Convert.ToString
        /// gives an empty string for the last two.
        /// </summary>
        private static string SzamErtek(object ertek)
        {
            long szam;
            if (long.TryParse(Convert.ToString(ertek), out szam))
                return szam.ToString();
            return "NULL";
        }

        /// <summary>
        /// Copies only those rows whose Azonosito has no match in Intezmenyek into bedt, a
        /// schema-only clone, and saves bedt through AdatMentes with its own DB instance. The row
        /// is added to bedt before its values are assigned from the source row.
        /// </summary>
        private void IntezmenyBeszuras(DataTable dt)
        {
            try
            {
                fs12_kliens.Komponensek.DB adatmentes = new fs12_kliens.Komponensek.DB();
                string sql = "";
                DataTable bedt = dt.Clone();
                DataRow rw=null;
				foreach (DataRow dr in dt.Rows)
				{
					sql = "Select count(*) FROM Intezmenyek WHERE Azonosito= "+SzamErtek(dr["Azonosito"]);
					if (Altalanos.Konv_int(adatmentes.SkalarErtekStrSQL(sql)) == 0)
					{
						rw = bedt.NewRow();
						bedt.Rows.Add(rw);
						rw.ItemArray = dr.ItemArray;
					}
				}
                sql = "Select * FROM intezmenyek";
                adatmentes.AdatMentes(sql,bedt);
            }
            catch (Exception) { throw; }
        }

    }
}
