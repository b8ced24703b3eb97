using System.IO;

namespace sysavik._0
{
    /// <summary>
    /// The output table: the translated rows of one log file.
    /// </summary>
    public class Taabulka
    {
        string[] radky;

        public Taabulka(string[] radky, string jmenoSouboru)
        {
            this.radky = radky;
        }

        /// <summary>
        /// Appends the rows to the file at cesta, first the header when the file has none yet.
        /// </summary>
        public void ulozTabulku(string cesta, bool maZahlavi)
        {
            using (StreamWriter sw = new StreamWriter(cesta, true))
            {
                if (!maZahlavi)
                {
                    sw.WriteLine("Soubor,Řádek,Překlad1,Překlad2");
                }
                foreach (string radek in radky)
                {
                    sw.WriteLine(radek);
                }
            }
        }
    }
}
