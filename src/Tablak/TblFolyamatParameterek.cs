/*
 * Holds three progress texts, the status description, the current table name and the sheet number,
 * for a worker thread and a progress form to share. Each setter stores the value and then raises
 * its change event with null sender and arguments, but only if there are subscribers. Handlers run
 * synchronously on the thread that set the value.
 */
using System;
using System.Windows.Forms;

namespace fs12_kliens.Tablak
{
    public class TblFolyamatParameterek
    {
        private string folyamatLeiras = "";
        public event EventHandler FolyamatLeirasChanged;
        public event EventHandler TablaNevChanged;
        public event EventHandler LapSorszamChanged;

        public string FolyamatLeiras
        {
            get { return folyamatLeiras; }
            set
            {
                folyamatLeiras = value;
                if (FolyamatLeirasChanged != null)
                    FolyamatLeirasChanged(null, null);
            }
        }

        private string tablaNev = "";
        public string TablaNev
        {
            get { return tablaNev; }
            set
            {
                tablaNev = value;
                if (TablaNevChanged != null)
                    TablaNevChanged(null, null);
            }
        }

        private string lapSorszam = "";
        public string LapSorszam
        {
            get { return lapSorszam; }
            set
            {
                lapSorszam = value;
                if (LapSorszamChanged != null)
                    LapSorszamChanged(null, null);
            }
        }

        /// <summary>
        /// The values are set through the properties, but no handler can be attached yet, so
        /// construction raises no events.
        /// </summary>
        public TblFolyamatParameterek(string pfolyamatLeiras, string ptablaNev, string plapSorszam)
        {
            this.FolyamatLeiras = pfolyamatLeiras;
            this.TablaNev = ptablaNev;
            this.LapSorszam = plapSorszam;
        }
    }
}
