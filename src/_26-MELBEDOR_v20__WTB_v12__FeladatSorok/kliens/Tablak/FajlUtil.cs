using System.Windows.Forms;

namespace fs12_kliens.Tablak
{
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
}
