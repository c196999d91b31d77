using System.Windows.Forms;

namespace fs12_kliens.Tablak
{
    /// <summary>
    /// Picked file's location and names. FajlNev is empty when the open dialog was cancelled. The
    /// code here always sets Tipus to 0.
    /// </summary>
    public struct FajlAdatok
    {
        public string EleresiUt;
        public string FajlNev;
        public string ShemaNev;
        public int Tipus;

        public FajlAdatok(string peleresiUt, string pfajlNev, string pshemaNev, int ptipus)
        {
            this.EleresiUt = peleresiUt;
            this.FajlNev = pfajlNev;
            this.ShemaNev = pshemaNev;
            this.Tipus = ptipus;
        }
    }

    /// <summary>
    /// Fájlok választása és mentés előtti ellenőrzése.
    /// </summary>
    public class FajlUtil
    {
        public const string KiterjesztesTrn = "trn";
        public const string KiterjesztesMdb = "mdb";

        /// <summary>
        /// Létrehozza a könyvtárat, és létező fájl felülírása előtt rákérdez; false: nem szabad írni.
        /// </summary>
        public static bool Fajl_elenorzo_SAVE(string eleresiUt, string fajlNev)
        {
            System.IO.Directory.CreateDirectory(eleresiUt);
            if (System.IO.File.Exists(eleresiUt + "\\" + fajlNev))
                return MessageBox.Show("A(z) " + fajlNev + " fájl már létezik. Felülírja?", "Mentés",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            return true;
        }

        /// <summary>
        /// Fájl megnyitása párbeszédablakkal; mégsem esetén a FajlNev üres. sema: a mellette levő .xsd neve is.
        /// </summary>
        public static FajlAdatok FajlValaszto_OPEN(string kiterjesztes, bool sema)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = Altalanos.PrgHely;
            dlg.Filter = kiterjesztes + " fájlok (*." + kiterjesztes + ")|*." + kiterjesztes + "|Minden fájl (*.*)|*.*";
            if (dlg.ShowDialog() != DialogResult.OK)
                return new FajlAdatok(string.Empty, string.Empty, string.Empty, 0);
            string fajlNev = System.IO.Path.GetFileName(dlg.FileName);
            return new FajlAdatok(System.IO.Path.GetDirectoryName(dlg.FileName), fajlNev,
                sema ? System.IO.Path.GetFileNameWithoutExtension(fajlNev) + ".xsd" : string.Empty, 0);
        }
    }
}
